namespace DWL4500_Graphical_Display
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_sensor1 = new System.Windows.Forms.Label();
            this.label_sensor2 = new System.Windows.Forms.Label();
            this.label_sensor3 = new System.Windows.Forms.Label();
            this.label_sensor4 = new System.Windows.Forms.Label();
            this.button_factory_reset = new System.Windows.Forms.Button();
            this.timer_read = new System.Windows.Forms.Timer(this.components);
            this.serialPort_box = new System.IO.Ports.SerialPort(this.components);
            this.SuspendLayout();
            // 
            // label_sensor1
            // 
            this.label_sensor1.AutoSize = true;
            this.label_sensor1.Location = new System.Drawing.Point(30, 25);
            this.label_sensor1.Name = "label_sensor1";
            this.label_sensor1.Size = new System.Drawing.Size(130, 13);
            this.label_sensor1.TabIndex = 0;
            this.label_sensor1.Text = "Sensor 1: Not connected";
            // 
            // label_sensor2
            // 
            this.label_sensor2.AutoSize = true;
            this.label_sensor2.Location = new System.Drawing.Point(30, 50);
            this.label_sensor2.Name = "label_sensor2";
            this.label_sensor2.Size = new System.Drawing.Size(130, 13);
            this.label_sensor2.TabIndex = 1;
            this.label_sensor2.Text = "Sensor 2: Not connected";
            // 
            // label_sensor3
            // 
            this.label_sensor3.AutoSize = true;
            this.label_sensor3.Location = new System.Drawing.Point(30, 75);
            this.label_sensor3.Name = "label_sensor3";
            this.label_sensor3.Size = new System.Drawing.Size(130, 13);
            this.label_sensor3.TabIndex = 2;
            this.label_sensor3.Text = "Sensor 3: Not connected";
            // 
            // label_sensor4
            // 
            this.label_sensor4.AutoSize = true;
            this.label_sensor4.Location = new System.Drawing.Point(30, 100);
            this.label_sensor4.Name = "label_sensor4";
            this.label_sensor4.Size = new System.Drawing.Size(130, 13);
            this.label_sensor4.TabIndex = 3;
            this.label_sensor4.Text = "Sensor 4: Not connected";
            // 
            // button_factory_reset
            // 
            this.button_factory_reset.Location = new System.Drawing.Point(30, 135);
            this.button_factory_reset.Name = "button_factory_reset";
            this.button_factory_reset.Size = new System.Drawing.Size(151, 36);
            this.button_factory_reset.TabIndex = 4;
            this.button_factory_reset.Text = "Factory Reset";
            this.button_factory_reset.UseVisualStyleBackColor = true;
            this.button_factory_reset.Click += new System.EventHandler(this.button_factory_reset_Click);
            // 
            // timer_read
            // 
            this.timer_read.Interval = 200;
            this.timer_read.Tick += new System.EventHandler(this.timer_read_Tick);
            // 
            // serialPort_box
            // 
            this.serialPort_box.BaudRate = 9600;
            this.serialPort_box.ReadTimeout = 2000;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(330, 200);
            this.Controls.Add(this.button_factory_reset);
            this.Controls.Add(this.label_sensor4);
            this.Controls.Add(this.label_sensor3);
            this.Controls.Add(this.label_sensor2);
            this.Controls.Add(this.label_sensor1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Graphical Display";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_sensor1;
        private System.Windows.Forms.Label label_sensor2;
        private System.Windows.Forms.Label label_sensor3;
        private System.Windows.Forms.Label label_sensor4;
        private System.Windows.Forms.Button button_factory_reset;
        private System.Windows.Forms.Timer timer_read;
        private System.IO.Ports.SerialPort serialPort_box;
    }
}

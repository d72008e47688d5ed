/*
 * Runs a timed countdown before reporting a sensor factory reset and closing the application. The
 * constructor enables Proceed only when MainForm reports at least one of its four sensors as
 * connected. Proceed records a start time and starts the timer, and each tick turns the elapsed
 * seconds into progress. When progress reaches its threshold, the timer stops, a completion
 * message is shown and the application exits.
 */
using System;
using System.Windows.Forms;

namespace DWL4500_Graphical_Display
{
    public partial class FactoryReset : Form
    {
        public FactoryReset()
        {
            InitializeComponent();

           

            // Any one of the four static connection flags is enough to allow a reset; with none
            // set, Proceed stays disabled.
            if (MainForm.sensor1_connected || MainForm.sensor2_connected || MainForm.sensor3_connected || MainForm.sensor4_connected)
            {
                this.btn_proceed_reset.Enabled = true;               
            }
            else
            {
                btn_proceed_reset.Enabled = false;
            }
        }

        MainForm main = new MainForm();
                
        private int button_click_counter = 0,  max_timer_count = 35;
       
        /// <summary>
        /// Scales elapsed seconds to progress-bar percent: 26 s gives 78, and 27 s gives 81, which
        /// the tick handler raises to 100.
        /// </summary>
        const int progressbar_multiplier = 3;

        System.DateTime start;
        System.TimeSpan diff;


        public bool reset_on = true;
        public bool reset_step_done = false;
        public bool reset_entered = false;

        private void FactoryReset_Load(object sender, EventArgs e)
        {
            
        }

        

        private void button_procced_Click(object sender, EventArgs e)
        {
            button_click_counter++;
            timer__reset_count.Enabled = true;
            start = System.DateTime.Now;
            
            
        }

        private void timer_count_Tick(object sender, EventArgs e)
        {
            // TimeSpan.Seconds is only the seconds component (0 to 59), not the total; the run
            // completes at 27 s, before it would wrap.
            diff = System.DateTime.Now - start;

          
            if (diff.Seconds <= max_timer_count)
            {
                progressBar_count.Value = diff.Seconds * progressbar_multiplier;
                
                // From 27 s onward (27 × 3 = 81), the bar is set to 100, so the completion branch
                // below runs.
                if (progressBar_count.Value >= 80)
                {
                    progressBar_count.Value = 100;
                }

                if (progressBar_count.Value == 100)
                {
                    progressBar_count.Visible = true;

                    btn_proceed_reset.Enabled = true;
                    progressBar_count.Value = 0;

                    progressBar_count.Visible = false;
                    timer__reset_count.Enabled = false;
                    DialogResult result = MessageBox.Show("Sensor(s) factory reset completed.\n\nRebooting of the control box and restarting of PC SYNC software are required \n\nApplication will now exit", "Sensor Reset Mode", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    if (result == DialogResult.OK)
                    {
                        // MessageLoop is true when a Windows Forms message loop runs on this
                        // thread; otherwise the process ends with exit code 1.
                        if (Application.MessageLoop)
                        {
                            // WinForms app
                            Application.Exit();
                        }
                        else
                        {
                            // Console app
                            System.Environment.Exit(1);
                        }
                    }

                }
                else
                {
                    // After the first tick, Proceed stays disabled while counting, so another
                    // click cannot move the start time.
                    btn_proceed_reset.Enabled = false;
                }

            }

        }
        
        private void button_selectsensor_Click(object sender, EventArgs e)
        {
             
        }

        private void Reset_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Close();
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }


    }
}

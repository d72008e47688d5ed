using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace DWL4500_Graphical_Display
{
    public partial class SerialInitialization : Form
    {
        // The main display that CommInitialization set up with the serial mode's Commode.
        public MainForm mainform;

        public SerialInitialization()
        {
            InitializeComponent();

            comboBox_port.Items.AddRange(SerialPort.GetPortNames());
        }

        private void button_connect_Click(object sender, EventArgs e)
        {
            if (comboBox_port.SelectedItem == null)
            {
                MessageBox.Show("Please select the serial port!!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                mainform.PortName = comboBox_port.SelectedItem.ToString();
                // Hidden, not closed: closing this window ends the program.
                Visible = false;
                mainform.Show();
            }
        }

        private void SerialInitialization_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The start dialog is only hidden, so closing this window ends the program here.
            Application.Exit();
        }
    }
}

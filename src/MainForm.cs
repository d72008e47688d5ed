using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace DWL4500_Graphical_Display
{
    public partial class MainForm : Form
    {
        // Communication mode picked in the start dialog: USB 1, RS232 2, RS485 3, Bluetooth 5.
        public int Commode;
        // Port picked in the serial set-up window (RS232, RS485).
        public string PortName;

        public static bool sensor1_connected = false;
        public static bool sensor2_connected = false;
        public static bool sensor3_connected = false;
        public static bool sensor4_connected = false;

        string received = "";

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // USB and Bluetooth boxes show up as virtual serial ports, so each port is tried in turn.
            string[] ports = (Commode == 2 || Commode == 3) ? new string[] { PortName } : SerialPort.GetPortNames();

            foreach (string port in ports)
            {
                if (ConnectBox(port))
                {
                    timer_read.Enabled = true;
                    return;
                }
            }

            ShowSensors("SENSORS");
            MessageBox.Show("Please check the connection of the control box!!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private bool ConnectBox(string port)
        {
            try
            {
                serialPort_box.PortName = port;
                serialPort_box.Open();
                serialPort_box.DiscardInBuffer();
                // The box sends its status about once a second; ReadTimeout is two seconds.
                string status = serialPort_box.ReadLine();
                if (status.StartsWith("SENSORS"))
                {
                    ShowSensors(status);
                    return true;
                }
            }
            catch (TimeoutException) { }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }

            if (serialPort_box.IsOpen)
            {
                serialPort_box.Close();
            }
            return false;
        }

        private void timer_read_Tick(object sender, EventArgs e)
        {
            if (serialPort_box.BytesToRead == 0)
            {
                return;
            }

            received += serialPort_box.ReadExisting();
            int end = received.LastIndexOf('\n');
            if (end < 0)
            {
                return;
            }

            // Only the newest complete status line counts.
            string[] lines = received.Substring(0, end).Split('\n');
            received = received.Substring(end + 1);
            ShowSensors(lines[lines.Length - 1]);
        }

        // A status line is "SENSORS" followed by the numbers of the connected sensors, e.g. "SENSORS 1 3".
        private void ShowSensors(string status)
        {
            string[] words = status.Trim().Split(' ');
            if (words[0] != "SENSORS")
            {
                return;
            }

            sensor1_connected = Array.IndexOf(words, "1", 1) > 0;
            sensor2_connected = Array.IndexOf(words, "2", 1) > 0;
            sensor3_connected = Array.IndexOf(words, "3", 1) > 0;
            sensor4_connected = Array.IndexOf(words, "4", 1) > 0;

            label_sensor1.Text = "Sensor 1: " + (sensor1_connected ? "Connected" : "Not connected");
            label_sensor2.Text = "Sensor 2: " + (sensor2_connected ? "Connected" : "Not connected");
            label_sensor3.Text = "Sensor 3: " + (sensor3_connected ? "Connected" : "Not connected");
            label_sensor4.Text = "Sensor 4: " + (sensor4_connected ? "Connected" : "Not connected");
        }

        private void button_factory_reset_Click(object sender, EventArgs e)
        {
            // Created on each click, not as a field: FactoryReset creates a MainForm of its own.
            FactoryReset reset = new FactoryReset();
            reset.Show();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The start dialog is only hidden, so closing the main display ends the program here.
            Application.Exit();
        }
    }
}

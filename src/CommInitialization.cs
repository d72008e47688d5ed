/*
 * Lets the user pick one of four communication modes, then hides itself and opens the next window.
 * Each Select click builds a new MainForm plus a SerialInitialization that holds a reference to
 * it; USB and Bluetooth show the MainForm at once, while RS232 and RS485 show the serial setup
 * window instead. The chosen MainForm.Commode is copied into mode and read through commmode.
 */
using System;
using System.Windows.Forms;

namespace DWL4500_Graphical_Display
{
    public partial class CommInitialization : Form
    {
        int mode;
        MainForm mainform = new MainForm();
        SerialInitialization serial_init = new SerialInitialization();
        CountrySetting country = new CountrySetting();

        public CommInitialization()
        {
            InitializeComponent();
            
                comboBox_comm.Items.Add("USB");
                comboBox_comm.Items.Add("RS232");
                comboBox_comm.Items.Add("RS485");
                comboBox_comm.Items.Add("Bluetooth");
            
        }

        /// <summary>
        /// Stays 0 until a valid Select click; afterwards 1 for USB, 2 for RS232, 3 for RS485 or 5
        /// for Bluetooth.
        /// </summary>
        public int commmode
        {
            //ACCESSOR
            get
            {
                return mode;
            }
        }

        private void button_select_Click(object sender, EventArgs e)
        {

            // Only a mode from the list is taken: the designer's placeholder "Communication Mode",
            // an empty box or any other typed text means no mode was picked.
            if (!comboBox_comm.Items.Contains(comboBox_comm.Text))
            {
                MessageBox.Show("Please select the communication mode!!", "LorviNia® DWL4500XY PC SYNC Basic", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                // Hiding rather than closing keeps the application running, since this form is the
                // one passed to Application.Run.
                Visible = false;

                mainform = new MainForm();

                serial_init = new SerialInitialization();
                serial_init.mainform = mainform;
                
                if (comboBox_comm.Text.Equals("USB"))
                {
                    mainform.Commode = 1;
                    mainform.Show();
                }

                else if (comboBox_comm.Text.Equals("RS232"))
                {
                    mainform.Commode = 2;
                    serial_init.Show();
                }

                else if (comboBox_comm.Text.Equals("RS485"))
                {
                    mainform.Commode = 3;
                    serial_init.Show();
                }

                else if (comboBox_comm.Text.Equals("Bluetooth"))
                {
                    mainform.Commode = 5;
                    mainform.Show();
                }

                mode = mainform.Commode;
            }


        }
    }
}

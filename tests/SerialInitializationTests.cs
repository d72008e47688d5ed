/*
 * Checks the serial modes, RS232 and RS485, which hide the start dialog and open the port set-up
 * window instead of the main display. Connecting with no port chosen warns and keeps the window
 * open, and closing that window ends the program. Choosing the control box's port opens the main
 * display with mode code 2 for RS232, showing the sensor the box reports.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DWL4500_Graphical_Display.Tests
{
    public class SerialInitializationTests
    {
        [Theory]
        [InlineData("RS232", 2)]
        [InlineData("RS485", 3)]
        public void Serial_mode_shows_the_set_up_window_first(string mode, int code)
        {
            using (var run = new ProgramRun())
            {
                run.Select<SerialInitialization>(mode);

                Assert.Equal(code, run.Do(() => run.Start.commmode));
                Assert.False(run.Do(() => run.Start.Visible));
                // No main display exists yet at this point.
                Assert.Empty(run.Do(() => Application.OpenForms.OfType<MainForm>().ToArray()));
            }
        }

        [Fact]
        public void Connect_without_a_port_warns_and_closing_the_window_ends_the_program()
        {
            using (var run = new ProgramRun())
            {
                SerialInitialization serial = run.Select<SerialInitialization>("RS232");

                run.Click(serial, "button_connect");
                Assert.Equal("Please select the serial port!!", run.CloseMessageBox());
                Assert.True(run.Do(() => serial.Visible));

                run.Do(() => serial.Close());
                Assert.True(run.Ended(10000));
            }
        }

        [Fact]
        public void Connect_on_the_box_port_shows_the_main_display_with_its_sensors()
        {
            using (new ControlBox("4"))
            using (var run = new ProgramRun())
            {
                SerialInitialization serial = run.Select<SerialInitialization>("RS232");
                // The port is chosen only after the window is on screen.
                run.OnScreen(serial);
                // Selects ControlBox.Port, matching the "4" status that box was created with, so
                // only sensor 4 should read connected.
                run.Do(() => ProgramRun.Get<ComboBox>(serial, "comboBox_port").SelectedItem = ControlBox.Port);
                run.Click(serial, "button_connect");

                MainForm main = run.Shown<MainForm>();
                Assert.False(run.Do(() => serial.Visible));
                Assert.Equal(2, run.Do(() => main.Commode));
                Assert.Equal("Sensor 4: Connected", run.Do(() => ProgramRun.Get<Label>(main, "label_sensor4").Text));
                Assert.True(MainForm.sensor4_connected);
            }
        }
    }
}

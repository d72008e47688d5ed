/*
 * Drives the main display through the start dialog and checks it against the status the control
 * box reports. With a box present, the four labels and the static connected flags follow its
 * status line, here sensors 1 and 3 for "1 3". Without a box, a warning appears and every sensor
 * reads not connected. The factory reset window is also checked: proceed stays disabled with no
 * sensor, and with one it counts up to completion. The test moves the window's private start time
 * back through reflection instead of waiting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DWL4500_Graphical_Display.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Reads the four label texts on the UI thread through run.Do, in sensor order, so
        /// assertions can compare whole arrays.
        /// </summary>
        static string[] Sensors(ProgramRun run, MainForm main)
        {
            return run.Do(() => new[] { "label_sensor1", "label_sensor2", "label_sensor3", "label_sensor4" }
                .Select(name => ProgramRun.Get<Label>(main, name).Text).ToArray());
        }

        [Theory]
        [InlineData("USB", 1)]
        [InlineData("Bluetooth", 5)]
        public void Select_shows_the_main_display_reading_the_box_and_closing_it_ends_the_program(string mode, int code)
        {
            using (new ControlBox("1 3"))
            using (var run = new ProgramRun())
            {
                MainForm main = run.Select<MainForm>(mode);

                Assert.False(run.Do(() => run.Start.Visible));
                // The main form and the start dialog must both hold the same code for the chosen
                // mode.
                Assert.Equal(code, run.Do(() => main.Commode));
                Assert.Equal(code, run.Do(() => run.Start.commmode));
                Assert.Equal(new[] { "Sensor 1: Connected", "Sensor 2: Not connected", "Sensor 3: Connected", "Sensor 4: Not connected" }, Sensors(run, main));

                // The timer keeps reading the box's status lines.
                run.Do(() => MainForm.sensor1_connected = MainForm.sensor3_connected = false);
                // The flags are static, so they are read directly; 5000 ms leaves room for many
                // 200 ms timer ticks to set them again.
                Assert.True(run.WaitFor(() => MainForm.sensor1_connected && MainForm.sensor3_connected && !MainForm.sensor2_connected && !MainForm.sensor4_connected, 5000));

                run.Do(() => main.Close());
                // Closing the main form must end the whole run within 10 seconds.
                Assert.True(run.Ended(10000));
            }
        }

        [Fact]
        public void No_box_warns_and_shows_every_sensor_not_connected()
        {
            using (var run = new ProgramRun())
            {
                MainForm main = run.Select<MainForm>("USB");

                Assert.Equal("Please check the connection of the control box!!", run.CloseMessageBox());
                Assert.True(run.Do(() => main.Visible));
                Assert.Equal(new[] { "Sensor 1: Not connected", "Sensor 2: Not connected", "Sensor 3: Not connected", "Sensor 4: Not connected" }, Sensors(run, main));
                Assert.False(MainForm.sensor1_connected || MainForm.sensor2_connected || MainForm.sensor3_connected || MainForm.sensor4_connected);
            }
        }

        [Fact]
        public void Factory_reset_without_sensors_cannot_proceed_and_exit_closes_only_the_reset_window()
        {
            using (var run = new ProgramRun())
            {
                MainForm main = run.Select<MainForm>("USB");
                run.CloseMessageBox();

                run.Click(main, "button_factory_reset");
                FactoryReset reset = run.Shown<FactoryReset>();
                // With no sensor connected, the proceed button starts disabled.
                Assert.False(run.Do(() => ProgramRun.Get<Button>(reset, "btn_proceed_reset").Enabled));

                run.Click(reset, "button_close");
                // Only the reset window hides, while the main display stays open.
                Assert.True(run.WaitFor(() => !reset.Visible, 5000));
                Assert.True(run.Do(() => main.Visible));
            }
        }

        [Fact]
        public void Factory_reset_counts_three_percent_a_second_and_completes_at_27_seconds()
        {
            using (new ControlBox("2"))
            using (var run = new ProgramRun())
            {
                MainForm main = run.Select<MainForm>("USB");
                run.Click(main, "button_factory_reset");
                FactoryReset reset = run.Shown<FactoryReset>();
                Button proceed = run.Do(() => ProgramRun.Get<Button>(reset, "btn_proceed_reset"));
                ProgressBar bar = run.Do(() => ProgramRun.Get<ProgressBar>(reset, "progressBar_count"));
                Assert.True(run.Do(() => proceed.Enabled));

                run.Click(reset, "btn_proceed_reset");
                Assert.True(run.WaitFor(() => !proceed.Enabled, 5000));

                // Moves the count's start back rather than waiting the 27 seconds out.
                var start = typeof(FactoryReset).GetField("start", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // At 26.5 seconds elapsed the bar should read 78, which fits 3 percent per whole
                // second: 26 × 3 = 78.
                run.Do(() => start.SetValue(reset, DateTime.Now.AddSeconds(-26.5)));
                Assert.True(run.WaitFor(() => bar.Value == 78, 5000));
                Assert.False(run.Do(() => proceed.Enabled));

                // OK ends the program, which under Mono goes through Environment.Exit: the program test does that.
                run.Do(() => start.SetValue(reset, DateTime.Now.AddSeconds(-27.5)));
                // Dismissing the completion message with ok: false avoids the OK path, after which
                // proceed is enabled again.
                Assert.StartsWith("Sensor(s) factory reset completed.", run.CloseMessageBox(ok: false));
                Assert.True(run.Do(() => proceed.Enabled));
            }
        }
    }
}

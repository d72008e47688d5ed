/*
 * Checks the communication-mode dialog the program starts on: it offers exactly four modes.
 * Pressing select with no chosen mode shows a warning, whether the box was left blank or holds
 * typed text that is not in the list. The dialog then stays visible as the only open form, with
 * commmode still 0.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DWL4500_Graphical_Display.Tests
{
    public class CommInitializationTests
    {
        [Fact]
        public void Starts_on_the_mode_dialog_listing_the_four_modes()
        {
            using (var run = new ProgramRun())
            {
                var modes = run.Do(() => ProgramRun.Get<ComboBox>(run.Start, "comboBox_comm").Items.Cast<string>().ToArray());
                Assert.Equal(new[] { "USB", "RS232", "RS485", "Bluetooth" }, modes);
            }
        }

        [Theory]
        [InlineData(null)]
        [InlineData("Serial")]
        public void Select_without_a_mode_warns_and_the_dialog_stays(string typed)
        {
            using (var run = new ProgramRun())
            {
                // Only the typed case sets Text; null leaves the combo box as it started.
                if (typed != null) run.Do(() => ProgramRun.Get<ComboBox>(run.Start, "comboBox_comm").Text = typed);
                run.Click(run.Start, "button_select");
                Assert.Equal("Please select the communication mode!!", run.CloseMessageBox());

                Assert.True(run.Do(() => run.Start.Visible));
                Assert.Equal(1, run.Do(() => Application.OpenForms.Count));
                Assert.Equal(0, run.Do(() => run.Start.commmode));
            }
        }
    }
}

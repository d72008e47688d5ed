using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace DWL4500_Graphical_Display.Tests
{
    // Under Mono a modal message box ends Application.MessageLoop, so the factory reset's OK ends
    // the program through Environment.Exit, which would end the test host too: this runs the
    // program itself and clicks through it as a user does.
    public class ProgramProcessTests
    {
        internal static string Xdotool(string arguments)
        {
            var xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = xdotool.StandardOutput.ReadToEnd().Trim();
            xdotool.WaitForExit();
            return output;
        }

        static string Window(string title, int seconds)
        {
            string found = "";
            SpinWait.SpinUntil(() => (found = Xdotool("search --onlyvisible --name \"^" + title + "$\"")) != "", seconds * 1000);
            Assert.True(found != "", title + " not shown");
            return found.Split('\n')[0];
        }

        // Mono gives each control a window named by its text.
        static void Click(string control)
        {
            Xdotool("mousemove --window " + Window(control, 20) + " 5 5 click 1");
            Thread.Sleep(300);
        }

        [Fact]
        public void Factory_reset_completes_and_OK_ends_the_program()
        {
            using (new ControlBox("1"))
            using (var program = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DWL4500_Graphical_Display.exe") + "\"") { UseShellExecute = false }))
            {
                try
                {
                    Click("Communication Mode");
                    Xdotool("key ctrl+a type USB");
                    Click("Select");
                    Click("Factory Reset");
                    Click("Proceed");

                    Xdotool("key --window " + Window("Sensor Reset Mode", 40) + " Return");
                    Assert.True(program.WaitForExit(10000));
                }
                finally
                {
                    if (!program.HasExited) program.Kill();
                }
            }
        }
    }
}

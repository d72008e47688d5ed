using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DWL4500_Graphical_Display.Tests
{
    // Runs the program through its own Main on a thread of its own, and acts on its windows there.
    sealed class ProgramRun : IDisposable
    {
        readonly Thread ui;
        public readonly CommInitialization Start;

        public ProgramRun()
        {
            MainForm.sensor1_connected = MainForm.sensor2_connected = MainForm.sensor3_connected = MainForm.sensor4_connected = false;
            ui = new Thread(() => typeof(CommInitialization).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(SpinWait.SpinUntil(() => Application.OpenForms.OfType<CommInitialization>().Any(f => f.Visible), 20000));
            Start = Application.OpenForms.OfType<CommInitialization>().First();
            OnScreen(Start);
        }

        // Visible is set before the X server shows the window. Waits, as a user does, until the form's
        // own window is on screen and the program has taken in its showing: changing a box's text sooner
        // lets Mono lay out that text box mid-change, which throws and ends the program.
        public void OnScreen(Form form)
        {
            string window = Do(() => form.Handle.ToString());
            Assert.True(SpinWait.SpinUntil(() => ProgramProcessTests.Xdotool("search --onlyvisible --name \"\"").Split('\n').Contains(window), 20000), form.Name + " not on screen");
            Do(() => { });
        }

        public T Do<T>(Func<T> action) { return (T)Start.Invoke(action); }

        public void Do(Action action) { Start.Invoke(action); }

        // Clicks without waiting, since the click may show a modal window.
        public void Click(Control form, string button) { Start.BeginInvoke((Action)(() => Get<Button>(form, button).PerformClick())); }

        // Picks a mode in the start dialog as a user types it, and returns the window it opens.
        public T Select<T>(string mode) where T : Form
        {
            Do(() => Get<ComboBox>(Start, "comboBox_comm").Text = mode);
            Click(Start, "button_select");
            return Shown<T>();
        }

        public bool Ended(int milliseconds) { return ui.Join(milliseconds); }

        public T Shown<T>() where T : Form { return (T)Shown(f => f is T && f.Visible, typeof(T).Name); }

        Form Shown(Func<Form, bool> match, string name)
        {
            Assert.True(WaitFor(() => Application.OpenForms.Cast<Form>().Any(match), 20000), name + " not shown");
            return Do(() => Application.OpenForms.Cast<Form>().First(match));
        }

        public bool WaitFor(Func<bool> condition, int milliseconds)
        {
            return SpinWait.SpinUntil(() => { Thread.Sleep(50); return Ended(0) || Do(condition); }, milliseconds) && !Ended(0);
        }

        // Waits for a message box, presses its first button (OK), or closes it, which answers Cancel,
        // and returns its text.
        public string CloseMessageBox(bool ok = true)
        {
            Form box = Shown(f => f.GetType().Name == "MessageBoxForm", "message box");
            string text = Get<string>(box, "msgbox_text");
            Start.BeginInvoke((Action)(() => { if (ok) Get<Button[]>(box, "buttons")[0].PerformClick(); else box.Close(); }));
            WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(box), 5000);
            return text;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(owner);
        }

        public void Dispose()
        {
            if (!Ended(0))
            {
                Start.BeginInvoke((Action)Application.Exit);
                Ended(10000);
            }
        }
    }

    // The control-box stand-in from stubs/, on a port that SerialPort.GetPortNames lists.
    sealed class ControlBox : IDisposable
    {
        public const string Port = "/dev/ttyUSB42";
        readonly Process box;

        public ControlBox(string sensors)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/controlbox.py")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            File.Delete(Port);
            box = Process.Start(new ProcessStartInfo("python3", Path.Combine(dir, "stubs/controlbox.py") + " " + Port + " " + sensors) { UseShellExecute = false });
            Assert.True(SpinWait.SpinUntil(() => File.Exists(Port), 5000), "control box not started");
        }

        public void Dispose()
        {
            box.Kill();
            box.WaitForExit();
            File.Delete(Port);
        }
    }
}

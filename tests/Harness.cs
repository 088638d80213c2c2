using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zsolt.Tests
{
    /// <summary>
    /// A test of the form: the user settings start from their defaults, with a port that is not
    /// there, and the forms that the test started are closed at its end.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        readonly List<zsolt> forms = new List<zsolt>();

        internal static My.MySettings Settings
        {
            get { return My.MySettingsProperty.Settings; }
        }

        protected FormTest()
        {
            Settings.Reset();
            Settings.comport = 9;
        }

        internal zsolt Start()
        {
            var form = new zsolt();
            forms.Add(form);
            form.Show();
            Pump(100);
            return form;
        }

        public void Dispose()
        {
            foreach (var form in forms)
            {
                form.tb.Modified = false;
                form.Close();
            }
        }

        protected static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Runs the message loop until done holds, at most for the given seconds.</summary>
        internal static bool Until(Func<bool> done, int seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }

            return done();
        }

        /// <summary>Raises an event as the mouse does, through the control's protected On... method.</summary>
        protected static void Raise(object target, string method, EventArgs args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(target, new object[] { args });
        }

        /// <summary>A private field of the form's, or of a control's.</summary>
        protected static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static string TempFile(string name, string text)
        {
            string path = Path.Combine(Path.GetTempPath(), "zsolt-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "-" + name);
            if (text != null)
                File.WriteAllText(path, text);
            return path;
        }
    }

    /// <summary>
    /// Answers the modal boxes that open while it lives, as a user would: a message box gets
    /// Result and its text is kept in Seen; an input box or a file dialog gets Input typed in and
    /// its accept button pressed, or Result where Input is null.
    /// </summary>
    sealed class Boxes : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        readonly Timer timer = new Timer { Interval = 50 };
        readonly DialogResult result;
        readonly string input;

        public Boxes(DialogResult result = DialogResult.OK, string input = null)
        {
            this.result = result;
            this.input = input;
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            var open = new Form[Application.OpenForms.Count];
            ((ICollection)Application.OpenForms).CopyTo(open, 0);
            foreach (var box in open.Where(f => f.Modal))
            {
                var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Seen.Add(text != null ? (string)text.GetValue(box) : box.Text);
                var field = Controls(box).FirstOrDefault(c => c is TextBox || c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown);
                if (text != null || input == null || field == null)
                {
                    box.DialogResult = result;
                    continue;
                }

                field.Text = input;
                var accept = box.AcceptButton as Button ?? Controls(box).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open");
                accept.PerformClick();
            }
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var inner in Controls(c))
                    yield return inner;
            }
        }

        public void Dispose()
        {
            timer.Stop();
        }
    }

    /// <summary>
    /// The device stand-in on the far end of a pty pair whose near end is COM1 in the working
    /// folder, where the program opens its port. Lines keeps what the stand-in prints.
    /// </summary>
    sealed class Peer : IDisposable
    {
        public readonly List<string> Lines = new List<string>();
        readonly Process socat, device;

        public Peer()
        {
            string here = Directory.GetCurrentDirectory();
            Unlink();
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + here + "/COM1 pty,raw,echo=0,link=" + here + "/device") { UseShellExecute = false });
            var end = DateTime.Now.AddSeconds(5);
            while (!File.Exists(here + "/device") && DateTime.Now < end)
                Thread.Sleep(20);
            var start = new ProcessStartInfo("mono", Path.Combine(here, "device.exe") + " " + here + "/device") { UseShellExecute = false, RedirectStandardOutput = true };
            device = Process.Start(start);
            device.OutputDataReceived += (s, e) => { lock (Lines) if (e.Data != null) Lines.Add(e.Data); };
            device.BeginOutputReadLine();
            Assert.True(Has("device ready"));
        }

        public bool Has(string text, int seconds = 10)
        {
            return FormTest.Until(() => Text.Contains(text), seconds);
        }

        public string Text
        {
            get { lock (Lines) return string.Join("\n", Lines); }
        }

        public void Dispose()
        {
            foreach (var p in new[] { device, socat })
            {
                if (!p.HasExited)
                    p.Kill();
                p.WaitForExit();
            }

            Unlink();
        }

        static void Unlink()
        {
            File.Delete("COM1");
            File.Delete("device");
        }
    }
}

/*
 * Tests what the zsolt form takes from the settings when it starts and what it leaves there when
 * it closes. Run calls the program's real Main, so the settings are saved after the form closes
 * just as in normal use.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace zsolt.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void Start_restores_word_list_and_font_and_offers_tempos_10_to_240()
        {
            Settings.words1 = "alma:al-ma,,körte:kör-te";
            Settings.fontos = new Font("DejaVu Sans Mono", 14f);
            // Save followed by Reload makes the form read the values back from storage rather than
            // from memory.
            Settings.Save();
            Settings.Reload();

            var form = Start();

            Assert.Equal(new[] { "alma:al-ma", "körte:kör-te" }, form.szolista.Items.Cast<string>());
            Assert.Equal("DejaVu Sans Mono", form.tb.Font.Name);
            Assert.Equal(14f, form.tb.Font.Size);
            // The tempo list holds 24 entries, from 10 to 240 in steps of 10.
            Assert.Equal(Enumerable.Range(1, 24).Select(k => (k * 10).ToString()), form.tmpc.Items.Cast<string>());
        }

        [Fact]
        public void Closing_stores_place_and_word_list_and_the_next_start_restores_them()
        {
            Run(form =>
            {
                form.Location = new Point(120, 90);
                form.szolista.Items.Add("szó:szó");
                // Closing lets Main return and save the settings, and Reload then reads what was
                // saved before the second run.
                form.Close();
            });
            Settings.Reload();

            Run(form =>
            {
                Assert.Equal(new Point(120, 90), form.Location);
                Assert.Equal(new[] { "szó:szó" }, form.szolista.Items.Cast<string>());
                form.Close();
            });
        }

        /// <summary>Runs the program's Main, and act on its form once it shows.</summary>
        static void Run(Action<zsolt> act)
        {
            Exception failure = null;
            // Main blocks in Application.Run, so this WinForms timer, running on the same UI
            // thread, finds the form once it shows and acts on it from inside the message loop.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<zsolt>().FirstOrDefault();
                if (form == null)
                    return;
                // Stopped first so that the action runs only once, even if it pumps messages
                // itself.
                timer.Stop();
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    // Closing on failure lets Main return, since otherwise the invoke would never
                    // come back; for the same reason each action passed in must close the form
                    // itself.
                    form.Close();
                }
            };
            timer.Start();
            typeof(zsolt).Assembly.EntryPoint.Invoke(null, null);
            if (failure != null)
                throw new Exception("the form failed", failure);
        }

        [Fact]
        public void Help_describes_song_editing()
        {
            var form = Start();
            using (var boxes = new Boxes())
            {
                form.ContentsToolStripMenuItem.PerformClick();
                Assert.Contains(".koral", boxes.Seen.Single());
                Assert.Contains(".text", boxes.Seen.Single());
            }
        }
    }
}

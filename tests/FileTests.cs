/*
 * Tests the file handling of the zsolt form through its menus and toolbar: open, save and save as
 * with accented text, starting when the last file is gone, print preview, the exit question while
 * a port is open, and one check case. Files come from TempFile, and the dialogs are answered
 * through Boxes.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace zsolt.Tests
{
    public class FileTests : FormTest
    {
        const string Song = ".koral\r\ncx4;d4;\r\n.text\r\nŐszi éjben ül á rózsa, ű\r\n";

        [Fact]
        public void Open_change_save_and_open_again_keeps_the_text()
        {
            string path = TempFile("song.txt", null);
            // Written as UTF-8, so the accented letters test reading, and the round trip must give
            // the same text back.
            File.WriteAllText(path, Song, Encoding.UTF8);
            var form = Start();
            using (new Boxes(DialogResult.OK, path))
                form.OpenToolStripMenuItem.PerformClick();
            Assert.Equal(Song, form.tb.Text);
            Assert.False(form.tb.Modified);
            Assert.Equal("Koral:" + path, form.Text);

            form.tb.AppendText("Ő ű\r\n");
            form.tb.Modified = true;
            form.SaveToolStripButton.PerformClick();
            // Saving clears Modified, and reopening the file shows that the appended line was
            // kept.
            Assert.False(form.tb.Modified);
            form.tb.Text = "";
            using (new Boxes(DialogResult.OK, path))
                form.OpenToolStripButton.PerformClick();

            Assert.Equal(Song + "Ő ű\r\n", form.tb.Text);
        }

        [Fact]
        public void Save_as_writes_a_new_file_and_takes_its_name()
        {
            string path = TempFile("new.txt", null);
            var form = Start();
            form.tb.Text = Song;
            using (new Boxes(DialogResult.OK, path))
                form.SaveAsToolStripMenuItem.PerformClick();

            Assert.Equal(Song, File.ReadAllText(path));
            // Save as also stores the path as the last file in the settings.
            Assert.Equal(path, Settings.file);
            Assert.Equal("Koral:" + path, form.Text);
        }

        [Fact]
        public void A_missing_last_file_is_reported_and_the_program_starts_empty()
        {
            // Set before Start so that the form tries to open this path while starting; the
            // message must name the path.
            Settings.file = TempFile("gone.txt", null);
            using (var boxes = new Boxes())
            {
                var form = Start();
                Assert.Contains(Settings.file, boxes.Seen.Single());
                Assert.True(form.Visible);
                Assert.Equal("", form.tb.Text);
            }
        }

        [Fact]
        public void Print_preview_renders_the_editor_text()
        {
            var form = Start();
            form.tb.Text = Song;
            form.PrintPreviewToolStripMenuItem.PerformClick();
            var preview = Application.OpenForms.OfType<PrintPreviewDialog>().Single();
            // page_infos is the preview control's private page list, read by reflection, and Until
            // waits until it has been filled.
            Assert.True(Until(() => Field(preview.PrintPreviewControl, "page_infos") != null));
            var page = (Bitmap)((PreviewPageInfo[])Field(preview.PrintPreviewControl, "page_infos")).Single().Image;
            int dark = 0;
            // Every second pixel in each direction is sampled, a quarter of the page, and more
            // than 20 dark samples means text was drawn.
            for (int y = 0; y < page.Height; y += 2)
                for (int x = 0; x < page.Width; x += 2)
                    if (page.GetPixel(x, y).GetBrightness() < 0.5)
                        dark++;
            preview.Close();
            Assert.True(dark > 20, dark + " dark points");
        }

        [Fact]
        public void Answering_no_to_the_exit_question_leaves_the_program_and_its_port_open()
        {
            Settings.comport = 1;
            using (new Peer())
            {
                var form = Start();
                // The COM1 port opens at start, and answering No to the exit question must leave
                // both the form and the port open.
                Assert.True(form.sp.IsOpen);
                form.tb.Modified = true;
                using (var boxes = new Boxes(DialogResult.No))
                    form.ExitToolStripMenuItem.PerformClick();

                Assert.True(form.Visible);
                Assert.True(form.sp.IsOpen);
            }
        }

        [Fact]
        public void A_one_character_last_chord_without_semicolon_is_reported()
        {
            var form = Start();
            // The last chord, d, has one character and no closing semicolon.
            form.tb.Text = ".koral\r\nc4;d\r\n";
            using (var boxes = new Boxes())
            {
                form.bv.PerformClick();
                Assert.Equal("Az utolsó akkordot nem zárta le!", boxes.Seen.Single());
            }
        }
    }
}

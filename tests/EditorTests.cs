/*
 * Tests the editor side of the zsolt form without a device: the check of the .koral and .text
 * sections, hyphenation of verses by rules and a word list, the word-list commands, cesura and
 * context-menu inserts, the caret readout, and New with its unsaved-changes question and template
 * file. Boxes collects the message boxes each action raises in Seen and answers the dialogs with
 * the result and text it is given.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace zsolt.Tests
{
    /// <summary>The editor's own work: check, hyphenation, word list, inserts, caret, New.</summary>
    public class EditorTests : FormTest
    {
        [Fact]
        public void Check_of_a_good_song_turns_x_into_sharp_outside_remarks_until_the_next_edit()
        {
            var form = Start();
            // A verse line may hold 21 letters; hyphens between them and a trailing remark in
            // parentheses are not counted, while 22 letters fail in the next test.
            string verse = string.Join("-", Enumerable.Repeat("M", 21)) + "\r\n" + new string('M', 21) + "(egy hosszú megjegyzés)";
            // The x in cx4 is rewritten to a sharp, while the x inside the remark (fix x) stays as
            // it is.
            form.tb.Text = ".koral\r\ncx4;d4.,e8*;cis16:8;(fix x)f3%;p2;pre;\r\n.text\r\nŐszi éj\r\n" + verse;
            using (var boxes = new Boxes())
            {
                form.bv.PerformClick();
                Assert.Empty(boxes.Seen);
            }

            // A passing check also ends the text with a line break.
            Assert.Equal(".koral\r\nc#4;d4.,e8*;cis16:8;(fix x)f3%;p2;pre;\r\n.text\r\nŐszi éj\r\n" + verse + "\r\n", form.tb.Text);
            Assert.Equal("Szövegellenőrzés Ok", form.bv.Text);
            // Any edit removes the Ok mark from the button.
            form.tb.AppendText(" ");
            Assert.Equal("Szövegellenőrzés", form.bv.Text);
        }

        [Fact]
        public void Check_reports_and_selects_a_bad_chord_a_bad_duration_and_a_wide_verse_line()
        {
            var form = Start();
            foreach (var bad in new[] { Tuple.Create("q#4", "Hibás akkord: 'q#4'"), Tuple.Create("d12", "Hibás ritmusérték: 'd12'") })
            {
                // The chord is typed with x, and the selection after the check shows it rewritten
                // to #, so the rewrite happens before the error is reported.
                form.tb.Text = ".koral\r\nc4;" + bad.Item1.Replace('#', 'x') + ";e4;\r\n";
                using (var boxes = new Boxes())
                {
                    form.bv.PerformClick();
                    Assert.Equal(bad.Item2, boxes.Seen.Single());
                }

                Assert.Equal(bad.Item1, form.tb.SelectedText);
            }

            form.tb.Text = ".koral\r\nc4;\r\n.text\r\nŐszi éj\r\n" + new string('M', 22) + "\r\n";
            form.bv.PerformClick();
            // The 22-letter line is selected and the check does not pass.
            Assert.Equal(new string('M', 22), form.tb.SelectedText);
            Assert.Equal("Szövegellenőrzés", form.bv.Text);
        }

        [Fact]
        public void Hyphenation_follows_the_rules_and_the_word_list_and_needs_verses()
        {
            var form = Start();
            form.szolista.Items.Add("alma:alm-a");
            // The input has a /1 verse number, a # comment line, a / line split and Hungarian
            // double letters; alma takes its split from the word list even when it is capitalised.
            form.tb.Text = ".koral\r\nc4;\r\n.text\r\n/1\r\nAlma kutya, visszaad!\r\n# megjegyzés\r\nmegy leesik / bejön\r\nKasza rózsa kacsa fiam\r\n";
            form.wb.PerformClick();
            // The /1 becomes the 1. prefix of the next line and the # line is dropped. The /
            // starts a new line. sz, zs, cs and ty stay whole, ssz splits as s-sz, and vowels that
            // stand side by side are split apart.
            Assert.Equal(".koral\r\nc4;\r\n.text\r\n1. Alm-a ku-tya, vis-sza-ad!\r\nmegy le-e-sik\r\nbe-jön\r\nKa-sza ró-zsa ka-csa fi-am\r\n", form.tb.Text);

            form.tb.Text = ".koral\r\nc4;\r\n";
            using (var boxes = new Boxes())
            {
                form.wb.PerformClick();
                Assert.Equal("Nincs versszöveg!", boxes.Seen.Single());
            }
        }

        [Fact]
        public void Word_list_is_filled_from_the_editor_added_to_trimmed_written_back_and_shown()
        {
            var form = Start();
            // Entries are comma separated, and the empty entry between the double comma is
            // dropped.
            form.tb.Text = "alma:al-ma,,körte:kör-te";
            using (new Boxes(DialogResult.Yes))
                form.SzólistaFeltöltésToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "alma:al-ma", "körte:kör-te" }, form.szolista.Items.Cast<string>());

            form.tb.Text = "szózat";
            form.tb.SelectAll();
            // The selected word is offered, and the answer szózat:szó-zat is added as the third
            // entry.
            using (new Boxes(DialogResult.OK, "szózat:szó-zat"))
                form.newword.PerformClick();
            form.szolista.SelectedIndex = 0;
            // Double-clicking an entry asks before removing it: No keeps all three entries, and
            // Yes removes the selected alma entry.
            using (new Boxes(DialogResult.No))
                Raise(form.szolista, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(3, form.szolista.Items.Count);
            using (new Boxes(DialogResult.Yes))
                Raise(form.szolista, "OnDoubleClick", EventArgs.Empty);

            form.SzólistaKiírásToolStripMenuItem.PerformClick();
            // Writing back puts the list into the editor as one comma-joined line.
            Assert.Equal("körte:kör-te,szózat:szó-zat", form.tb.Text);
            form.SzótagolásToolStripMenuItem.PerformClick();
            Assert.True(form.szolista.Visible);
            form.SzótagolásToolStripMenuItem.PerformClick();
            Assert.False(form.szolista.Visible);
        }

        [Fact]
        public void Cesura_is_set_and_inserted_at_the_last_click_and_context_inserts_place_the_caret()
        {
            var form = Start();
            using (new Boxes(DialogResult.OK, "12"))
                form.EgyediCesuraToolStripMenuItem.PerformClick();
            using (new Boxes(DialogResult.Cancel))
                form.EgyediCesuraToolStripMenuItem.PerformClick();
            Assert.Equal("12", Settings.note_cesura);

            form.tb.Text = "c4;d4;";
            form.tb.SelectionStart = 3;
            // The click records position 3. The double-click at 0 then inserts 12: at that
            // recorded position, not at the caret, and leaves the caret at 3.
            Raise(form.tb, "OnClick", EventArgs.Empty);
            form.tb.SelectionStart = 0;
            Raise(form.tb, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("c4;12:d4;", form.tb.Text);
            Assert.Equal(3, form.tb.SelectionStart);
            Assert.True(form.tb.Modified);

            form.tb.Text = "c4;e8;";
            form.tb.SelectionStart = 3;
            // 0x204 and 0x205 are WM_RBUTTONDOWN and WM_RBUTTONUP, 2 is MK_RBUTTON, and the point
            // x 10, y 10 is packed as y<<16|x; the messages go straight to WndProc so that the
            // context menu opens.
            foreach (int msg in new[] { 0x204, 0x205 }) // the right button goes down and up
            {
                var click = Message.Create(form.tb.Handle, msg, (IntPtr)(msg == 0x204 ? 2 : 0), (IntPtr)(10 << 16 | 10));
                typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.tb, new object[] { click });
            }

            Pump(100);
            Assert.True(form.cms1.Visible);
            form.Pre.PerformClick();
            Assert.Equal("c4;pre;e8;", form.tb.Text);

            // Each insert into an empty editor leaves the caret after the word, except cesura, aer
            // and rep, where the caret stops before the closing comma or semicolon.
            foreach (var insert in new[] { Tuple.Create(form.Cesura, "cesura,", 6), Tuple.Create(form.Pre, "pre;", 4), Tuple.Create(form.Post, "post;", 5), Tuple.Create(form.Aer, "aer;", 3), Tuple.Create(form.Rep, "rep;", 3), Tuple.Create(form.Repfine, "repfine;", 8) })
            {
                form.tb.Text = "";
                insert.Item1.PerformClick();
                Assert.Equal(insert.Item2, form.tb.Text);
                Assert.Equal(insert.Item3, form.tb.SelectionStart);
            }
        }

        [Fact]
        public void Caret_shows_line_and_chord_inside_the_koral_section_only()
        {
            var form = Start();
            form.tb.Text = "cím\r\n.koral\r\nc4;d4;\r\ne4;f4;\r\n.text\r\nszó\r\n";
            foreach (var at in new[] { Tuple.Create(2, "-"), Tuple.Create(8, "-"), Tuple.Create(16, " 1, 2"), Tuple.Create(22, " 2, 1"), Tuple.Create(36, "-") })
            {
                form.tb.SelectionStart = at.Item1;
                Raise(form.tb, "OnClick", EventArgs.Empty);
                Assert.Equal("Koral sor,hang:" + at.Item2, form.tbl.Text);
                Assert.Equal("Char: " + at.Item1, form.stchr.Text);
            }
        }

        [Fact]
        public void New_asks_before_dropping_changes_and_takes_the_template_file()
        {
            var form = Start();
            form.tb.Text = "dal";
            form.tb.Modified = true;
            // No keeps the text for both New and Open, and each of them asks the same question.
            using (var boxes = new Boxes(DialogResult.No))
            {
                form.NewToolStripMenuItem.PerformClick();
                form.OpenToolStripButton.PerformClick();
                Assert.Equal(2, boxes.Seen.Count(s => s == "A Korál módosításokat nem mentette el. Biztosan folytatja?"));
            }

            Assert.Equal("dal", form.tb.Text);
            using (new Boxes(DialogResult.Yes))
                form.NewToolStripButton.PerformClick();
            Assert.Equal("", form.tb.Text);
            Assert.False(form.tb.Modified);

            string template = TempFile("alap.txt", ".koral\r\n\r\n.text\r\n");
            using (new Boxes(DialogResult.OK, template))
                form.ÜresFileNévToolStripMenuItem.PerformClick();
            form.NewToolStripMenuItem.PerformClick();
            Assert.Equal(".koral\r\n\r\n.text\r\n", form.tb.Text);
            Assert.Equal("Koral:" + template, form.Text);
        }
    }
}

/*
 * Tests the serial work of the zsolt form against a Peer that answers on the other side of COM1
 * and logs what it receives in its Text. Each test connects, triggers a toolbar or menu action,
 * then waits with Until for the form or the peer to reach the expected state, because the
 * transfers run while the message loop turns. The tests cover song download, playback with tempo
 * change and stop, Intel HEX program download, a device that falls silent, and the request sum and
 * reply checks.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace zsolt.Tests
{
    /// <summary>The work with the device: song download, playback, firmware download.</summary>
    public class DeviceTests : FormTest
    {
        /// <summary>
        /// Each accented letter must travel as one byte, because the peer is expected to report
        /// exactly Song.Length bytes.
        /// </summary>
        const string Song = ".koral\r\nc4;d4,e8;(szünet x)f2.;g4;\r\n.text\r\nŐszi éjben ül á rózsa, ű ő\r\n";

        /// <summary>Starts the form on COM1, where the peer's link is, and waits for its identity.</summary>
        zsolt Connected()
        {
            // Set before Start, since the form connects to the stored port while starting; the
            // identity text in sl shows that the link answered.
            Settings.comport = 1;
            var form = Start();
            Assert.True(Until(() => form.sl.Text == "Zsolt stand-in 1.0"));
            return form;
        }

        [Fact]
        public void A_song_with_Hungarian_letters_arrives_byte_for_byte_and_starts_when_set_to()
        {
            using (var peer = new Peer())
            {
                var form = Connected();
                form.tb.Text = Song;
                // A right-button press on the download button switches it to the
                // download-and-start mode, which the trailing plus shows.
                Raise(form.tsb1, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.Equal("Koral letöltése+", form.tsb1.Text);
                form.tsb1.PerformClick();

                Assert.True(peer.Has("song end"));
                // The count is Song.Length with each CRLF counted as two bytes, while the logged
                // body shows plain \n line ends.
                Assert.Contains("song of " + Song.Length + " bytes:\n" + Song.Replace("\r\n", "\n") + "\nsong end", peer.Text);
                Assert.True(Until(() => form.tsb1.Enabled));
                // 128 is the bar's value once the whole song has gone; the silent-device test
                // checks that the bar stays below it.
                Assert.Equal(128, form.koral_bar.Value);
                // Tempo 120 is sent when the form starts the song by itself after the download.
                Assert.True(peer.Has("play at tempo 120"), "autostart");
            }
        }

        [Fact]
        public void Without_a_link_download_says_so_and_picking_the_port_connects()
        {
            using (var peer = new Peer())
            {
                var form = Start();
                // The form starts on COM9, where nothing answers, so the download only reports the
                // missing link.
                Assert.Equal("COM9", form.stcom.Text);
                using (var boxes = new Boxes())
                {
                    form.tsb1.PerformClick();
                    Assert.Equal("Nincs kapcsolat a készülékkel", boxes.Seen.Single());
                }

                var item = form.stcom.DropDownItems.Add("COM1");
                // Choosing COM1 from the drop-down connects at once and stores the number in
                // Settings.comport.
                Raise(form.stcom, "OnDropDownItemClicked", new ToolStripItemClickedEventArgs(item));
                Assert.True(Until(() => form.sl.Text == "Zsolt stand-in 1.0"));
                Assert.Equal(1, Settings.comport);
            }
        }

        /// <summary>Downloads the song as Korál letöltése does and waits for its end.</summary>
        zsolt Downloaded(Peer peer, string song)
        {
            var form = Connected();
            form.tb.Text = song;
            form.KorálLetöltéseToolStripMenuItem.PerformClick();
            Assert.True(peer.Has("song end"));
            Assert.True(Until(() => form.tsb1.Enabled));
            return form;
        }

        [Fact]
        public void Start_plays_the_song_showing_each_chord_and_its_end()
        {
            using (var peer = new Peer())
            {
                var form = Downloaded(peer, ".koral\r\nc16;d16;(x)e16;\r\n.text\r\n");
                // Index 5 of the tempo list 10, 20, …, 240 is 60, which is the tempo the peer then
                // logs.
                form.tmpc.SelectedIndex = 5;
                var shown = new System.Collections.Generic.List<string>();
                form.tsb2.PerformClick();
                // The label is sampled on every poll, and Distinct keeps each value once in the
                // order it was first seen, from the start marker to the end.
                Assert.True(Until(() => { shown.Add(form.lab1.Text); return form.lab1.Text == "Play end"; }));

                Assert.Contains("play at tempo 60", peer.Text);
                Assert.Contains("chord 3 at 19: e16", peer.Text);
                Assert.Contains("song ended", peer.Text);
                // Play 19 matches the peer's third chord at 19, so the label shows the positions
                // the device reports.
                Assert.Equal(new[] { "Play null", "Play 8", "Play 12", "Play 19", "Play end" }, shown.Distinct());
            }
        }

        [Fact]
        public void A_tempo_change_reaches_the_playing_device_and_stop_halts_it()
        {
            using (var peer = new Peer())
            {
                var form = Downloaded(peer, ".koral\r\nc4;d4;e4;\r\n");
                form.tmpc.SelectedIndex = 5;
                form.tsb2.PerformClick();
                Assert.True(peer.Has("chord 1 at 8"));
                // Index 2 is 30; changing the selection while the song plays sends the new tempo
                // at once.
                form.tmpc.SelectedIndex = 2;
                Assert.True(peer.Has("tempo 30"));
                form.tsb2.PerformClick();
                Assert.True(peer.Has("stop"));

                // The loop keeps turning for 2.5 seconds, so any chord sent after the stop would
                // have reached the peer's log.
                Pump(2500);
                Assert.DoesNotContain("chord 3", peer.Text);
                Assert.DoesNotContain("song ended", peer.Text);
            }
        }

        [Fact]
        public void Program_records_end_in_the_device_image_at_their_addresses()
        {
            using (var peer = new Peer())
            {
                var form = Connected();
                // Intel HEX: 4 bytes at 0000, 2 bytes at 0010, then the end record. Each record's
                // last byte makes the record's sum zero, for example 04+00+00+00+01+02+03+04 =
                // 0x0E and 0x100−0x0E = 0xF2.
                string hex = TempFile("prg.hex", ":0400000001020304F2\r\n:02001000AABB89\r\n:00000001FF\r\n");
                using (var boxes = new Boxes(DialogResult.OK, hex))
                {
                    form.ProgramLetöltéseToolStripMenuItem.PerformClick();
                    Assert.True(Until(() => boxes.Seen.Contains("A program letöltése befejeződött.")));
                }

                Assert.Contains("record of 4 bytes at 0000", peer.Text);
                Assert.Contains("record of 2 bytes at 0010", peer.Text);
                // The image checksum is the plain sum of the six data bytes: 1+2+3+4+0xAA+0xBB =
                // 0x16F.
                Assert.Contains("program image: 6 bytes, checksum 016F", peer.Text);
                Assert.Equal("0000,3", form.downloadlabel.Text);
            }
        }

        [Fact]
        public void A_corrupt_program_record_stops_the_download_there()
        {
            using (var peer = new Peer())
            {
                var form = Connected();
                // Only the second record differs: its bytes sum to 0x177, which needs 0x89 as the
                // last byte, not 0x88.
                string hex = TempFile("bad.hex", ":0400000001020304F2\r\n:02001000AABB88\r\n:00000001FF\r\n");
                using (var boxes = new Boxes(DialogResult.OK, hex))
                {
                    form.ProgramLetöltéseToolStripMenuItem.PerformClick();
                    Assert.True(Until(() => boxes.Seen.Count > 1));
                    // The message counts records from 1 and quotes the refused line.
                    Assert.Equal("A program letöltése megszakadt a(z) 2. sornál: :02001000AABB88", boxes.Seen.Last());
                }

                Assert.Contains("record refused at 0010", peer.Text);
                Assert.DoesNotContain("program image", peer.Text);
                // ser_err is the form's private error flag, read by reflection.
                Assert.True((bool)Field(form, "ser_err"));
            }
        }

        [Fact]
        public void A_device_that_stops_answering_ends_the_download_with_a_message()
        {
            // No using block here, because the peer is disposed by hand in the middle of the
            // transfer so that the device falls silent.
            var peer = new Peer();
            var form = Connected();
            // Eighty copies make the transfer long enough for the peer to disappear before it
            // ends.
            form.tb.Text = string.Concat(System.Linq.Enumerable.Repeat(Song, 80));
            form.tsb1.PerformClick();
            Assert.True(Until(() => form.koral_bar.Value > 0));
            peer.Dispose();

            using (var boxes = new Boxes())
            {
                Assert.True(Until(() => boxes.Seen.Count > 0));
                Assert.Equal("A korál letöltése nem sikerült, a készülék nem válaszol jól.", boxes.Seen[0]);
            }

            Assert.True(form.tsb1.Enabled);
            // The bar stays where the transfer broke off, above 0 and below the full 128.
            Assert.InRange(form.koral_bar.Value, 1, 127);
        }

        [Fact]
        public void Requests_are_summed_and_replies_checked_in_each_mode()
        {
            var form = Start();
            // Field returns the form's own buffers, so the bytes written here are the ones ser_crc
            // and ser_verify read.
            var wr = (byte[])Field(form, "ser_wr");
            var rd = (byte[])Field(form, "ser_rd");
            wr[1] = 1;
            wr[2] = 2;
            // 1+2 = 3 and 0xFF−3 = 0xFC; with 0xFF+3 the byte sum wraps to 0x02, which gives 0xFD.
            Assert.Equal(0xFC, form.ser_crc(1, 2));
            wr[1] = 0xFF;
            wr[2] = 3;
            Assert.Equal(0xFD, form.ser_crc(1, 2));

            wr[3] = (byte)'W';
            rd[0] = (byte)'W';
            // With a W request, mode 0 refuses an echoed W and accepts Q.
            Assert.False(form.ser_verify(0, 0));
            rd[0] = (byte)'Q';
            Assert.True(form.ser_verify(0, 0));

            wr[3] = (byte)'Q';
            rd[1] = 5;
            rd[2] = 250;
            rd[3] = 0;
            // Here bytes 1 to 3 of the reply must sum to zero modulo 256: 5+250+0 = 255 fails and
            // 5+250+1 = 256 passes.
            Assert.False(form.ser_verify(1, 2));
            rd[3] = 1;
            Assert.True(form.ser_verify(1, 2));

            wr[4] = 0x33;
            rd[1] = 0x33;
            // Mode 2 accepts a reply byte one above request byte 4, so 0x33 fails and 0x34 passes;
            // mode 3 passes on the same buffers.
            Assert.False(form.ser_verify(2, 4));
            rd[1] = 0x34;
            Assert.True(form.ser_verify(2, 4));
            Assert.True(form.ser_verify(3, 4));
        }
    }
}

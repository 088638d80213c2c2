namespace zsolt
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public partial class zsolt
    {
       int ser_i;
       int ser_j;
       int ser_k;
       int ser_st;
       int ser_time;
       string ser_id;
       string ser_a;
       byte [] ser_wr;
       byte []ser_rd;
       int ser_addr;
       int ser_prg_ct;
       bool ser_prg_en;
       bool ser_err;
       int[] pl;
       int sound_f;
       bool koral_download;
       bool koral_play;
       bool koral_play_end;
       int koral_addr;
       int koral_length;
       int koral_tempo;
       long play_addr;
       long pre_play_addr;
       long play_flag;
       long play_test;
       bool text_ver;
       int tb_last_pos;
       int ser_n;
       int ser_len;
       int ser_try;
       int play_tempo = -1;
       string[] ser_hex;

       byte[] fw;
       string[] words;
       string[] lines;

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void szvu()
        {

            FileSystem.FileOpen(1, @"C:\Work\koral\Katolikus\szvu01.txt", OpenMode.Input, OpenAccess.Read, OpenShare.Default, -1);
            FileSystem.FileOpen(2, @"C:\Work\koral\Katolikus\szvu02.txt", OpenMode.Output, OpenAccess.Write, OpenShare.Default, -1);

            while (!FileSystem.EOF(1))
            {
                string line = FileSystem.LineInput(1);
                int pos;
                while (true)
                {
                    pos = Strings.InStr(1, line, "  ", CompareMethod.Binary);
                    if ((pos == 0))
                    {
                        break;
                    }

                    // Collapses a run of spaces one at a time. Left(line, pos) keeps the first
                    // space of each pair.
                    line = Strings.Left(line, pos) + Strings.Mid(line, pos + 2);

                }

                // Only one leading space is removed. By this point runs of spaces have already
                // been reduced to one.
                if ((Strings.Left(line, 1) == " "))
                    line = Strings.Mid(line, 2);

                while (true)
                {
                    pos = Strings.InStr(1, line, Conversions.ToString(Strings.Chr(244)), CompareMethod.Binary);
                    if ((pos > 0))
                        line = Strings.Left(line, pos - 1) + "ő" + Strings.Mid(line, pos + 1);
                    else
                    {
                        break;
                    }
                }

                while (true)
                {
                    pos = Strings.InStr(1, line, "Ô", CompareMethod.Binary);
                    if ((pos > 0))
                        line = Strings.Left(line, pos - 1) + "Ő" + Strings.Mid(line, pos + 1);
                    else
                    {
                        break;
                    }
                }

                // Empty lines are not written to the output file.
                if ((Strings.Len(line) > 0))
                {
                    FileSystem.PrintLine(2, line);
                }

            }

            FileSystem.FileClose(2);
            FileSystem.FileClose(1);
        }

        private void zsolt_FormClosing(object sender, FormClosingEventArgs e)
        {
            string list = "";
            if ((tb.Modified))
            {
                if ((Interaction.MsgBox("A módosításokat nem mentette el. Valóban kilép?", MsgBoxStyle.YesNo, null) == MsgBoxResult.No))
                {
                    e.Cancel = true;
                    return;
                }
            }

            My.MySettingsProperty.Settings.win_size = Size;
            My.MySettingsProperty.Settings.win_loc = Location;
            sp.Close();
            if ((szolista.Items.Count == 0))
            {
                My.MySettingsProperty.Settings.words1 = "";
            }
            else
            {
                int k;
                int last = szolista.Items.Count - 1;
                for (k = 0; k <= last; k++)
                {

                    // The list is stored comma-joined and zsolt_Load splits it on ',', so an entry
                    // containing a comma would come back as two entries.
                    list = list + szolista.Items[k];
                    if ((k < szolista.Items.Count - 1))
                    {
                        list = list + ",";
                    }

                }

                My.MySettingsProperty.Settings.words1 = list;
            }

        }

        private void zsolt_Load(object sender, EventArgs e)
        {
            Point origin = new Point();
            Font defaultFont = new Font("Courier New", 12.0f);
            this.Text = "Koral";
            // A saved location of (0,0) is taken as "never saved", and the size is not restored
            // either.
            if ((My.MySettingsProperty.Settings.win_loc != origin))
            {
                Location = My.MySettingsProperty.Settings.win_loc;
                Size = My.MySettingsProperty.Settings.win_size;
            }

            if ((My.MySettingsProperty.Settings.fontos == null))
                My.MySettingsProperty.Settings.fontos = defaultFont;
            tb.Font = My.MySettingsProperty.Settings.fontos;
            if (((My.MySettingsProperty.Settings.file ?? "") != ""))
                koral_open(My.MySettingsProperty.Settings.file);
            if ((My.MySettingsProperty.Settings.autostart))
                tsb1.Text = "Koral letöltése+";
            else
            {
                tsb1.Text = "Koral letöltése";
            }

            // The write buffer holds indexes 0..1024 and the read buffer 0..512.
            ser_wr = new byte[1025];
            ser_rd = new byte[513];
            ser_open();
            ser_id = "";
            ser_time = 10;
            tmr.Interval = 10;
            tmr.Enabled = true;
            tmr.Start();
            koral_tempo = 0;
            tmpc.Items.Clear();
            // Tempo choices are 10 to 240 in steps of 10.
            int k = 10;
            do
            {
                tmpc.Items.Add(Strings.Format(k, "#0"));
                k += 10;
            }
            while (!(k > 240));
            // Entries that are empty after the split are skipped, so an empty setting gives an
            // empty list.
            this.words = My.MySettingsProperty.Settings.words1.Split(',');
            int j;
            int last = Information.UBound(this.words);
            for (j = 0; j <= last; j++)
            {

                if ((this.words[j] != ""))
                    szolista.Items.Add(this.words[j]);
            }

        }

        private void OpenToolStripButton_Click(object sender, EventArgs e)
        {

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if ((tb.Modified))
            {
                if ((Interaction.MsgBox("A Korál módosításokat nem mentette el. Biztosan folytatja?", MsgBoxStyle.YesNo | MsgBoxStyle.Critical | MsgBoxStyle.Question, null) == MsgBoxResult.No))
                {
                    return;
                }

            }

            if ((dialog.ShowDialog(this) == DialogResult.OK))
            {
                My.MySettingsProperty.Settings.file = dialog.FileName;
                koral_open(My.MySettingsProperty.Settings.file);
            }

        }

        private void koral_open(string file)
        {

            try
            {
                tb.Text = File.ReadAllText(file, Encoding.UTF8);
            }
            catch (Exception)
            {
                Interaction.MsgBox("A file nem nyitható meg: " + file, MsgBoxStyle.Exclamation, null);
                return;
            }

            tb.SelectionStart = 0;
            tb.SelectionLength = 0;
            tb.Modified = false;
            this.Text = "Koral:" + file;
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (((My.MySettingsProperty.Settings.file ?? "") == ""))
                SaveAsToolStripMenuItem_Click(sender, e);
            else
            {
                File.WriteAllText(My.MySettingsProperty.Settings.file, tb.Text, Encoding.UTF8);
                tb.Modified = false;
            }

        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if ((dialog.ShowDialog(this) == DialogResult.OK))
            {
                My.MySettingsProperty.Settings.file = dialog.FileName;
                SaveToolStripMenuItem_Click(sender, e);
                this.Text = "Koral:" + dialog.FileName;
            }

        }

        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if ((tb.Modified))
            {
                if ((Interaction.MsgBox("A Korál módosításokat nem mentette el. Biztosan folytatja?", MsgBoxStyle.YesNo | MsgBoxStyle.Critical | MsgBoxStyle.Question, null) == MsgBoxResult.No))
                {
                    return;
                }

            }

            if (((My.MySettingsProperty.Settings.basefile ?? "") == ""))
                tb.Text = "";
            else
            {
                koral_open(My.MySettingsProperty.Settings.basefile);
            }

            tb.SelectionLength = 0;
            tb.Modified = false;
            My.MySettingsProperty.Settings.file = My.MySettingsProperty.Settings.basefile;
            this.Text = "Koral:" + My.MySettingsProperty.Settings.basefile;
        }

        private void BetűtípusToolStripMenuItem_Click(object sender, EventArgs e)
        {

            FontDialog dialog = new FontDialog();
            if ((My.MySettingsProperty.Settings.fontos != null))
                dialog.Font = My.MySettingsProperty.Settings.fontos;
            if ((dialog.ShowDialog(this) == DialogResult.OK))
            {
                My.MySettingsProperty.Settings.fontos = dialog.Font;
                tb.Font = dialog.Font;
            }

        }

        private void ÜresFileNévToolStripMenuItem_Click(object sender, EventArgs e)
        {

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";

            if (dialog.ShowDialog(this) == DialogResult.OK)
                My.MySettingsProperty.Settings.basefile = dialog.FileName;
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Close();
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {

            tb.Copy();
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {

            tb.Paste();
            tb.Modified = true;
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {

            tb.Cut();
            tb.Modified = true;
        }

        private void SelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {

            tb.SelectAll();
        }

        private void ContentsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Interaction.MsgBox(My.Resources.Resources.script_short, MsgBoxStyle.OkOnly, null);
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Interaction.MsgBox("Zsolt énekszerkesztő prgram. " + verl.Text + "\r\n" + "Sample Kft. Hungary" + "\r\n" + "www.organ-device.example, info@organ-device.example", MsgBoxStyle.Information, null);
        }

        private void ZsoltSegédletToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string text = "";
            text = text + "A kész éneket a 'Koral letöltése' gombbal küldheti át a készülékbe.\r\n";
            text = text + "A 'Lejátszás' gombbal indítható és állítható meg az éneklejátszás.\r\n";
            text = text + "A letöltés utáni automatikus lejátszást bekapcsolhatja a jobb\r\n";
            text = text + "egérgombbal a 'Koral letöltés' gombra kattintással.\r\n";
            text = text + "Ilyenkor egy '+' jelenik meg a letöltés gombon.\r\n";
            text = text + "A készülékhez kapcsolódó soros portot a bal alsó sarokban\r\n";
            text = text + "lévő 'com' gombra kattintással választhat.\r\n";
            text = text + "A 'Tools/Üres file név' menüpontban megadhat egy előre megírt\r\n";
            text = text + "filenevet, ami a New-re kattintáskor jelenik meg.\r\n";
            text = text + "A 'Tools/Betűtípus'-nál állíthat betűkészletet és méretet.\r\n";
            text = text + "Javaslom a 'Courier new' betűt jól olvasható méretben.\r\n\r\n";
            text = text + "A szövegre való dupla kattintással beszúrja az\r\n";
            text = text + "'Egyedi cesura' menüpontban megadott értéket.\r\n";
            text = text + "Jobb egérgombbal a kódszó lista jelenik meg a szövegmezőn,\r\n";
            text = text + "amit kattintásra beilleszt a szövegbe.\r\n";
            text = text + "A Szövegellenőrzés gomb a .text utáni szöveget vizsgálja,\r\n";
            text = text + "hogy kifér-e a Zsolt kijelzőre. A túl hosszú sort kiemeli.\r\n";
            text = text + "Valamint a koral-ban az 'x' jelet (felemelő jelzés) '#'-re cseréli.\r\n\r\n";
            text = text + "A 'Program letöltése' menüponttal a készülék programja frissíthető.\r\n";
            text = text + "A szótaglista átírható a szövegmezőbe, vagy ugyaninnen feltölthető\r\n";
            text = text + "a Tools/Szólista menükkel. A Szólista eleme dupla kattintással törölhető.\r\n";

            Interaction.MsgBox(text, MsgBoxStyle.OkOnly, "Rövid segédlet a Zsolt énekszerkesztő használatához.");
        }

        private void tsb1_MouseDown(object sender, MouseEventArgs e)
        {

            if ((e.Button == MouseButtons.Right))
                My.MySettingsProperty.Settings.autostart = !My.MySettingsProperty.Settings.autostart;
            if ((My.MySettingsProperty.Settings.autostart))
                tsb1.Text = "Koral letöltése+";
            else
            {
                tsb1.Text = "Koral letöltése";
            }

        }

        private void tsb1_Click(object sender, EventArgs e)
        {

            // "instr" is the initial status text, so while it still shows, no device reply has
            // replaced it.
            if ((sl.Text == "instr") | !sp.IsOpen)
                Interaction.MsgBox("Nincs kapcsolat a készülékkel", MsgBoxStyle.OkOnly, null);
            else
            {
                // This only sets the state for a download starting at address 0. It sends nothing
                // itself.
                koral_addr = 0;
                pre_play_addr = 1;
                koral_play_end = false;
                play_test = 0;
                koral_length = Strings.Len(tb.Text);
                tsb1.Enabled = false;
                koral_download = true;
            }

        }

        private void tsb2_Click(object sender, EventArgs e)
        {

            if ((sl.Text == "instr") | !sp.IsOpen)
                Interaction.MsgBox("Nincs kapcsolat a készülékkel", MsgBoxStyle.OkOnly, null);
            else
                koral_play_cl();
        }

        private void koral_play_cl()
        {

            // Each call toggles playback. Starting playback resets the play progress state.
            koral_play = !koral_play;
            if ((koral_play))
            {
                pre_play_addr = 1;
                koral_play_end = false;
                play_test = 0;
            }

        }

        private void tmpc_KeyPress(object sender, KeyPressEventArgs e)
        {

            // A typed tempo is applied only when Enter is pressed. Conversion.Val gives 0 for text
            // that is not a number.
            if (e.KeyChar == '\r')
                koral_tempo = (int)Math.Round(Conversion.Val(tmpc.Text));
        }

        private void tmpc_MouseEnter(object sender, EventArgs e)
        {

            tmpc.Focus();
        }

        private void tmpc_MouseLeave(object sender, EventArgs e)
        {

            tb.Focus();
        }

        private void tmpc_SelectedIndexChanged(object sender, EventArgs e)
        {

            koral_tempo = (int)Math.Round(Conversion.Val(tmpc.SelectedItem));
        }

        private void tb_Click(object sender, EventArgs e)
        {

            tb_last_pos = tb.SelectionStart;
            stchr.Text = "Char:" + Conversion.Str(tb.SelectionStart);
            tb_loc();
        }

        private void tb_DoubleClick(object sender, EventArgs e)
        {

            // Inserts the custom cesura value followed by ':' at the position stored by the last
            // single click.
            tb.Text = Strings.Left(tb.Text, tb_last_pos) + My.MySettingsProperty.Settings.note_cesura + ":" + Strings.Mid(tb.Text, tb_last_pos + 1);
            tb.SelectionStart = tb_last_pos;
            tb.Modified = true;
        }

        private void EgyediCesuraToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The value is entered in 1/64 units. Cancel or an empty entry keeps the old value.
            string value = Interaction.InputBox("Adjon meg egy értéket 1/64-ekben a hang rövidítéséhez.", "Zsolt egyedi cesura beállítása.", My.MySettingsProperty.Settings.note_cesura);
            if (((value ?? "") != ""))
                My.MySettingsProperty.Settings.note_cesura = value;
        }

        private void tb_GotFocus(object sender, EventArgs e)
        {

            stchr.Text = "Char:" + Conversion.Str(tb.SelectionStart);
        }

        private void tb_KeyDown(object sender, KeyEventArgs e)
        {

            stchr.Text = "Char:" + Conversion.Str(tb.SelectionStart);
            tb_loc();
        }

        private void tb_TextChanged(object sender, EventArgs e)
        {

            tb_loc();
        }

        /// <summary>
        /// Shows the caret position in the .koral section. lc counts the lines from the ".koral"
        /// line, and pos is 1 plus the number of ';' before the caret, i.e. the chord number on
        /// that line. It shows "-" outside the section.
        /// </summary>
        private void tb_loc()
        {

            int b, lc, rt, pos = 0;
            int start = Strings.InStr(1, tb.Text.ToLower(), ".koral", CompareMethod.Binary);
            int text_pos;
            if ((text_ver))
            {
                bv.Text = "Szövegellenőrzés";
                bv.BackColor = tsb2.BackColor;
            }

            if ((start == 0) | (tb.SelectionStart < start))
                tbl.Text = "Koral sor,hang:-";
            else
            {
                // The section ends at the next line starting with '.', or at the end of the text.
                text_pos = Strings.InStr(start + 1, tb.Text, "\r\n.", CompareMethod.Binary);
                if ((text_pos == 0))
                    text_pos = Strings.Len(tb.Text);
                lc = 0;
                if ((text_pos < tb.SelectionStart))
                    tbl.Text = "Koral sor,hang:-";
                else
                {
                    while (true)
                    {
                        b = Strings.InStr(start, tb.Text, "\r\n", CompareMethod.Binary);
                        if ((b == 0 | b > text_pos))
                        {
                            break;
                        }

                        if ((tb.SelectionStart < b))
                        {
                            pos = 1;
                            for (rt = start; rt <= b; rt++)
                            {

                                if ((rt > tb.SelectionStart))
                                {
                                    break;
                                }

                                if (Strings.Mid(tb.Text, rt, 1) == ";")
                                    pos += 1;
                            }

                            break;
                        }

                        lc += 1;
                        start = b + 2;
                    }

                    if ((lc == 0))
                        tbl.Text = "Koral sor,hang:-";
                    else
                        tbl.Text = "Koral sor,hang:" + Conversion.Str(lc) + "," + Conversion.Str(pos);
                }
            }
        }

        private void bv_Click(object sender, EventArgs e)
        {
            int opn = 0;
            string piece;
            string chord, item, flag;
            int i, j, pos;
            int[] szunet=new int[9];

            int note, chord_kod;
            int p1, p;
            string body = "";
            string table = "";
            table = table + "02cs      02ces     02cesz    03c       04ci      04cis     04cisz    04c#      ";
            table = table + "04ds      04des     04desz    05d       06di      06dis     06disz    06d#      ";
            table = table + "06es      06esz     07e       07fs      07fes     07fesz    08ei      08eis     ";
            table = table + "08eisz    08e#      08f       09fi      09fis     09fisz    09f#      09gs      ";
            table = table + "09ges     09gesz    10g       11gi      11gis     11gisz    11g#      11as      ";
            table = table + "11asz     12a       13ai      13ais     13aisz    13a#      13b       13hs      ";
            table = table + "13hes     13hesz    14h       15hi      15his     15hisz    15h#      00ca      ";
            table = table + "01cai     01cais    01caisz   01ca#     01cb      01chs     01ches    01chesz   ";
            table = table + "02ch      03chi     03chis    03chisz   03ch#     84p       84pause   85pre     ";
            table = table + "86post    87aer     88rep     89repfine 90sus     91reg     92rit     93acc     ";
            table = table + "94cesura  94/       95fine    96prereg  97primreg 98postreg ";
            body = "";
            tb_last_pos = tb.SelectionStart;
            pos = Strings.InStr(1, tb.Text.ToLower(), ".koral", CompareMethod.Binary);
            if ((pos > 0))
            {
                i = Strings.InStr(pos, tb.Text, "\r\n.", CompareMethod.Binary);
                if ((i == 0))
                    i = Strings.Len(tb.Text);
                for (j = pos; j <= i; j++)
                {
                    piece = Strings.Mid(tb.Text, j, 1);
                    if (piece == "(")
                        opn = opn + 1;
                    if (piece == ")")
                        opn = opn - 1;
                    // Outside parentheses, every 'x' or 'X' in the .koral section becomes '#'.
                    // Text inside parentheses is left unchanged.
                    if ((opn == 0) & (piece.ToLower() == "x"))
                        piece = "#";
                    body = body + piece;
                }

                tb.Text = Strings.Left(tb.Text, pos - 1) + body + Strings.Mid(tb.Text, i + 1);
                tb.SelectionStart = tb_last_pos;
            }

            pos = Strings.InStr(1, tb.Text.ToLower(), ".koral", CompareMethod.Binary);
            if ((pos > 0))
            {
                i = Strings.InStr(pos, tb.Text, "\r\n.", CompareMethod.Binary);
                if ((i == 0))
                    i = Strings.Len(tb.Text);
                body = "";
                opn = 0;
                for (j = 0; j <= 7; j++)
                {
                    szunet[j] = 0;
                }

                for (j = pos; j <= i; j++)
                {
                    piece = Strings.Mid(tb.Text, j, 1);
                    if (piece == "(")
                        opn = opn + 1;
                    if (piece == ")")
                        opn = opn - 1;
                    // Only characters outside parentheses and above space are kept. The closing
                    // ')' is excluded explicitly because opn has already returned to 0 when it is
                    // read.
                    if ((((opn == 0) && piece != ")") && Strings.Asc(piece) > 32))
                        body = body + piece;

                }

                // Skips the ".koral" keyword itself, which is 6 characters.
                body = Strings.Mid(body, 7);
                pos = 1;
                while (true)
                {
                    // Each chord ends with ';', and within one chord the items are separated by
                    // ','.
                    i = Strings.InStr(pos, body, ";", CompareMethod.Binary);
                    if ((i == 0))
                    {
                        break;
                    }

                    chord = Strings.Mid(body, pos, i - pos);
                    piece = chord + ",";
                    j = 1;
                    while (true)
                    {
                        p1 = Strings.InStr(j, piece, ",", CompareMethod.Binary);
                        if ((p1 == 0))
                        {
                            break;
                        }

                        item = Strings.Mid(piece, j, p1 - j);
                        flag = "";
                        // The trailing flag is removed first, then the dot, then the digits. The
                        // suffixes are expected in that order: "c4.*" works, but "c4*." does not.
                        if (Strings.Right(item, 1) == "*" | Strings.Right(item, 1) == "!" | Strings.Right(item, 1) == "~" | Strings.Right(item, 1) == "%" | Strings.Right(item, 1) == "&" | Strings.Right(item, 1) == "§")
                        {
                            flag = Strings.Right(item, 1);
                            item = Strings.Left(item, Strings.Len(item) - 1);
                        }

                        bool dotted = false;
                        if (Strings.Right(item, 1) == ".")
                        {
                            dotted = true;
                            item = Strings.Left(item, Strings.Len(item) - 1);
                        }

                        // Trailing digits are the note value. For "cis16:8", note becomes 8 and
                        // item becomes "cis16:".
                        opn = Strings.Len(item);
                        while (opn >= 1)
                        {
                            if (Strings.Asc(Strings.Mid(item, opn, 1)) < 48 | Strings.Asc(Strings.Mid(item, opn, 1)) > 57)
                            {
                                break;
                            }

                            opn -= 1;
                        }

                        if ((opn < Strings.Len(item)))
                        {
                            note = (int)Math.Round(Conversion.Val(Strings.Mid(item, opn + 1)));
                            item = Strings.Left(item, opn);
                            // A ':' before the note value means the digits before it are a
                            // per-note cesura. Those digits are stripped as well, so "cis16:"
                            // becomes "cis" for the table lookup.
                            if (Strings.Right(item, 1) == ":")
                            {
                                opn = Strings.Len(item) - 1;
                                while (opn >= 1)
                                {
                                    if (Strings.Asc(Strings.Mid(item, opn, 1)) < 48 | Strings.Asc(Strings.Mid(item, opn, 1)) > 57)
                                    {
                                        break;
                                    }

                                    opn -= 1;
                                }

                                if ((opn < Strings.Len(item)))
                                    item = Strings.Left(item, opn);
                            }

                        }
                        else
                        {
                            note = -1;
                        }

                        // Trailing quote and apostrophe characters (codes 34 and 39) are removed
                        // before the lookup.
                        opn = Strings.Len(item);
                        while (opn >= 1)
                        {
                            if ((Strings.Asc(Strings.Mid(item, opn, 1)) != 34) & (Strings.Asc(Strings.Mid(item, opn, 1)) != 39))
                            {
                                item = Strings.Left(item, opn);
                                break;
                            }

                            opn -= 1;
                        }

                        opn = 0;
                        do
                        {
                            // The chord table is fixed-width: every entry is 10 characters, a
                            // 2-digit code followed by the name padded to 8. Entry n therefore has
                            // its name at 1-based offset n*10+3 and its code at n*10+1. For
                            // example, entry 3 ("03c") has its name at offset 33. There are 86
                            // entries (0..85), so the loop bound must change if entries are added.
                            if (Strings.Trim(Strings.Mid(table, opn * 10 + 3, 8)) == Strings.LCase(item))
                            {
                                // The code is read here, but only the entry index in opn is used
                                // by the checks that follow.
                                chord_kod = (int)Math.Round(Conversion.Val(Strings.Mid(table, opn * 10 + 1, 2)));
                                break;
                            }

                            opn = opn + 1;
                        }
                        while (opn <= 85);
                        // opn passes 85 only when no entry matched the lowercased chord name.
                        if ((opn > 85))
                        {
                            Interaction.MsgBox("Hibás akkord: '" + chord + "'", MsgBoxStyle.OkOnly, null);
                            bv_sch(chord);
                            return;
                        }

                        // The note value is checked only when one is present, the flag is not "&"
                        // or "%", and the entry index is below 71. Entries from "85pre" onward
                        // skip this check.
                        if (note > 0 & (flag != "&") & (flag != "%") & opn < 71)
                        {
                            // A note value is valid only if it is a power of two from 1 to 32
                            // (2^0..2^5). For example, 8 passes and 12 is reported.
                            opn = 0;
                            do
                            {
                                if (note == Math.Pow(2.0, opn))
                                {
                                    break;
                                }

                                opn = opn + 1;
                            }
                            while (opn <= 5);
                            if ((opn > 5))
                            {
                                Interaction.MsgBox("Hibás ritmusérték: '" + chord + "'", MsgBoxStyle.OkOnly, null);
                                bv_sch(chord);
                                return;
                            }

                        }

                        j = p1 + 1;
                    }

                    pos = i + 1;
                }

                // Text left after the last ';' means the final chord has no terminator.
                if ((pos <= Strings.Len(body)))
                {
                    Interaction.MsgBox("Az utolsó akkordot nem zárta le!", MsgBoxStyle.OkOnly, null);
                    return;
                }

            }

            // Guarantees a final "\r\n", so the last verse line is found by the line scan below.
            if ((Strings.Right(tb.Text, 2) != "\r\n"))
            {
                tb.Text = tb.Text + "\r\n";
            }

            pos = Strings.InStr(1, tb.Text.ToLower(), ".text", CompareMethod.Binary);
            if ((pos > 0))
            {
                // Skips ".text" and its line break (5 + 2 characters) so the scan starts on the
                // first verse line.
                pos = pos + 7;
                while (true)
                {
                    i = Strings.InStr(pos, tb.Text, "\r\n", CompareMethod.Binary);
                    if ((i == 0))
                    {
                        break;
                    }

                    if ((i > pos))
                    {
                        body = Strings.Mid(tb.Text, pos, i - pos);
                        // Stops at the next section line, which starts with '.'.
                        if ((Strings.Left(body, 1) == "."))
                        {
                            break;
                        }

                        opn = 0;
                        int len = Strings.Len(body);
                        for (j = 1; j <= len; j++)
                        {

                            p = Strings.Asc(Strings.Mid(body, j, 1));
                            // Code 40 ('(') ends the width count, so a parenthesised remark does
                            // not add to the width.
                            if ((p == 40))
                            {
                                break;
                            }

                            // A single '-' (code 45) adds no width. In "--" only the first dash
                            // adds its fw width, so the pair is counted once.
                            if ((p == 45))
                            {
                                if ((j < Strings.Len(body)))
                                {
                                    if (Strings.Asc(Strings.Mid(body, j + 1, 1)) == 45)
                                        opn = opn + fw[p];
                                }

                            }
                            else
                            {
                                // fw is indexed by character code. Each character adds its fw
                                // entry to the line total.
                                opn = opn + fw[p];
                            }

                        }

                        // A line whose fw total exceeds 348 is selected and scrolled into view,
                        // and the check stops at that first line.
                        if ((opn > 348))
                        {
                            tb.SelectionStart = pos - 1;
                            tb.SelectionLength = i - pos;
                            tb.ScrollToCaret();
                            return;
                        }

                    }

                    pos = i + 2;
                }
            }

            bv.Text = "Szövegellenőrzés Ok";
            bv.BackColor = Color.LightGreen;
            // text_ver makes the next tb_loc reset the button text and colour, so any edit clears
            // the "Ok" state.
            text_ver = true;
        }

        private void bv_sch(string text)
        {
            int pos;
            pos = Strings.InStr(1, tb.Text, text, CompareMethod.Binary);
            if ((pos == 0))
            {
                return;
            }

            tb.SelectionStart = pos - 1;
            tb.SelectionLength = Strings.Len(text);
            tb.ScrollToCaret();
        }

        private void stcom_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            string ncom = e.ClickedItem.Text;
            // Port names such as "COM3" are parsed from the 4th character on, which gives 3.
            My.MySettingsProperty.Settings.comport = (int)Math.Round(Conversion.Val(Strings.Mid(ncom, 4)));
            ser_open();
        }

        private void stcom_DropDownOpening(object sender, EventArgs e)
        {

            stcom.DropDownItems.Clear();
            foreach (string scom in SerialPort.GetPortNames())
            {
                stcom.DropDownItems.Add(scom);
            }

        }

        private void ser_open()
        {

            if ((sp.IsOpen))
                sp.Close();
            sp.PortName = "COM" + My.MySettingsProperty.Settings.comport;
            stcom.Text = sp.PortName;
            ser_id = "";
            sl.Text = "instr";
            ser_st = 0;
            try
            {
                sp.Open();
            }
            catch (Exception)
            {
            }

        }

        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            lock (ser_rd)
            {
                try
                {
                    while (sp.IsOpen && sp.BytesToRead > 0 && ser_n < ser_rd.Length)
                        ser_n = ser_n + sp.Read(ser_rd, ser_n, ser_rd.Length - ser_n);
                }
                catch (Exception)
                {
                    // A port that has gone is left to the timeout, as a device that does not answer.
                }
            }

        }

        /// <summary>
        /// One request to the device at a time, in the layout that stubs/device describes. ser_st
        /// is 1 while a reply is awaited, for at most ser_time ticks; a request that fails is sent
        /// three times in all.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e)
        {

            if ((!sp.IsOpen))
                return;
            if ((ser_st == 0))
            {
                ser_next();
                return;
            }

            // Mono never raises DataReceived, so the waiting bytes are collected here too.
            sp_DataReceived(sp, null);
            int len = 2;
            int mode = 2;
            int l = ser_len - 1;
            if ((ser_wr[3] == 'I'))
            {
                len = ser_rd[1] + 3;
                mode = 1;
                l = ser_rd[1] + 1;
            }

            if ((ser_wr[3] == 'Q'))
            {
                len = 5;
                mode = 1;
                l = 3;
            }

            if ((ser_n < len))
            {
                ser_time = ser_time - 1;
                if ((ser_time > 0))
                    return;
            }
            else if ((!ser_verify(mode, l)))
            {
                ser_st = 0;
                ser_done();
                return;
            }

            ser_try = ser_try + 1;
            if ((ser_try < 3))
            {
                ser_write();
                return;
            }

            ser_st = 0;
            ser_fail();
        }

        /// <summary>
        /// Chooses the next request: stop, program record, song block, play or tempo, play
        /// position, and when there is nothing else, the identity once a second.
        /// </summary>
        private void ser_next()
        {

            int k;
            if ((!koral_play & play_tempo >= 0))
                ser_send((byte)'S', 0);
            else if ((ser_prg_en))
            {
                string line = Strings.Trim(ser_hex[ser_prg_ct]);
                ser_a = Strings.Mid(line, 4, 4);
                int last = (Strings.Len(line) - 1) / 2;
                for (k = 0; k < last; k++)
                {
                    ser_wr[4 + k] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(line, 2 + 2 * k, 2)));
                }

                ser_send((byte)'H', last);
            }
            else if ((koral_download))
            {
                int n = Math.Min(koral_length - koral_addr, 64);
                if ((n <= 0))
                {
                    ser_wr[4] = (byte)(koral_length & 0xFF);
                    ser_wr[5] = (byte)(koral_length >> 8);
                    ser_send((byte)'E', 2);
                    return;
                }

                string text = tb.Text;
                ser_wr[4] = (byte)(koral_addr & 0xFF);
                ser_wr[5] = (byte)(koral_addr >> 8);
                for (k = 0; k < n; k++)
                {
                    // The device takes each character as its code in the display's code page, the
                    // same code by which fw gives its width.
                    ser_wr[6 + k] = (byte)Strings.Asc(Strings.Mid(text, koral_addr + k + 1, 1));
                }

                ser_send((byte)'W', n + 2);
            }
            else if ((koral_play & play_tempo != koral_tempo))
            {
                ser_wr[4] = (byte)(koral_tempo & 0xFF);
                ser_wr[5] = (byte)(koral_tempo >> 8);
                ser_send((byte)'P', 2);
            }
            else if ((koral_play))
                ser_send((byte)'Q', 0);
            else if ((ser_time > 0))
                ser_time = ser_time - 1;
            else
            {
                ser_send((byte)'I', 0);
            }

        }

        private void ser_send(byte command, int n)
        {

            ser_wr[0] = 0x5A;
            ser_wr[1] = (byte)(n & 0xFF);
            ser_wr[2] = (byte)(n >> 8);
            ser_wr[3] = command;
            ser_wr[n + 4] = ser_crc(1, n + 3);
            ser_len = n + 5;
            ser_try = 0;
            ser_write();
        }

        private void ser_write()
        {

            lock (ser_rd)
            {
                ser_n = 0;
            }

            ser_time = 50;
            ser_st = 1;
            try
            {
                sp.DiscardInBuffer();
                sp.Write(ser_wr, 0, ser_len);
            }
            catch (Exception)
            {
                // Left to the timeout, as a device that does not answer.
            }

        }

        /// <summary>
        /// Takes a good reply to the request in ser_wr.
        /// </summary>
        private void ser_done()
        {

            int k;
            switch (ser_wr[3])
            {
                case (byte)'I':
                    ser_id = "";
                    for (k = 2; k <= ser_rd[1] + 1; k++)
                    {
                        ser_id = ser_id + Strings.Chr(ser_rd[k]);
                    }

                    sl.Text = ser_id;
                    ser_time = 100;
                    break;
                case (byte)'W':
                    koral_addr = koral_addr + ser_len - 7;
                    koral_bar.Value = koral_addr * koral_bar.Maximum / koral_length;
                    break;
                case (byte)'E':
                    koral_download = false;
                    koral_bar.Value = koral_bar.Maximum;
                    tsb1.Enabled = true;
                    if ((My.MySettingsProperty.Settings.autostart))
                        koral_play_cl();
                    break;
                case (byte)'P':
                    play_tempo = ser_wr[4] + ser_wr[5] * 256;
                    break;
                case (byte)'S':
                    play_tempo = -1;
                    break;
                case (byte)'Q':
                    play_addr = ser_rd[1] + ser_rd[2] * 256;
                    play_flag = ser_rd[3];
                    if ((play_addr != pre_play_addr))
                    {
                        lab1.Text = "Play" + Conversion.Str(play_addr);
                        pre_play_addr = play_addr;
                    }

                    if ((play_flag == 1))
                    {
                        koral_play_end = true;
                        koral_play = false;
                        play_tempo = -1;
                        lab1.Text = "Play end";
                    }

                    break;
                case (byte)'H':
                    ser_prg_ct = ser_prg_ct + 1;
                    download_time();
                    if ((ser_prg_ct > Information.UBound(ser_hex)))
                    {
                        ser_prg_en = false;
                        Interaction.MsgBox("A program letöltése befejeződött.", MsgBoxStyle.Information, null);
                    }

                    break;
            }

        }

        /// <summary>
        /// The request in ser_wr got no good reply in three tries.
        /// </summary>
        private void ser_fail()
        {

            switch (ser_wr[3])
            {
                case (byte)'I':
                    ser_id = "";
                    sl.Text = "instr";
                    ser_time = 100;
                    break;
                case (byte)'W':
                case (byte)'E':
                    koral_download = false;
                    tsb1.Enabled = true;
                    Interaction.MsgBox("A korál letöltése nem sikerült, a készülék nem válaszol jól.", MsgBoxStyle.Exclamation, null);
                    break;
                case (byte)'H':
                    ser_prg_en = false;
                    ser_err = true;
                    Interaction.MsgBox("A program letöltése megszakadt a(z)" + Conversion.Str(ser_prg_ct + 1) + ". sornál: " + ser_hex[ser_prg_ct], MsgBoxStyle.Exclamation, null);
                    break;
                default:
                    koral_play = false;
                    play_tempo = -1;
                    Interaction.MsgBox("Nincs kapcsolat a készülékkel", MsgBoxStyle.OkOnly, null);
                    break;
            }

        }

        /// <summary>
        /// Checksum of ser_wr[s..s+l-1]: the one's complement of the low byte of the sum. For bytes
        /// 1 and 2 the sum is 3, which gives 0xFC. It overwrites the fields ser_j and ser_k.
        /// </summary>
        public byte ser_crc(int s, int l)
        {

            ser_k = 0;
            for (ser_j = s; ser_j <= s + l - 1; ser_j++)
            {
                ser_k = ser_k + ser_wr[ser_j];
            }

            return (byte)(~ser_k & 0xFF);
        }

        /// <summary>
        /// Returns true on mismatch. Mode 0 compares the echoed byte ser_wr[3] with ser_rd[0]. Mode
        /// 1 also checks a checksum over ser_rd[1..l] against ser_rd[l+1]. Mode 2 also compares
        /// ser_wr[l] with ser_rd[1]. Any other mode counts as a mismatch.
        /// </summary>
        public bool ser_verify(int f, int l)
        {

            bool result = false;
            switch (f)
            {
                case 0:
                    if ((ser_wr[3] != ser_rd[0]))
                        result = true;
                    break;
                case 1:
                    if ((ser_wr[3] != ser_rd[0]))
                    {
                        result = true;
                        break;
                    }

                    ser_k = 0;
                    for (ser_i = 1; ser_i <= l; ser_i++)
                    {
                        ser_k = ser_k + ser_rd[ser_i];
                    }

                    // Uses the same one's-complement rule as ser_crc, applied to received bytes.
                    ser_k = ~ser_k & 0xFF;
                    if ((ser_k != ser_rd[ser_i]))
                        result = true;
                    break;
                case 2:
                    if ((ser_wr[3] != ser_rd[0] | ser_wr[l] != ser_rd[1]))
                        result = true;
                    break;
                default:
                    result = true;
                    break;
            }

            return result;
        }

        private void download_time()
        {

            if ((Strings.Len(ser_a) > 0))
                downloadlabel.Text = Strings.Trim(ser_a) + "," + Conversion.Hex(ser_prg_ct);
        }

        private void ProgramLetöltéseToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if ((sl.Text == "instr") | !sp.IsOpen)
                Interaction.MsgBox("Nincs kapcsolat a készülékkel", MsgBoxStyle.OkOnly, null);
            else
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Intel HEX (*.hex)|*.hex|All Files (*.*)|*.*";
                if ((dialog.ShowDialog(this) == DialogResult.OK))
                {
                    ser_hex = File.ReadAllText(dialog.FileName).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    ser_prg_ct = 0;
                    ser_err = false;
                    koral_play = false;
                    ser_prg_en = ser_hex.Length > 0;
                }
            }

        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {

            // The rectangle is in millimetres because PageUnit is set to Millimeter before
            // drawing. Text outside it is not printed, and no further page is requested.
            Rectangle m_rc = new Rectangle(10, 10, 190, 270);
            StringFormat strFormat = new StringFormat();
            strFormat.Trimming = StringTrimming.Word;
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            e.Graphics.DrawString(tb.Text, tb.Font, Brushes.Black, m_rc, strFormat);
        }

        private void PrintToolStripButton_Click(object sender, EventArgs e)
        {

            pd.Print();
        }

        private void PrintPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {

            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = pd;
            dlg.PrintPreviewControl.Zoom = 1;
            dlg.Show();
        }

        private void PrintToolStripMenuItem_Click(object sender, EventArgs e)
        {

            PrintDialog dlg = new PrintDialog();
            if ((dlg.ShowDialog() == DialogResult.OK))
                pd.Print();
        }

        private void CesuraXToolStripMenuItem_Click(object sender, EventArgs e)
        {

            tb.Paste("cesura,");
            // Moves the caret back one character, so it sits before the separator just inserted.
            tb.SelectionStart = tb.SelectionStart - 1;
        }

        private void PreToolStripMenuItem_Click(object sender, EventArgs e)
        {

            tb.Paste("pre;");
        }

        private void PostToolStripMenuItem_Click(object sender, EventArgs e)
        {

            tb.Paste("post;");
        }

        private void AerToolStripMenuItem_Click(object sender, EventArgs e)
        {

            tb.Paste("aer;");
            tb.SelectionStart = tb.SelectionStart - 1;
        }

        private void RepToolStripMenuItem_Click(object sender, EventArgs e)
        {

            tb.Paste("rep;");
            tb.SelectionStart = tb.SelectionStart - 1;
        }

        private void RepfineToolStripMenuItem_Click(object sender, EventArgs e)
        {

            tb.Paste("repfine;");
        }

        private void SzótagolásToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The list is shown when the item is checked or indeterminate.
            szolista.Visible = SzótagolásToolStripMenuItem.CheckState != CheckState.Unchecked;
        }

        private void wb_Click(object sender, EventArgs e)
        {
            string verse_text;
            string w;
            int text_pos;
            int text_end;

            string word;
            int i;
            string new_word, hyphenated;
            string verses;

            hyphenated = "";
            new_word = "";
            verses = "";
            w = "";
            word = "";

            // text_pos lands on the '\r' before ".text". The +2 below moves it to the '.', and +7
            // from there skips ".text\r\n".
            text_pos = Strings.InStr(1, tb.Text, "\r\n.text", CompareMethod.Binary);
            if ((text_pos == 0))
                Interaction.MsgBox("Nincs versszöveg!", MsgBoxStyle.Exclamation, null);
            else
            {
                text_pos = text_pos + 2;
                text_end = Strings.InStr(text_pos + 8, tb.Text, "\r\n.", CompareMethod.Binary);
                if ((text_end == 0))
                    text_end = Strings.Len(tb.Text);
                verse_text = Strings.Mid(tb.Text, text_pos + 7, text_end - (text_pos + 6) + 1);
                if ((Strings.Len(verse_text) == 0))
                    Interaction.MsgBox("Nincs versszöveg!", MsgBoxStyle.Exclamation, null);
                else
                {
                    verses = "";
                    // " / " inside a verse is treated as a line break.
                    verse_text = verse_text.Replace(" / ", "\r\n");
                    verse_text = verse_text.Replace("\t", " ");
                    w = verse_text.Replace("\r\n", "\n");
                    this.lines = w.Split('\n');
                    if ((this.lines.Length == 0))
                    {
                        return;
                    }

                    for (int line_no = 0; line_no <= Information.UBound(this.lines); line_no++)
                    {
                        new_word = "";
                        if ((this.lines[line_no].Length > 0))
                            new_word = Strings.Left(this.lines[line_no], 1);
                        this.words = this.lines[line_no].Split(' ');
                        // Lines starting with '#' are skipped and do not appear in the rebuilt
                        // text.
                        if (this.words.Length > 0 & (new_word != "#"))
                        {
                            for (i = 0; i <= Information.UBound(this.words); i++)
                            {
                                if ((this.words[i] != ""))
                                {
                                    new_word = "";
                                    // Trailing punctuation is detached so the word can be looked
                                    // up, then re-added after the hyphenated form.
                                    if ((Strings.InStr(1, ",;?.:!", Strings.Right(this.words[i], 1), CompareMethod.Binary) != 0))
                                    {
                                        new_word = Strings.Right(this.words[i], 1);
                                        this.words[i] = Strings.Left(this.words[i], Strings.Len(this.words[i]) - 1);
                                    }

                                    word = this.words[i];
                                    w = Strings.Left(word, 1);
                                    word = Strings.LCase(word);
                                    int j;
                                    int last = szolista.Items.Count - 1;
                                    for (j = 0; j <= last; j++)
                                    {

                                        // List entries have the form "word:hy-phen". A match needs
                                        // the lowercased word followed directly by ':'.
                                        if ((word + ":" == Strings.Left(Conversions.ToString(szolista.Items[j]), Strings.Len(word) + 1)))
                                        {
                                            hyphenated = Strings.Mid(Conversions.ToString(szolista.Items[j]), Strings.Len(word) + 2);
                                            break;
                                        }

                                    }

                                    // j equals Count only when the loop ran to the end without a
                                    // match, so the rule-based hyphenation is used instead.
                                    if ((j == szolista.Items.Count))
                                        hyphenated = wbr(word);
                                    // Restores the original first letter, which keeps
                                    // capitalisation lost by the lowercase lookup.
                                    if ((Strings.Left(hyphenated, 1) != w))
                                        hyphenated = w + Strings.Mid(hyphenated, 2);
                                    if ((i == Information.UBound(this.words)))
                                        new_word = new_word + "\r\n";
                                    else
                                    {
                                        new_word = new_word + " ";
                                    }

                                    // A line made of a single token starting with '/' becomes "N.
                                    // " with no line break after it.
                                    if (this.words.Length == 1 & (Strings.Left(this.words[0], 1) == "/"))
                                    {
                                        hyphenated = Strings.Mid(this.words[0], 2) + ". ";
                                        new_word = "";
                                    }

                                    verses = verses + hyphenated + new_word;

                                }
                            }
                        }
                    }

                    // The old text section is cut out and the rebuilt one is appended at the very
                    // end. Any sections that followed ".text" now come before it.
                    tb.Text = Strings.Left(tb.Text, text_pos - 1) + Strings.Mid(tb.Text, text_end + 2);
                    tb.Text = tb.Text + ".text\r\n" + verses;
                }
            }
        }

        /// <summary>
        /// Counts the Hungarian vowels in word, including accented ones.
        /// </summary>
        private int vowel_count(string word)
        {
            int count;
            int i;

            count = 0;
            int len = Strings.Len(word);

            for (i = 1; i <= len; i++)
            {

                if ((Strings.InStr(1, "aáeéiíoóöőuúüű", Strings.Mid(word, i, 1), CompareMethod.Binary) > 0))
                    count = count + 1;
            }

            return count;
        }

        private string wbr(string word)
        {
            int pc;
            string head, prefix;
            int j;
            // Each entry is: a prefix length digit, the prefix, ':', and the prefix's hyphenated
            // form, followed by ','. The length is a single digit, so prefixes longer than 9
            // characters cannot be listed.
            string prefixes = "2be:be,2ki:ki,3leg:leg,2le:le,3fel:fel,3föl:föl,3meg:meg,2el:el,2át:át,2rá:rá,3ide:i-de,3oda:o-da,4szét:szét,5össze:ös-sze,6vissza:vis-sza,";
            prefix = "";
            int u = 1;
            while (true)
            {
                pc = Strings.InStr(u, prefixes, ",", CompareMethod.Binary);
                if ((pc == 0))
                {
                    break;
                }

                j = (int)Math.Round(Conversion.Val(Strings.Mid(prefixes, u, 1)));
                head = Strings.Mid(prefixes, u + 1, j);
                if ((head == Strings.Left(word, j)))
                {
                    // The prefix is not split off when the next letter is 'y'.
                    if ((Strings.Mid(word, j + 1, 1) != "y"))
                    {
                        u = u + j + 2;
                        prefix = Strings.Mid(prefixes, u, pc - u);
                        word = Strings.Mid(word, j + 1);
                        break;
                    }

                }

                u = pc + 1;
            }

            if ((Strings.Len(word) > 0))
            {
                // A hyphen follows the prefix only if the rest of the word still has a vowel.
                if ((Strings.Len(prefix) > 0 & vowel_count(word) > 0))
                    prefix = prefix + "-";
                pc = 0;
                u = 1;
                while (u <= Strings.Len(word))
                {
                    if ((Strings.InStr(1, "aáeéiíoóöőuúüű", Strings.Mid(word, u, 1), CompareMethod.Binary) > 0))
                    {
                        pc = pc + 1;
                        if ((pc > 1))
                        {
                            // Two adjacent vowels are split between them.
                            if ((Strings.InStr(1, "aáeéiíoóöőuúüű", Strings.Mid(word, u - 1, 1), CompareMethod.Binary) > 0))
                                word = Strings.Left(word, u - 1) + "-" + Strings.Mid(word, u);
                            else
                            {
                                // Otherwise the split goes before the last consonant. It moves one
                                // further left for a 'y' before the vowel and for each "sz", "zs"
                                // or "cs" pair. For example, "alma" becomes "al-ma".
                                j = 1;
                                if ((Strings.Mid(word, u - j, 1) == "y"))
                                    j = j + 1;
                                if ((Strings.Mid(word, u - j - 1, 2) == "sz"))
                                    j = j + 1;
                                if ((Strings.Mid(word, u - j - 1, 2) == "zs"))
                                    j = j + 1;
                                if ((Strings.Mid(word, u - j - 1, 2) == "cs"))
                                    j = j + 1;
                                word = Strings.Left(word, u - j - 1) + "-" + Strings.Mid(word, u - j);
                            }

                            // Skips over the inserted hyphen, so the vowel just processed is not
                            // visited again.
                            u = u + 1;
                        }

                    }

                    u = u + 1;
                }
            }

            return prefix + word;
        }

        private void szolista_DoubleClick(object sender, EventArgs e)
        {

            if (szolista.SelectedIndex >= 0 && (Interaction.MsgBox("Törlöd a következő bejegyzést:" + szolista.SelectedItem, MsgBoxStyle.YesNo | MsgBoxStyle.Critical | MsgBoxStyle.Question, null) == MsgBoxResult.Yes))
                szolista.Items.RemoveAt(szolista.SelectedIndex);
        }

        private void SzólistaFeltöltésToolStripMenuItem_Click(object sender, EventArgs e)
        {

            int j;
            if ((Interaction.MsgBox("A beírt szöveget átírja a szó listába?", MsgBoxStyle.YesNo | MsgBoxStyle.Information, null) == MsgBoxResult.Yes))
            {
                // Replaces the whole list with the comma-separated items in the editor. Empty
                // items are dropped.
                this.words = tb.Text.Split(',');
                szolista.Items.Clear();
                int last = Information.UBound(this.words);
                for (j = 0; j <= last; j++)
                {

                    if ((this.words[j] != ""))
                        szolista.Items.Add(this.words[j]);
                }

            }
        }

        private void SzólistaKiírásToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string list = "";
            if ((szolista.Items.Count == 0))
            {
            }
            else
            {
                int l;
                int last = szolista.Items.Count - 1;
                for (l = 0; l <= last; l++)
                {

                    list = list + szolista.Items[l];
                    if ((l < szolista.Items.Count - 1))
                    {
                        list = list + ",";
                    }

                }

                // Overwrites the editor text with the list. An empty list leaves the text
                // unchanged.
                tb.Text = list;
            }

        }

        private void newword_Click(object sender, EventArgs e)
        {

            string word;
            word = tb.SelectedText;
            if ((word ?? "") == "")
            {
            }
            else
            {
                word = word + ":";
                // The prompt is prefilled with "word:" so only the hyphenated form needs typing.
                // Cancel returns an empty string, and nothing is added.
                word = Interaction.InputBox("Ird be a szót elválasztással.", "Szótagolás", word);
                if ((word ?? "") == "")
                {
                    return;
                }

                szolista.Items.Add(word);
            }
        }

    }
}

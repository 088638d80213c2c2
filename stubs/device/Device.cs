// Stand-in for the song device, not the device itself: a small program on the other end of a
// pseudo-terminal pair that answers the program's serial protocol, stores a song and plays it
// by stepping through its chords, and takes program records into an image. It prints one line
// per request and per chord played. Start: mono device.exe PATH-OF-ITS-PTY
//
// The protocol. A request is 0x5A, n (low byte), n (high byte), the command, n data bytes, and a
// check byte: the one's complement of the low byte of the sum of the bytes from n (low) to the
// last data byte (ser_crc in the program). Every reply starts with the command byte.
//   'I' identity: replied 'I', m, m bytes of text, check byte of m and the text.
//   'W' song block: data = address (low, high), then the characters as bytes (Windows-1250).
//   'E' end of the song download: data = the song's length (low, high).
//   'P' play: data = tempo (low, high) in quarter notes a minute, 0 for the song's own pace.
//       It starts the song from its first chord; while the song plays, only the tempo changes.
//   'S' stop.
//   'Q' play position: replied 'Q', address of the chord played (low, high), 1 at the end of
//       the song else 0, check byte of those three.
//   'H' program record: data = one Intel HEX record in bytes (count, address high and low,
//       type, data, checksum), written into the program image.
// W, E, P, S and H are replied with the command and the request's check byte. A request with a
// wrong check byte, or a HEX record with a wrong checksum of its own, is replied with the
// command and the complement of the request's check byte, so that ser_verify fails it.
namespace zsolt.Device
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Threading;

    static class Device
    {
        const string Identity = "Zsolt stand-in 1.0";
        const int OwnTempo = 120;

        static readonly Encoding Code = Encoding.GetEncoding(1250);
        static readonly byte[] song = new byte[65536];
        static readonly byte[] image = new byte[65536];
        static readonly bool[] written = new bool[65536];
        static readonly List<int> chords = new List<int>();
        static readonly List<double> beats = new List<double>();
        static readonly List<string> names = new List<string>();
        static Stream input, output;
        static int tempo, chord;
        static bool playing, end;
        static DateTime next;

        static void Main(string[] args)
        {
            // Two streams: one FileStream that both reads and writes would send its read-ahead back.
            input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(Play) { IsBackground = true }.Start();
            Console.WriteLine("device ready on " + args[0]);
            while (true)
            {
                if (Next() != 0x5A)
                    continue;
                int n = Next() + Next() * 256;
                byte[] frame = new byte[n + 4];
                frame[0] = 0x5A;
                frame[1] = (byte)(n & 0xFF);
                frame[2] = (byte)(n >> 8);
                for (int k = 3; k < n + 4; k++)
                    frame[k] = (byte)Next();
                byte check = (byte)Next();
                lock (song)
                    Answer(frame, n, check, Sum(frame, 1, n + 3) == check);
            }
        }

        static int Next()
        {
            int b = input.ReadByte();
            if (b < 0)
                Environment.Exit(0);
            return b;
        }

        static byte Sum(byte[] bytes, int start, int count)
        {
            int sum = 0;
            for (int k = start; k < start + count; k++)
                sum += bytes[k];
            return (byte)(~sum & 0xFF);
        }

        static void Answer(byte[] frame, int n, byte check, bool good)
        {
            char command = (char)frame[3];
            int word = n >= 2 ? frame[4] + frame[5] * 256 : 0;
            Console.WriteLine("request " + command + " length " + n + (good ? "" : " bad check byte"));
            if (good && command == 'I')
            {
                byte[] id = Code.GetBytes(Identity);
                byte[] reply = new byte[id.Length + 3];
                reply[0] = frame[3];
                reply[1] = (byte)id.Length;
                id.CopyTo(reply, 2);
                reply[id.Length + 2] = Sum(reply, 1, id.Length + 1);
                Send(reply);
                return;
            }

            if (good && command == 'Q')
            {
                int at = chords.Count > 0 ? chords[chord] : 0;
                byte[] reply = { frame[3], (byte)(at & 0xFF), (byte)(at >> 8), (byte)(end ? 1 : 0), 0 };
                reply[4] = Sum(reply, 1, 3);
                Send(reply);
                return;
            }

            if (good && command == 'W')
                Array.Copy(frame, 6, song, word, n - 2);
            else if (good && command == 'E')
            {
                Console.WriteLine("song of " + word + " bytes:");
                Console.WriteLine(Code.GetString(song, 0, word));
                Console.WriteLine("song end");
                playing = false;
                chord = 0;
                Chords(word);
            }
            else if (good && command == 'P')
            {
                tempo = word == 0 ? OwnTempo : word;
                if (!playing)
                {
                    Console.WriteLine("play at tempo " + tempo);
                    chord = 0;
                    end = chords.Count == 0;
                    playing = !end;
                    next = DateTime.Now;
                    if (playing)
                        Chord();
                }
                else
                    Console.WriteLine("tempo " + tempo);
            }
            else if (good && command == 'S')
            {
                playing = false;
                Console.WriteLine("stop");
            }
            else if (good && command == 'H')
                good = Record(frame, n);

            Send(new byte[] { frame[3], good ? check : (byte)~check });
        }

        static void Send(byte[] reply)
        {
            output.Write(reply, 0, reply.Length);
            output.Flush();
        }

        /// <summary>
        /// Writes one Intel HEX record into the image; false when its checksum is wrong.
        /// </summary>
        static bool Record(byte[] frame, int n)
        {
            int sum = 0;
            for (int k = 4; k < n + 4; k++)
                sum += frame[k];
            int count = frame[4], address = frame[5] * 256 + frame[6], type = frame[7];
            if ((sum & 0xFF) != 0 || count + 5 != n)
            {
                Console.WriteLine("record refused at " + address.ToString("X4"));
                return false;
            }

            if (type == 0)
            {
                for (int k = 0; k < count; k++)
                {
                    image[(address + k) & 0xFFFF] = frame[8 + k];
                    written[(address + k) & 0xFFFF] = true;
                }

                Console.WriteLine("record of " + count + " bytes at " + address.ToString("X4"));
            }
            else if (type == 1)
            {
                int bytes = 0, check = 0;
                for (int k = 0; k < image.Length; k++)
                    if (written[k])
                    {
                        bytes++;
                        check = (check + image[k]) & 0xFFFF;
                    }

                Console.WriteLine("program image: " + bytes + " bytes, checksum " + check.ToString("X4"));
            }

            return true;
        }

        /// <summary>
        /// Finds the chords of the .koral section of the stored song: each ends with ';', and text
        /// in parentheses is a remark. A chord lasts as long as its first note's value, in beats
        /// of a quarter note, half as long again when dotted; a chord without a value takes no time.
        /// </summary>
        static void Chords(int length)
        {
            chords.Clear();
            beats.Clear();
            names.Clear();
            string text = Code.GetString(song, 0, length);
            int pos = text.ToLower().IndexOf(".koral");
            if (pos < 0)
                return;
            int stop = text.IndexOf("\r\n.", pos);
            if (stop < 0)
                stop = text.Length;
            int open = 0, start = -1;
            string body = "";
            for (int k = pos + 6; k < stop; k++)
            {
                char c = text[k];
                if (c == '(')
                    open++;
                else if (c == ')')
                    open--;
                else if (open == 0 && c == ';' && start >= 0)
                {
                    chords.Add(start);
                    beats.Add(Beats(body.Split(',')[0]));
                    names.Add(body);
                    start = -1;
                    body = "";
                }
                else if (open == 0 && c > ' ')
                {
                    if (start < 0)
                        start = k;
                    body += c;
                }
            }
        }

        static double Beats(string note)
        {
            note = note.TrimEnd('*', '!', '~', '%', '&', '§');
            double dot = note.EndsWith(".") ? 1.5 : 1;
            note = note.TrimEnd('.');
            int k = note.Length;
            while (k > 0 && char.IsDigit(note[k - 1]))
                k--;
            int value;
            return int.TryParse(note.Substring(k), out value) && value > 0 ? 4.0 / value * dot : 0;
        }

        /// <summary>
        /// Steps to the next chord when the one played has lasted its time at the tempo.
        /// </summary>
        static void Play()
        {
            while (true)
            {
                Thread.Sleep(5);
                lock (song)
                {
                    if (!playing || DateTime.Now < next)
                        continue;
                    chord++;
                    if (chord < chords.Count)
                        Chord();
                    else
                    {
                        chord--;
                        playing = false;
                        end = true;
                        Console.WriteLine("song ended");
                    }
                }
            }
        }

        static void Chord()
        {
            next = next.AddMilliseconds(beats[chord] * 60000 / tempo);
            Console.WriteLine("chord " + (chord + 1) + " at " + chords[chord] + ": " + names[chord]);
        }
    }
}

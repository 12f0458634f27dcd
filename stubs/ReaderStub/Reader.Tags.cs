// Stand-in for the RFID reader (not the real device): inventory, read, write, lock and kill on
// the tags of the tags file, by the request's antennas, match, areas, addresses and password.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace ReaderStub
{
    partial class Reader
    {
        string readEndControl = "00011201";

        /// <summary>A match filter: bank, start bit, bit count and the bits.</summary>
        class Match
        {
            public int Area, StartBit, Bits;
            public byte[] Data;
        }

        /// <summary>What an inventory or read asks of each tag.</summary>
        class Wanted
        {
            public int TidMode = -1, TidWords;
            public int[] User, Reserved, EpcBank;
            public byte[] Password;
        }

        static Match ReadMatch(Req req)
        {
            Req m = new Req(req.Var());
            var match = new Match { Area = m.U8(), StartBit = m.U16(), Bits = m.U8() };
            match.Data = m.Rest();
            return match;
        }

        /// <summary>The tags in the field of the chosen antennas that fit the match, if any.</summary>
        IEnumerable<StubTag> InField(uint ants, Match match, bool gb)
        {
            return tags.Where(t => !t.Killed && t.Gb == gb && t.Ant >= 1 && t.Ant <= 8 && (ants >> (t.Ant - 1) & 1) == 1
                && (match == null || t.Matches(match.Area, match.StartBit, match.Bits, match.Data)));
        }

        void Inventory(string control, Req req)
        {
            uint ants = req.U32();
            int mode = req.U8();
            Match match = null;
            var wanted = new Wanted();
            int code = ants == 0 ? 1 : 0;
            while (req.Left > 0 && code == 0)
            {
                switch (req.U8())
                {
                    case 1:
                        match = ReadMatch(req);
                        if (match.Area < 1 || match.Area > 3) code = 2;
                        break;
                    case 2: wanted.TidMode = req.U8(); wanted.TidWords = req.U8(); break;
                    case 3: wanted.User = new[] { req.U16(), req.U8() }; break;
                    case 4: wanted.Reserved = new[] { req.U16(), req.U8() }; break;
                    case 5: wanted.Password = req.Rest(); break;
                    case 7: req.U8(); break;
                    case 9: req.U8(); wanted.EpcBank = new[] { req.U8(), req.U8() }; break;
                    default: code = 6; break;
                }
            }
            if (mode > 1) code = 6;
            Send(control, new Rep().U8(code).ToString());
            if (code != 0)
                return;
            readEndControl = "00011201";
            Rounds(mode, () =>
            {
                foreach (StubTag tag in InField(ants, match, false))
                    Send("00011200", TagReply(tag, wanted));
            });
        }

        void InventoryGB(string control, Req req)
        {
            uint ants = req.U32();
            int mode = req.U8();
            int code = ants == 0 ? 1 : mode > 1 ? 5 : 0;
            Send(control, new Rep().U8(code).ToString());
            if (code != 0)
                return;
            readEndControl = "00011231";
            Rounds(mode, () =>
            {
                foreach (StubTag tag in InField(ants, null, true))
                    Send("00011230", new Rep().Var(tag.Epc).U16(tag.Epc.Length).U8(tag.Ant).Pid(1).U8(RssiCode(tag.Rssi)).ToString());
            });
        }

        /// <summary>
        /// One round for a single inventory, then its end; rounds every 300 ms for a repeat
        /// inventory until a stop command ends it.
        /// </summary>
        void Rounds(int mode, Action round)
        {
            round();
            if (mode == 0)
            {
                // The round ends a moment after its last tag, as the reader's own round does.
                string end = readEndControl;
                System.Threading.Tasks.Task.Delay(200).ContinueWith(_ => { lock (sync) Send(end, "00"); });
                return;
            }
            inventoryRunning = true;
            new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(300);
                    lock (sync)
                    {
                        if (!inventoryRunning) return;
                        round();
                    }
                }
            }) { IsBackground = true }.Start();
        }

        string TagReply(StubTag tag, Wanted wanted)
        {
            byte[] epcBank = tag.EpcBank;
            var rep = new Rep().Var(tag.Epc).Bytes(new[] { epcBank[2], epcBank[3] }).U8(tag.Ant).Pid(1).U8(RssiCode(tag.Rssi));
            var banks = new List<KeyValuePair<int, byte[]>>();
            int result = 0;
            if (wanted.TidMode >= 0)
                banks.Add(new KeyValuePair<int, byte[]>(3, wanted.TidMode == 0 ? tag.Tid : Words(tag.Tid, 0, wanted.TidWords)));
            if (wanted.User != null)
                banks.Add(new KeyValuePair<int, byte[]>(4, Words(tag.User, wanted.User[0], wanted.User[1])));
            if (wanted.Reserved != null)
            {
                int from = wanted.Reserved[0], to = from + Math.Max(wanted.Reserved[1], 1);
                bool guarded = (from < 2 && tag.Locks[StubTag.KillArea] % 2 == 1) || (from < 4 && to > 2 && tag.Locks[StubTag.AccessArea] % 2 == 1);
                if (guarded && !PasswordFits(tag, wanted.Password))
                    result = 5;
                banks.Add(new KeyValuePair<int, byte[]>(5, Words(tag.Reserved, wanted.Reserved[0], wanted.Reserved[1])));
            }
            if (wanted.EpcBank != null)
                banks.Add(new KeyValuePair<int, byte[]>(10, Words(epcBank, wanted.EpcBank[0], wanted.EpcBank[1])));
            if (result == 0 && banks.Any(b => b.Value == null))
                result = 4;
            if (result != 0)
                return rep.Pid(2).U8(result).ToString();
            foreach (var bank in banks)
                rep.Pid(bank.Key).Var(bank.Value);
            rep.Pid(8).U32((uint)Channel()).Pid(9).U8(tag.Epc.LastOrDefault() & 0x7F);
            if (tag.Sensor.HasValue) rep.Pid(17).U16(tag.Sensor.Value);
            if (tag.Temperature.HasValue) rep.Pid(18).U16(tag.Temperature.Value);
            return rep.ToString();
        }

        /// <summary>Words of a bank; a count of 0 reads to the end; null past the end.</summary>
        static byte[] Words(byte[] bank, int start, int count)
        {
            int from = start * 2, length = count == 0 ? bank.Length - from : count * 2;
            if (from > bank.Length || length < 0 || from + length > bank.Length)
                return null;
            return bank.Skip(from).Take(length).ToArray();
        }

        /// <summary>The channel in kHz: the first fixed point, or the range's first channel.</summary>
        int Channel()
        {
            var bands = new Dictionary<int, int[]> { { 0, new[] { 920625, 250 } }, { 3, new[] { 902750, 500 } }, { 4, new[] { 865700, 600 } }, { 5, new[] { 916800, 1200 } }, { 10, new[] { 916800, 1200 } } };
            int[] band = bands[freqRange];
            return band[0] + band[1] * (freqMode == 0 && points.Length > 0 ? points[0] : 0);
        }

        /// <summary>The reader's RSSI code for a level in dBm, as the library decodes it.</summary>
        static int RssiCode(int dbm)
        {
            for (int i = 0; i < 255; i++)
                if ((int)(20 * Math.Log10(Math.Pow(2, (i >> 3) & 0x1F) * (1 + (i & 7) / 8.0)) - 110) == dbm)
                    return i;
            return 0;
        }

        static bool PasswordFits(StubTag tag, byte[] password)
        {
            uint given = 0;
            foreach (byte b in password ?? new byte[0])
                given = given << 8 | b;
            return tag.AccessPassword == 0 || given == tag.AccessPassword;
        }

        /// <summary>
        /// Reads the optional match (PID 01) and password (PID 02) of a write or lock; false when
        /// the bytes are not in that form.
        /// </summary>
        static bool ReadOptions(byte[] rest, out Match match, out byte[] password)
        {
            match = null;
            password = null;
            try
            {
                var req = new Req(rest);
                while (req.Left > 0)
                {
                    int pid = req.U8();
                    if (pid == 1 && match == null && password == null) match = ReadMatch(req);
                    else if (pid == 2 && password == null) password = req.Rest();
                    else return false;
                }
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        int Write(Req req)
        {
            uint ants = req.U32();
            int area = req.U8(), word = req.U16();
            byte[] rest = req.Rest(), data = null;
            Match match = null;
            byte[] password = null;
            var withData = new Req(rest);
            if (rest.Length >= 2)
            {
                data = withData.Var();
                if (!ReadOptions(withData.Rest(), out match, out password))
                    data = null;
            }
            if (data == null && !ReadOptions(rest, out match, out password))
                return 3;
            if (ants == 0) return 1;
            if (match != null && (match.Area < 1 || match.Area > 3)) return 2;
            if (area > 3 || data == null || data.Length == 0 || data.Length % 2 != 0 || (area == 1 && word < 2)) return 3;
            StubTag tag = InField(ants, match, false).FirstOrDefault();
            if (tag == null) return 0x0A;
            for (int w = word; w < word + data.Length / 2; w++)
            {
                int state = tag.Locks[StubTag.LockAreaOf(area, w)];
                if (state == StubTag.PermaLocked) return 7;
                if (state == StubTag.Locked && (tag.AccessPassword == 0 || !PasswordFits(tag, password))) return 8;
            }
            if (password != null && !PasswordFits(tag, password)) return 8;
            byte[] bank = tag.Bank(area);
            int end = (word + data.Length / 2) * 2;
            if (end > bank.Length && !(area == 1 && end <= 4 + 62)) return 6;
            if (end > bank.Length) Array.Resize(ref bank, end);
            Array.Copy(data, 0, bank, word * 2, data.Length);
            tag.SetBank(area, bank);
            return 0;
        }

        int Lock(Req req)
        {
            uint ants = req.U32();
            int lockArea = req.U8(), lockType = req.U8();
            Match match = null;
            byte[] password = null;
            if (!ReadOptions(req.Rest(), out match, out password)) return 3;
            if (ants == 0) return 1;
            if (match != null && (match.Area < 1 || match.Area > 3)) return 2;
            if (lockArea > 4 || lockType > 3) return 3;
            StubTag tag = InField(ants, match, false).FirstOrDefault();
            if (tag == null) return 0x0A;
            if (!PasswordFits(tag, password)) return 8;
            int state = tag.Locks[lockArea];
            if ((state == StubTag.PermaOpen || state == StubTag.PermaLocked) && state != lockType) return 7;
            tag.Locks[lockArea] = lockType;
            return 0;
        }

        int Kill(Req req)
        {
            uint ants = req.U32();
            byte[] rest = req.Rest();
            Match match = null;
            byte[] password = new byte[0];
            var options = new Req(rest);
            bool matchOnly = rest.Length >= 3 && rest[0] == 1 && 3 + (rest[1] << 8 | rest[2]) == rest.Length;
            if (!matchOnly && rest.Length > 0)
                password = options.Bytes(Math.Min(4, rest.Length));
            if (options.Left > 0)
            {
                if (options.U8() != 1) return 2;
                match = ReadMatch(options);
            }
            if (ants == 0) return 1;
            if (match != null && (match.Area < 1 || match.Area > 3)) return 2;
            StubTag tag = InField(ants, match, false).FirstOrDefault();
            if (tag == null) return 7;
            uint given = 0;
            foreach (byte b in password)
                given = given << 8 | b;
            if (tag.KillPassword == 0 || given != tag.KillPassword) return 5;
            tag.Killed = true;
            return 0;
        }
    }
}

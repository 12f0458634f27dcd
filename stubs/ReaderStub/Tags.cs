// Stand-in for the RFID reader (not the real device): the tags in its field, loaded from a text
// file, with their memory banks, locks and kill state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalmeRen;

namespace ReaderStub
{
    /// <summary>One tag: its banks as bytes, a lock state per lock area, and its sensor values.</summary>
    class StubTag
    {
        // Lock areas as the library numbers them: kill password, access password, EPC, TID, user.
        public const int KillArea = 0, AccessArea = 1, EpcArea = 2, TidArea = 3, UserArea = 4;
        // Lock states: open, locked, permanently open, permanently locked.
        public const int Open = 0, Locked = 1, PermaOpen = 2, PermaLocked = 3;

        public byte[] Epc = new byte[0], Tid = new byte[0], User = new byte[0], Reserved = new byte[8];
        public int[] Locks = new int[5];
        public int Ant = 1, Rssi = -60;
        public short? Temperature;
        public ushort? Sensor;
        public bool Gb, Killed;

        /// <summary>The EPC bank: CRC word, PC word, then the EPC.</summary>
        public byte[] EpcBank
        {
            get
            {
                byte[] bank = new byte[4 + Epc.Length];
                ushort pc = (ushort)((Epc.Length / 2) << 11);
                bank[2] = (byte)(pc >> 8);
                bank[3] = (byte)pc;
                Array.Copy(Epc, 0, bank, 4, Epc.Length);
                ushort crc = (ushort)~Tools.CRC16_CCITT(bank.Skip(2).ToArray(), bank.Length - 2);
                bank[0] = (byte)(crc >> 8);
                bank[1] = (byte)crc;
                return bank;
            }
        }

        public uint AccessPassword { get { return Word32(Reserved, 4); } }
        public uint KillPassword { get { return Word32(Reserved, 0); } }

        static uint Word32(byte[] b, int at)
        {
            return b.Length < at + 4 ? 0 : (uint)(b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3]);
        }

        /// <summary>The bank by the write area number: reserved 0, EPC 1, TID 2, user 3.</summary>
        public byte[] Bank(int area)
        {
            return area == 0 ? Reserved : area == 1 ? EpcBank : area == 2 ? Tid : User;
        }

        public void SetBank(int area, byte[] bank)
        {
            if (area == 0) Reserved = bank;
            else if (area == 1) Epc = bank.Skip(4).ToArray();
            else if (area == 2) Tid = bank;
            else User = bank;
        }

        /// <summary>The lock area that guards a word of a write area.</summary>
        public static int LockAreaOf(int area, int word)
        {
            return area == 0 ? (word < 2 ? KillArea : AccessArea) : area == 1 ? EpcArea : area == 2 ? TidArea : UserArea;
        }

        /// <summary>True when the bits of a bank from startBit on equal the given data bits.</summary>
        public bool Matches(int matchArea, int startBit, int bitCount, byte[] data)
        {
            byte[] bank = matchArea == 1 ? EpcBank : matchArea == 2 ? Tid : matchArea == 3 ? User : null;
            if (bank == null || startBit + bitCount > bank.Length * 8 || bitCount > data.Length * 8)
                return false;
            for (int i = 0; i < bitCount; i++)
            {
                int a = startBit + i;
                if (((bank[a / 8] >> (7 - a % 8)) & 1) != ((data[i / 8] >> (7 - i % 8)) & 1))
                    return false;
            }
            return true;
        }

        public static List<StubTag> Load(string path)
        {
            var tags = new List<StubTag>();
            foreach (string line in File.ReadAllLines(path))
            {
                string text = line.Trim();
                if (text == "" || text.StartsWith("#"))
                    continue;
                var tag = new StubTag();
                tag.Locks[TidArea] = PermaLocked;
                foreach (string field in text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] kv = field.Split('=');
                    string value = kv.Length > 1 ? kv[1] : "";
                    switch (kv[0].ToLowerInvariant())
                    {
                        case "epc": tag.Epc = Tools.HexStringToByteArray(value); break;
                        case "tid": tag.Tid = Tools.HexStringToByteArray(value); break;
                        case "user": tag.User = Tools.HexStringToByteArray(value); break;
                        case "reserved": tag.Reserved = Tools.HexStringToByteArray(value); break;
                        case "ant": tag.Ant = int.Parse(value); break;
                        case "rssi": tag.Rssi = int.Parse(value); break;
                        case "temp": tag.Temperature = short.Parse(value); break;
                        case "sensor": tag.Sensor = ushort.Parse(value); break;
                        case "moisture":
                            if (tag.Reserved.Length < 24)
                                Array.Resize(ref tag.Reserved, 24);
                            short moisture = short.Parse(value);
                            tag.Reserved[22] = (byte)(moisture >> 8);
                            tag.Reserved[23] = (byte)moisture;
                            break;
                        case "gb": tag.Gb = true; break;
                        default: throw new FormatException("Unknown tag field: " + field);
                    }
                }
                tags.Add(tag);
            }
            return tags;
        }
    }
}

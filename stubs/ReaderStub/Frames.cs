// Stand-in for the RFID reader (not the real device): reading a request's fields and writing a
// reply's, in the byte order of the reader's frame protocol (big-endian).
using System;
using System.Text;
using DalmeRen;

namespace ReaderStub
{
    /// <summary>Reads the data field of a request, front to back.</summary>
    class Req
    {
        readonly byte[] data;
        int at;

        public Req(byte[] data) { this.data = data; }

        public int Left { get { return data.Length - at; } }
        public int Peek { get { return data[at]; } }
        public int U8() { Need(1); return data[at++]; }
        public int U16() { Need(2); at += 2; return data[at - 2] << 8 | data[at - 1]; }
        public uint U32() { return (uint)(U16() << 16 | U16()); }
        public byte[] Bytes(int count)
        {
            Need(count);
            byte[] part = new byte[count];
            Array.Copy(data, at, part, 0, count);
            at += count;
            return part;
        }
        public byte[] Rest() { return Bytes(Left); }
        /// <summary>A field with a 2-byte length before it.</summary>
        public byte[] Var() { return Bytes(U16()); }

        void Need(int count)
        {
            if (Left < count)
                throw new FormatException("Request too short.");
        }
    }

    /// <summary>Builds the data field of a reply as hex text.</summary>
    class Rep
    {
        readonly StringBuilder hex = new StringBuilder();

        public Rep U8(int value) { hex.Append(((byte)value).ToString("X2")); return this; }
        public Rep U16(int value) { hex.Append(((ushort)value).ToString("X4")); return this; }
        public Rep U32(uint value) { hex.Append(value.ToString("X8")); return this; }
        public Rep Bytes(byte[] bytes) { hex.Append(Tools.ByteArrayToHexString(bytes, bytes.Length, false)); return this; }
        public Rep Var(byte[] bytes) { return U16(bytes.Length).Bytes(bytes); }
        public Rep Ascii(string text) { return Var(Encoding.ASCII.GetBytes(text)); }
        public Rep Pid(int pid) { return U8(pid); }
        public override string ToString() { return hex.ToString(); }
    }
}

/*
 * Pairs a CSMode byte with a 16-bit ServerPort, which covers 0 to 65535.
 */
using System;

namespace DalmeRen
{
    public struct TcpMode
    {
        public byte CSMode;
        public UInt16 ServerPort;
    }
}

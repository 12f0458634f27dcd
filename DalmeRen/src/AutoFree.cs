/*
 * Pairs a one-byte OpenClose flag with a 16-bit unsigned FreeTime value.
 */
using System;

namespace DalmeRen
{
    public struct AutoFree
    {
        public byte OpenClose;
        public UInt16 FreeTime;
    }
}

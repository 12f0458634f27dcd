/*
 * Pairs a 16-bit RepeatTime with an RssiMax kept as a string.
 */
using System;

namespace DalmeRen
{
    public struct Filter
    {
        public UInt16 RepeatTime;
        public string RssiMax;
    }
}

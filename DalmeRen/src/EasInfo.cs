/*
 * Combines match fields (an area byte, a 16-bit start, and data and mask strings) with separate
 * EasAction values for the matched and unmatched cases.
 */
using System;

namespace DalmeRen
{
    public struct EasInfo
    {
        public byte AlarmOnOff;
        public byte MatchArea;
        public UInt16 MatchStart;
        public string MatchData;
        public string Mask;
        public EasAction EASMatchedAction;
        public EasAction EASUnMatchedAction;
    }
}

/*
 * Picks Ant slots and a match filter like the kill settings, and adds LockArea and LockType as raw
 * bytes plus a string Password.
 */
using System;

namespace DalmeRen
{
    public struct LockParameters
    {
        public bool Ant1;
        public bool Ant2;
        public bool Ant3;
        public bool Ant4;
        public bool Ant5;
        public bool Ant6;
        public bool Ant7;
        public bool Ant8;

        /// <summary>
        /// LockArea and LockType are plain bytes here and are not typed by any enum in Types.
        /// </summary>
        public Byte LockArea;
        public Byte LockType;
        public Types.MatchArea MatchArea;
        public String MatchData;
        public int MatchStartAddress;
        public String Password;
    }
}

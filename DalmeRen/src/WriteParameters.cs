/*
 * Describes a tag write: eight Ant flags, a match filter, the target DataArea, a 32-bit word start
 * address, WriteData as a string and a Password.
 */
using System;

namespace DalmeRen
{
    public struct WriteParameters
    {
        public bool Ant1;
        public bool Ant2;
        public bool Ant3;
        public bool Ant4;
        public bool Ant5;
        public bool Ant6;
        public bool Ant7;
        public bool Ant8;
        public Types.MatchArea MatchArea;
        public string MatchData;
        public int MatchStartAddress;
        /// <summary>
        /// WriteTagArea.Reserved is 0, so a default-constructed struct targets Reserved unless
        /// DataArea is set.
        /// </summary>
        public Types.WriteTagArea DataArea;

        public Int32 WordStartAddress;
        public string WriteData; 
        public string Password;
    }
}

/*
 * Describes a tag read: eight Ant flags, a match filter, the TagArea to read, the TID mode, a
 * start address, a length and a Password string.
 */
namespace DalmeRen
{
    public struct ReadParameters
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
        public Types.TagArea ReadTagArea;
        public int MatchStartAddress;
        public string MatchData;
        /// <summary>
        /// TIDMode.Adaptive is 0, so a default-constructed struct starts in Adaptive mode.
        /// </summary>
        public Types.TIDMode TIDMode;
        public int StartAddress;
        /// <summary>
        /// Being a byte, ReadDataLength limits a single request to at most 255.
        /// </summary>
        public byte ReadDataLength;  
        public string Password;
    }
}

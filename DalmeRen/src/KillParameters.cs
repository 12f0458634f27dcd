/*
 * Selects Ant slots with eight flags, then matches tags through MatchArea, a start address and
 * data, with Password supplied as a string.
 */
namespace DalmeRen
{
    public struct KillParameters
    {

        public bool Ant1;
        public bool Ant2;
        public bool Ant3;
        public bool Ant4;
        public bool Ant5;
        public bool Ant6;
        public bool Ant7;
        public bool Ant8;

        public string Password;
        /// <summary>
        /// Because MatchArea.None is 0, a default-constructed struct starts with None here.
        /// </summary>
        public Types.MatchArea MatchArea;
        public string MatchData;
        public int MatchStartAddress;
    }
}

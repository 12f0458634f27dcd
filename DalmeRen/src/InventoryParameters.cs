/*
 * Describes an inventory request: eight Ant flags choose the slots that take part, MatchArea with
 * a start address and data narrows the tags, and four bank flags choose what is read.
 */
namespace DalmeRen
{
    public struct InventoryParameters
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
        public int MatchStartAddress;
        public string MatchData;
        public Types.InventoryMode SingleOrRepeat;
        public bool ReadEPCBank;
        public bool ReadTIDArea;
        public bool ReadUserArea;
        public bool ReadReservedArea;
        /// <summary>
        /// InventoryType numbering starts at EPC = 1, so a default-constructed struct holds 0 here,
        /// which matches no named member.
        /// </summary>
        public Types.InventoryType InventoryType;
    }
}

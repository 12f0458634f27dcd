/*
 * Holds one nullable byte for each of Ant1 through Ant8, so a null field leaves that slot without
 * a value.
 */
namespace DalmeRen
{
    public struct AntPower
    {
        public byte? Ant1;
        public byte? Ant2;
        public byte? Ant3;
        public byte? Ant4;
        public byte? Ant5;
        public byte? Ant6;
        public byte? Ant7;
        public byte? Ant8;
    }
}

/*
 * Holds four one-byte settings, EPCSpeed, QValue, Session and SearchType, as a value type.
 */
namespace DalmeRen
{
    public struct EPCBaseband
    {
        public byte EPCSpeed;
        public byte QValue;
        public byte Session;
        public byte SearchType;
    }
}

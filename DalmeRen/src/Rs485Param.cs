/*
 * Pairs an Address byte with a BaudrateIndex byte, both ranging from 0 to 255.
 */
namespace DalmeRen
{
    public struct Rs485Param
    {
        public byte Address;
        public byte BaudrateIndex;
    }
}

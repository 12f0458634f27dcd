/*
 * Pairs a FreqAutoFixed byte with a PointIndexList held as one string.
 */
namespace DalmeRen
{
    public struct Frequency
    {
        public byte FreqAutoFixed;
        public string PointIndexList;
    }
}

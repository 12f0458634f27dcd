/*
 * Holds three bytes, Param1, Param2 and an OnOff flag, as a value type.
 */
namespace DalmeRen
{
    public struct TcpHighSpeed
    {
        public byte Param1;
        public byte Param2;
        public byte OnOff;
    }
}

/*
 * Holds one byte each for GPI1 through GPI4, four values in all.
 */
namespace DalmeRen
{
    public struct GPIState
    {
        public byte GPI1;
        public byte GPI2;
        public byte GPI3;
        public byte GPI4;
    }
}

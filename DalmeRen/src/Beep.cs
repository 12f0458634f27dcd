/*
 * Groups two one-byte settings, BeepOrOff and OnlyoneOrKeep, as a plain value type.
 */
namespace DalmeRen
{
    public struct Beep
    {
        public byte BeepOrOff;
        public byte OnlyoneOrKeep;
    }
}

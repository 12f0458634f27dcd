/*
 * Holds four strings, GPO1 through GPO4, the same fields EasAction carries beside KeepTime.
 */
namespace DalmeRen
{
    public struct GPO
    {
        public string GPO1;
        public string GPO2;
        public string GPO3;
        public string GPO4;
    }
}

/*
 * Pairs a 16-bit KeepTime with four strings, GPO1 through GPO4.
 */
using System;

namespace DalmeRen
{
    public struct EasAction
    {
        public UInt16 KeepTime;
        public string GPO1;
        public string GPO2;
        public string GPO3;
        public string GPO4;
    }
}

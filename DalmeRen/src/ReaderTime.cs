/*
 * Holds the UTC seconds and microseconds as two strings, not numeric values.
 */
using System;

namespace DalmeRen
{
    public struct ReaderTime
    {
        public System.String UTCSecond;
        public System.String UTCMicrosecond;
    }
}

/*
 * Holds two 16-bit unsigned values, AntMax and FreqPoint, each from 0 to 65535.
 */
using System;

namespace DalmeRen
{
    public struct ResidenceTime
    {
        public UInt16 AntMax;
        public UInt16 FreqPoint;
    }
}

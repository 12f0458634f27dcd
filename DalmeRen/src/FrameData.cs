/*
 * Holds a frame as six string parts, from Header through CheckCode, each kept as text rather than
 * bytes.
 */
using System;

namespace DalmeRen
{
    public struct FrameData
    {
        public String Header;
        public String ControlProtocol;
        public string SerialDeviceMac;
        public string DataLength;
        public String DataParams;
        public String CheckCode;
    }
}

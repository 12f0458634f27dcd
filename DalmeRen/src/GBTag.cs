/*
 * Describes one read result: tag code and its 16-bit length, AntID, a read status byte, TID, user
 * data, and RSSI as both a byte and an int.
 */
using System;

namespace DalmeRen
{
    public struct GBTag
    {
        public string TagCode;
        public UInt16 TagLength;
        public byte AntID;
        public byte RssiTmp;
        public byte ReadResult;
        public string TID;
        public string UserData;
        public int Rssi;
    }
}

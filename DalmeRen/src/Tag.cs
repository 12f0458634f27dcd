using System;

namespace DalmeRen
{
    public struct Tag
    {
        public string EPC;
        public string PC;
        public byte AntID;
        public byte ReadResult;
        public string TID;
        public string UserData;	//User Data
        public string ReservedData;	//Reserved area data
        public byte ChildAntID;		//The child antenna ID of the tag
        /// <summary>
        /// This is 32-bit unsigned, so it cannot hold negative values.
        /// </summary>
        public uint UTCTime;
        public uint Channel;		//Channel number on which the tag was identified
        public string EPCBank;
        /// <summary>
        /// The CL27 sensor value is unsigned, while the CL31 temperature below is signed and can be
        /// negative.
        /// </summary>
        public UInt16 CL27TemperatureSensorData;
        public System.Int16 CL31TagTemperatureData; //Temperature value of the temperature tag
        public System.Int16 MoistureData;	//Moisture level of the moisture tag
        public double TemperatureData;          //temperature data

        /// <summary>
        /// Phase and Rssi are strings here, whereas GBTag keeps Rssi as an int.
        /// </summary>
        public string Phase;
        public string Rssi;
    }
}

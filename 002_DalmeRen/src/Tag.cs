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
        public string ReservedData;	//Reservedareadata
        public byte ChildAntID;		//ThechildantennaIDofthelabel
        /// <summary>
        /// This is 32-bit unsigned, so it cannot hold negative values.
        /// </summary>
        public uint UTCTime;
        public uint Channel;		//channelnumberonwhichthecardwasidentified
        public string EPCBank;
        /// <summary>
        /// The CL27 sensor value is unsigned, while the CL31 temperature below is signed and can be
        /// negative.
        /// </summary>
        public UInt16 CL27TemperatureSensorData;
        public System.Int16 CL31TagTemperatureData; //temperature value of temperature label
        public System.Int16 MoistureData;	//MoisturelevelofMoisturelabel
        public double TemperatureData;          //temperature data

        /// <summary>
        /// Phase and Rssi are strings here, whereas GBTag keeps Rssi as an int.
        /// </summary>
        public string Phase;
        public string Rssi;
    }
}

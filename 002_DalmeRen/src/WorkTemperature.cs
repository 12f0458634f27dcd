using System;

namespace DalmeRen
{
    /// <summary>
    /// Both temperatures are strings, so comparing them needs parsing first.
    /// </summary>
    public struct WorkTemperature
    {
        public String TemperatureWork;      //℃temperatureworks
        public String TemperatureThreshold;    //℃TemperatureThreshold Value
    }
}

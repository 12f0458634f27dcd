using System;

namespace DalmeRen
{
    /// <summary>
    /// Both temperatures are strings, so comparing them needs parsing first.
    /// </summary>
    public struct WorkTemperature
    {
        public String TemperatureWork;      //℃ Working temperature
        public String TemperatureThreshold;    //℃ Temperature threshold value
    }
}

/*
 * Holds OnOff and OverrunAction bytes, with the threshold and current temperature kept as strings.
 */
namespace DalmeRen
{
    public struct TemperatureControl
    {
        public byte OnOff;
        public string TemperatureThreshold;
        public byte OverrunAction;
        public string CurrentTemperature;
    }
}

/*
 * Holds start and stop condition bytes, a bound command string, a 16-bit delay and a report flag
 * byte.
 */
using System;

namespace DalmeRen
{
    public struct GPITriggerParams
    {
        public byte TriggerStartCondition;
        public string TriggerBindCommand;
        public byte TriggerStopCondition;
        public UInt16 DelayTime;
        public byte ReportOnOff;
    }
}

/*
 * Mirrors the GPITriggerParams fields but adds a port byte and types ReportOnOff as
 * Types.ReportOnOff rather than a raw byte.
 */
using System;

namespace DalmeRen
{
    public struct GPITriggerParamsSetting
    {
        public byte port;
        public byte TriggerStartCondition;

        public String TriggerBindCommand;
        public byte TriggerStopCondition;
        public UInt16 DelayTime;

        public Types.ReportOnOff ReportOnOff;
    }
}

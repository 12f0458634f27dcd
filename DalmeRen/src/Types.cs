/*
 * Gathers the shared enumerations that the settings structs use for modes, areas, triggers,
 * results and value encodings. They are nested in one class and referred to as Types.Name. Several
 * enums reuse names such as EPC or Reserved with different numbers, so a value must be cast only
 * to the enum it came from.
 */
using System;

namespace DalmeRen
{
    public class Types
    {
        /// <summary>
        /// The class holds no state and this constructor does nothing; the nested enums are reached
        /// through the type name.
        /// </summary>
        public Types()
        {


        }


        /// <summary>
        /// With no explicit values, members number 0 to 4 in order, so _9600 is 0 and _460800 is 4.
        /// The underscore is needed because an identifier cannot start with a digit.
        /// </summary>
        public enum Baudrate
        {
            _9600,
            _19200,
            _115200,
            _230400,
            _460800
        }

        public enum ConnectState
        {
            Success = 0,
            Failed
        }

        public enum CSMode
        {
            Server = 0,
        }

        public enum CloseOpen
        {
            Close = 0,
            Open = 1,
        }

        /// <summary>
        /// Numbering is implicit from None = 0, so U32_IP is 1 and U8_N_PHASE is 10; inserting a
        /// member shifts every later value.
        /// </summary>
        public enum DataType
        {
            None,
            U32_IP,
            S16,
            U8_N_JOIN_COMMA,
            U8_N_ASCII2STRING,
            U8_N_INT2DATETIME,
            U8_N_ASCII2DATETIME,
            U8_N_VERSION,
            UTC_SECOND,
            U8_N_RSSI,
            U8_N_PHASE,
        }

        /// <summary>
        /// Unlike MatchArea, EPC is 0 here and there is no None member, so the same name maps to
        /// different numbers in the two enums.
        /// </summary>
        public enum EasMatchArea
        {
            EPC = 0,
            TID = 1,
            Userdata = 2,
            Reserved = 3
        }

        public enum EthernetIPType
        {
            Automatic = 0,
            StaticIP = 1
        }

        public enum FrequencyAutoFixed
        {
            Fixed_frequency = 0,
            Auto_frequency = 1
        }

        /// <summary>
        /// Numbering is zero-based, so GPI1 is 0 and GPI4 is 3.
        /// </summary>
        public enum GPITriggerPorts
        {
            GPI1,
            GPI2,
            GPI3,
            GPI4
        }

        public enum GPITriggerStartConditions
        {
            Off = 0,
            Low_level = 1,
            High_level = 2,
            Rising_edge = 3,
            Falling_edge = 4,
            Any_edge = 5
        }

        /// <summary>
        /// Implicit values match the start conditions, from Off = 0 through Any_edge = 5, and
        /// Delay_stop adds 6, which has no start counterpart.
        /// </summary>
        public enum GPITriggerStopConditions
        {
            Off,
            Low_level,
            High_level,
            Rising_edge,
            Falling_edge,
            Any_edge,
            Delay_stop
        }

        public enum GPOStatus
        {
            Low_level = 0,
            High_level = 1
        }

        public enum GetParamCount
        {
            GetGpiTrigger = 1
        }

        public enum InventoryMode
        {
            Single,
            Repeat
        }

        /// <summary>
        /// Numbering starts at 1, so default(InventoryType) is 0, which names no member.
        /// </summary>
        public enum InventoryType
        {
            EPC = 1,
            Temperature = 2,
            Moisture = 3
        }

        /// <summary>
        /// None is 0, so it is the default of any field of this type.
        /// </summary>
        public enum MatchArea
        {
            None = 0,
            EPC = 1,
            TID = 2,
            User = 3,
        }

        public enum OnOff
        {
            Off = 0,
            On = 1,
        }

        /// <summary>
        /// PortHandler.PortProtocolType takes one of these values.
        /// </summary>
        public enum ProtocolTypes
        {
            TCP = 0,
            TCPS = 1,
            VCP_RS232 = 2,
            VCP_RS485 = 3
        }

        public enum ReadEndReasonCode
        {
            ReadSuccessed = 0,
            StopCommandReceived = 1,
            HardwareFailureReadInterrupt = 2,
        }

        public enum ReadResult
        {
            ReadSuccessed = 0,
            TagNoResponse = 1,
            CRCError = 2,
            DataAreaLocked = 3,
            DataAreaOverFlow = 4,
            PasswordError = 5,
            OtherTagError = 6,
            OtherReaderError = 7
        }

        public enum ReportOnOff
        {
            ReportOff = 0,
            ReportOn = 1,
        }

        /// <summary>
        /// The literals 00 and 01 are plain decimal in C#, so Adaptive is 0 and FixedLength is 1.
        /// </summary>
        public enum TIDMode
        {
            Adaptive = 00,
            FixedLength = 01
        }

        /// <summary>
        /// There is no zero member; EPC starts at 1 and Reserved is 4.
        /// </summary>
        public enum TagArea
        {

            EPC = 1,
            TID = 2,
            User = 3,
            Reserved = 4
        }

        /// <summary>
        /// DataPIDValueType.ValueType holds one of these, and None = 0 is its default.
        /// </summary>
        public enum ValueType
        {
            None = 0,
            IPToHex = 1,
            ByteToHex = 2,
            Int16ToHex = 3,
            UIntToHex = 4,
            ShortToHex = 5,
            StringToHex = 6,
            HexNeedLength = 7,
            NullNeedLength = 8
        }

        /// <summary>
        /// Reserved is 0 here but 4 in TagArea, so values from the two enums are not
        /// interchangeable.
        /// </summary>
        public enum WriteTagArea
        {
            Reserved = 0,
            EPC = 1,
            TID = 2,
            User = 3
        }


    }
}

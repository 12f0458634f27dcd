/*
 * Holds the reader protocol's constants: the frame header and each command code as hex text,
 * grouped by region, followed by static Parameter lists. Each list lays out the fields of one kind
 * of data by name, byte length, data type, PID number and variable-length flag. The command codes
 * and the lists are not linked inside this class; each list is named after the data it describes,
 * such as PID_Power for antenna power. The lists are public static mutable fields, so every user
 * shares one instance, and a change made through one reference is seen by all.
 */
using System.Collections.Generic;
using System.Runtime;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace DalmeRen
{
    /// <summary>
    /// 与设备交互协议常量定义
    /// </summary>
    public class Const
    {
        #region 模块一：软件设置
        /// <summary>
        /// The header is two hex digits of text and every command code is eight, and each code
        /// below is distinct. Most codes begin 000101, 000102 or 000104. The heartbeat,
        /// inventory-tag, read-end, GB-tag, MCU-temperature and trigger codes begin 000111 or
        /// 000112 instead. The restore, restart and temperature-control codes sit in later regions
        /// but still begin 000101, so check every region before adding a code.
        /// </summary>
        public const string FRAME_HEADER = "5A";                                                 //帧头
        /// <summary>
        /// 获取读写器信息
        /// </summary>
        public const string FRAME_CTRL_PPROT_GET_READER_INFO = "00010100";
        /// <summary>
        /// 获取基带
        /// </summary>
        public const string FRAME_CTRL_PPROT_GET_BASE_VERSION = "00010101";
        /// <summary>
        /// 设置串口参数
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_SERIAL_PARAM = "00010102";
        /// <summary>
        /// 获取串口参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_SERIAL_PARAM = "00010103";
        /// <summary>
        /// 设置网口参数
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_ETHERNET_IP = "00010104";
        /// <summary>
        /// 获取网口参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_ETHERNET_IP = "00010105";
        /// <summary>
        /// 获取接口Mac参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_ETHERNET_MAC = "00010106";
        /// <summary>
        /// 设置TCP工作模式
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_TCP_MODE = "00010107";
        /// <summary>
        /// 获取TCP工作模式
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_TCP_MODE = "00010108";
        /// <summary>
        /// 设置GPO输出状态
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_GPO = "00010109";
        /// <summary>
        /// 获取GPI状态
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_GPI_STATE = "0001010A";
        /// <summary>
        /// 设置GPI触发参数
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_GPI_TRIGGER = "0001010B";
        /// <summary>
        /// 获取GPI触发参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_GPI_TRIGGER = "0001010C";
        /// <summary>
        /// 设置读写器时间
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_READER_TIME = "00010110";
        /// <summary>
        /// 获取读写器时间
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_READER_TIME = "00010111";
        /// <summary>
        /// 产生心跳包
        /// </summary>
        public const string FRAME_CTRL_PROT_HEART_BEAT = "00011112";
        /// <summary>
        /// 产生心跳包
        /// </summary>
        public const string FRAME_CTRL_PROT_HEART_BEAT2 = "00010112";
        /// <summary>
        /// 设置RS485参数
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_RS485 = "00010115";
        /// <summary>
        /// 获取RS485参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_RS485 = "00010116";
        /// <summary>
        /// 获取设备TCP通道高速通讯参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_TCP_HIGH_SPEED = "00010119";
        /// <summary>
        /// 设置设备标签盘点蜂鸣器开关状态
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_BEEP_ON_OFF = "0001011E";
        /// <summary>
        /// 设置设备标签盘点蜂鸣器鸣叫时间
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_BEEP = "0001011F";
        /// <summary>
        /// 设置主机名称
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_HOST_NAME = "0001013D";
        /// <summary>
        /// 获取主机名称
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_HOST_NAME = "0001013E";
        /// <summary>
        /// 设置设备防盗报警参数
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_EAS = "0001013F";
        /// <summary>
        /// 获取设备防盗报警参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_EAS = "00010140";
        #endregion
        #region 模块二：射频相关
        /// <summary>
        /// 设置功率
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_POWER = "00010201";
        /// <summary>
        /// 获取功率
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_POWER = "00010202";
        /// <summary>
        /// 设置频段
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_FREQ_RANGE = "00010203";
        /// <summary>
        /// 获取频段
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_FREQ_RANGE = "00010204";
        /// <summary>
        /// 设置点频参数
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_FREQUENCY = "00010205";
        /// <summary>
        /// 获取点频参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_FREQUENCY = "00010206";
        /// <summary>
        /// 设置TagLog参数
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_TAG_LOG = "00010209";
        /// <summary>
        /// 获取Taglog
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_TAG_LOG = "0001020A";
        /// <summary>
        /// 设置基带参数
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_BASE_BAND = "0001020B";
        /// <summary>
        /// 获取基带参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_BASE_BAND = "0001020C";
        /// <summary>
        /// 设置智能多天线功能
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_AUTO_DORMANCY = "0001020D";
        /// <summary>
        /// 获取智能多天线功能
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_AUTO_DORMANCY = "0001020E";
        /// <summary>
        /// 设置落脚点参数
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_RESIDENCE_TIME = "000102E0";
        /// <summary>
        /// 获取落脚点参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_RESIDENCE_TIME = "000102E1";
        /// <summary>
        /// 获取GB基带参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_GB_BASEBAND = "000102E3";
        /// <summary>
        /// 停止所有正在盘点操作
        /// </summary>
        public const string FRAME_CTRL_PROT_BASE_STOP = "000102FF";
        /// <summary>
        /// 存库盘点EPC
        /// </summary>
        public const string FRAME_CTRL_PROT_BASE_INVENTORY_EPC = "00010210";
        /// <summary>
        /// 获取盘点EPC标签
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_INVENTORY_TAG = "00011200";
        /// <summary>
        /// 盘点EPC标签结束
        /// </summary>
        public const string FRAME_CTRL_PROT_ETC_READ_END = "00011201";
        /// <summary>
        /// 写EPC
        /// </summary>
        public const string FRAME_CTRL_PROT_WRITE_EPC = "00010211";
        /// <summary>
        /// 锁 EPC
        /// </summary>
        public const string FRAME_CTRL_PROT_LOCK_EPC = "00010212";
        /// <summary>
        /// 灭 EPC
        /// </summary>
        public const string FRAME_CTRL_PROT_KILL_EPC = "00010213";
        /// <summary>
        /// 盘点GB电子车牌
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_INVENTORY_GB_TAG = "00011230";
        /// <summary>
        /// 盘点GB电子车牌结束
        /// </summary>
        public const string FRAME_CTRL_PROT_GB_TAG_READ_END = "00011231";
        /// <summary>
        /// 盘点GB电子车牌
        /// </summary>
        public const string FRAME_CTRL_PROT_BASE_INVENTORY_GB = "00010250";
        #endregion
        #region 模块三：固件相关
        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        public const string FRAME_CTRL_PROT_RESTORE_FACTORY_SETTING = "00010114";
        /// <summary>
        /// 重启读写器
        /// </summary>
        public const string FRAME_CTRL_PROT_RESTART = "0001010F";
        /// <summary>
        /// 固件升级
        /// </summary>
        public const string FRAME_CTRL_PROT_UPGRADE_APP = "00010400";
        /// <summary>
        /// 基带升级
        /// </summary>
        public const string FRAME_CTRL_PROT_UPGRADE_BASEBAND = "00010401";
        #endregion
        #region 模块四：射频前端温度保护
        /// <summary>
        /// 设置设备温度控制参数
        /// </summary>
        public const string FRAME_CTRL_PROT_SET_TEMPERATURE_CTRL_PARAMS = "00010160";
        /// <summary>
        /// 获取设备温度控制参数
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_TEMPERATURE_CTRL_PARAMS = "00010161";
        /// <summary>
        /// 获取与主控MCU通讯的温度传感器温度
        /// </summary>
        public const string FRAME_CTRL_PROT_GET_MCU_TEMPERATURE = "00011204";
        #endregion
        #region 模块五：GPIO电平触发
        /// <summary>
        /// 收到协议处理
        /// </summary>
        public const string FRAME_CTRL_PROT_TRIGGER_START = "00011100";
        /// <summary>
        /// 收到协议处理
        /// </summary>
        public const string FRAME_CTRL_PROT_TRIGGER_STOP = "00011101";
        #endregion

        /// <summary>
        /// The four text fields are marked IsVariable and set no ParamLength. Only the power-on
        /// time and the application version have a fixed 4 bytes, typed as a date-time and a
        /// version. The first three entries carry no PID; the last three carry PIDs 1 to 3.
        /// </summary>
        public static List<Parameter> PID_ReaderInfo = new List<Parameter>
        {
            new Parameter(){ Name = "ReaderSerialNo" ,DataType = DalmeRen.Types.DataType.U8_N_ASCII2STRING ,IsVariable = 1 },
            new Parameter(){ Name = "ReaderPowerOnTime" , ParamLength = 4,DataType =DalmeRen.Types.DataType.U8_N_INT2DATETIME},
            new Parameter(){ Name = "BasebandCompilationTime" ,DataType = DalmeRen.Types.DataType.U8_N_ASCII2STRING,IsVariable = 1},
            new Parameter(){ Name = "ApplicationVer" ,PID = 1, ParamLength = 4,DataType =DalmeRen.Types.DataType.U8_N_VERSION},
            new Parameter(){ Name = "SystemVer" ,PID = 2,DataType = DalmeRen.Types.DataType.U8_N_ASCII2STRING,IsVariable = 1 },
            new Parameter(){ Name = "AppCompilationTime" ,PID=3,DataType = DalmeRen.Types.DataType.U8_N_ASCII2STRING ,IsVariable = 1}
        };
        /// <summary>
        /// One 1-byte mode flag is followed by five 4-byte addresses typed U32_IP, so the fields
        /// total 1 + 5 × 4 = 21 bytes. No entry has a PID or IsVariable, and the flag sets no
        /// DataType.
        /// </summary>
        public static List<Parameter> PID_EthernetIP = new List<Parameter>
        {
            new Parameter(){ Name = "AutoOrStaticIP" , ParamLength = 1 },
            new Parameter(){ Name = "IP",DataType = DalmeRen.Types.DataType.U32_IP , ParamLength = 4},
            new Parameter(){ Name = "Mask",DataType = DalmeRen.Types.DataType.U32_IP , ParamLength = 4},
            new Parameter(){ Name = "Gateway",DataType = DalmeRen.Types.DataType.U32_IP , ParamLength = 4},
            new Parameter(){ Name = "Dns1",DataType = DalmeRen.Types.DataType.U32_IP , ParamLength = 4},
            new Parameter(){ Name = "Dns2",DataType = DalmeRen.Types.DataType.U32_IP , ParamLength = 4}
        };
        /// <summary>
        /// Two 1-byte fields with no PID, 2 bytes in all, ordered address then baud-rate index.
        /// </summary>
        public static List<Parameter> PID_Rs485Param = new List<Parameter>
        {
            new Parameter(){ Name = "Address" , ParamLength = 1 },
            new Parameter(){ Name = "BaudrateIndex" , ParamLength = 1 }
        };
        /// <summary>
        /// A 1-byte CSMode then a 2-byte ServerPort, 3 bytes in all; the port is the only 2-byte
        /// field.
        /// </summary>
        public static List<Parameter> PID_TcpMode = new List<Parameter>
        {
            new Parameter(){ Name = "CSMode" , ParamLength = 1 },
            new Parameter(){ Name = "ServerPort" , ParamLength = 2 }
        };
        /// <summary>
        /// Three 1-byte fields with no PID, 3 bytes in all; the trailing comma after the last entry
        /// is allowed by C# and adds no entry.
        /// </summary>
        public static List<Parameter> PID_TcpHighSpeed = new List<Parameter>
        {
            new Parameter(){ Name = "Param1" , ParamLength = 1 },
            new Parameter(){ Name = "Param2" , ParamLength = 1 },
            new Parameter(){ Name = "OnOff" , ParamLength = 1 },
        };
        /// <summary>
        /// The entries run GPI4, GPI1, GPI2, GPI3, so list position does not match the PID: index 0
        /// holds PID 4. Reordering the entries changes which port comes first in the list.
        /// </summary>
        public static List<Parameter> PID_GPIState = new List<Parameter>
        {
            new Parameter(){ Name = "GPI4",PID = 4 , ParamLength = 1 },
            new Parameter(){ Name = "GPI1",PID = 1 , ParamLength = 1 },
            new Parameter(){ Name = "GPI2",PID = 2 , ParamLength = 1 },
            new Parameter(){ Name = "GPI3",PID = 3 , ParamLength = 1 }
        };
        /// <summary>
        /// The only variable entry, TriggerBindCommand, is second, between the 1-byte start
        /// condition and the 1-byte stop condition. The four fixed entries take 1 + 1 + 2 + 1 = 5
        /// bytes besides it.
        /// </summary>
        public static List<Parameter> PID_GPITrigger = new List<Parameter>
        {
            new Parameter(){ Name = "TriggerStartCondition" , ParamLength = 1 },
            new Parameter(){ Name = "TriggerBindCommand" ,  IsVariable = 1},
            new Parameter(){ Name = "TriggerStopCondition" , ParamLength = 1 },
            new Parameter(){ Name = "DelayTime" , ParamLength = 2 },
            new Parameter(){ Name = "ReportOnOff" , ParamLength = 1 }
        };
        /// <summary>
        /// Four 1-byte fields, 4 bytes in all, none with a PID.
        /// </summary>
        public static List<Parameter> PID_EPCBaseband = new List<Parameter>
        {
            new Parameter(){ Name = "EPCSpeed" , ParamLength = 1 },
            new Parameter(){ Name = "QValue" , ParamLength = 1 },
            new Parameter(){ Name = "Session" , ParamLength = 1 },
            new Parameter(){ Name = "SearchType" , ParamLength = 1 }
        };
        /// <summary>
        /// KeepTime is a 2-byte field with no PID. The four 1-byte GPO entries carry PIDs 1 to 4
        /// that match the numbers in their names, 6 bytes when all are present.
        /// </summary>
        public static List<Parameter> PID_MatchedOrNotAction = new List<Parameter>
        {
            new Parameter(){ Name = "KeepTime" , ParamLength = 2 },
            new Parameter(){ Name = "GPO1", PID = 1 , ParamLength = 1 },
            new Parameter(){ Name = "GPO2",PID = 2 , ParamLength = 1 },
            new Parameter(){ Name = "GPO3",PID = 3 , ParamLength = 1 },
            new Parameter(){ Name = "GPO4",PID = 4 , ParamLength = 1 }
        };
        /// <summary>
        /// Eight 1-byte entries, one per antenna, whose PID equals the number in the name, so Ant5
        /// has PID 5; that is 8 bytes when all are present.
        /// </summary>
        public static List<Parameter> PID_Power = new List<Parameter>
        {
            new Parameter(){ Name = "Ant1", PID = 1 , ParamLength = 1 },
            new Parameter(){ Name = "Ant2" ,PID = 2 , ParamLength = 1 },
            new Parameter(){ Name = "Ant3" ,PID = 3 , ParamLength = 1 },
            new Parameter(){ Name = "Ant4" ,PID = 4 , ParamLength = 1 },
            new Parameter(){ Name = "Ant5", PID = 5 , ParamLength = 1 },
            new Parameter(){ Name = "Ant6", PID = 6 , ParamLength = 1 },
            new Parameter(){ Name = "Ant7", PID = 7 , ParamLength = 1 },
            new Parameter(){ Name = "Ant8", PID = 8 , ParamLength = 1 }
        };
        /// <summary>
        /// Both 2-byte fields carry PIDs, 1 for AntMax and 2 for FreqPoint; no entry here lacks a
        /// PID.
        /// </summary>
        public static List<Parameter> PID_ResidenceTime = new List<Parameter>
        {
            new Parameter(){ Name = "AntMax", PID = 1 , ParamLength = 2 },
            new Parameter(){ Name = "FreqPoint", PID = 2 , ParamLength = 2 }
        };
        /// <summary>
        /// A 1-byte OpenClose flag then a 2-byte FreeTime, 3 bytes in all, neither with a PID.
        /// </summary>
        public static List<Parameter> PID_AutoFree = new List<Parameter>
        {
            new Parameter(){ Name = "OpenClose", ParamLength = 1 },
            new Parameter(){ Name = "FreeTime", ParamLength = 2 }
        };
        /// <summary>
        /// RepeatTime takes 2 bytes. RssiMax is 1 byte typed U8_N_RSSI, the same type that PID_Tag
        /// gives its Rssi entry.
        /// </summary>
        public static List<Parameter> PID_Filter = new List<Parameter>
        {
            new Parameter(){ Name = "RepeatTime", ParamLength = 2 },
            new Parameter(){ Name = "RssiMax" ,DataType = DalmeRen.Types.DataType.U8_N_RSSI, ParamLength = 1 }
        };
        /// <summary>
        /// FreqAutoFixed is 1 byte. PointIndexList has no fixed length: it is marked IsVariable and
        /// typed U8_N_JOIN_COMMA.
        /// </summary>
        public static List<Parameter> PID_Frequency = new List<Parameter>
        {
            new Parameter(){ Name = "FreqAutoFixed" , ParamLength = 1 },
            new Parameter(){ Name = "PointIndexList" ,DataType = DalmeRen.Types.DataType.U8_N_JOIN_COMMA,IsVariable = 1}
        };
        /// <summary>
        /// EPC, PC and AntID carry no PID, and the other twelve carry PIDs 1 to 10, 17 and 18.
        /// EPCBank (PID 10) is listed before Channel (8) and Phase (9), and PIDs 11 to 16 have no
        /// entry. Fixed sizes run from 1 byte for Rssi, ReadResult, ChildAntID and Phase up to 8
        /// bytes for UTCTime. TID, UserData, ReservedData and EPCBank are variable.
        /// </summary>
        public static List<Parameter> PID_Tag = new List<Parameter>
        {
            new Parameter(){ Name = "EPC" , IsVariable = 1 },
            new Parameter(){ Name = "PC" , ParamLength = 2 },
            new Parameter(){ Name = "AntID" , ParamLength = 1 },
            new Parameter(){ Name = "Rssi" ,PID = 1 , ParamLength = 1 ,DataType = DalmeRen.Types.DataType.U8_N_RSSI },
            new Parameter(){ Name = "ReadResult" , PID = 2 , ParamLength = 1 },
            new Parameter(){ Name = "TID" , PID = 3 , IsVariable = 1 },
            new Parameter(){ Name = "UserData" , PID = 4 , IsVariable = 1 },
            new Parameter(){ Name = "ReservedData" , PID = 5 , IsVariable = 1 },
            new Parameter(){ Name = "ChildAntID" , PID = 6 , ParamLength = 1},
            new Parameter(){ Name = "UTCTime" ,PID = 7, ParamLength = 8},
            new Parameter(){ Name = "EPCBank" ,PID = 10,IsVariable = 1 },
            new Parameter(){ Name = "Channel", PID = 8 , ParamLength = 4 },
            new Parameter(){ Name = "Phase",PID = 9, ParamLength = 1 ,DataType = DalmeRen.Types.DataType.U8_N_PHASE },
            new Parameter(){ Name = "CL27TemperatureSensorData" , PID = 17 , ParamLength = 2 },
            new Parameter(){ Name = "CL31TagTemperatureData" , PID = 18 , ParamLength = 2 }
        };
        /// <summary>
        /// Laid out like PID_Tag but shorter. A variable TagCode, a 2-byte TagLength and a 1-byte
        /// AntID carry no PID, then PIDs 1 to 4 follow. RssiTmp sets no DataType, whereas Rssi in
        /// PID_Tag is typed U8_N_RSSI.
        /// </summary>
        public static List<Parameter> PID_GBTag = new List<Parameter>
        {
            new Parameter(){ Name = "TagCode" ,IsVariable = 1},
            new Parameter(){ Name = "TagLength" , ParamLength = 2},
            new Parameter(){ Name = "AntID" , ParamLength = 1},
            new Parameter(){ Name = "RssiTmp" ,PID = 1, ParamLength = 1},
            new Parameter(){ Name = "ReadResult" , PID = 2 , ParamLength = 1 },
            new Parameter(){ Name = "TID" , PID = 3,IsVariable = 1},
            new Parameter(){ Name = "UserData" , PID = 4 , IsVariable = 1 }
        };
        /// <summary>
        /// Four fields with no PID, totalling 1 + 2 + 1 + 2 = 6 bytes. The two 2-byte temperature
        /// fields are the ones marked IsTemperatureControl.
        /// </summary>
        public static List<Parameter> PID_Temperature_Control = new List<Parameter>
        {
            new Parameter(){ Name = "OnOff" , ParamLength = 1 },
            new Parameter(){ Name = "TemperatureThreshold" , ParamLength = 2 , IsTemperatureControl=true},
            new Parameter(){ Name = "OverrunAction" , ParamLength = 1 },
            new Parameter(){ Name = "CurrentTemperature" , ParamLength = 2 , IsTemperatureControl=true }
        };
        /// <summary>
        /// Both fields are 2 bytes and marked IsTemperatureControl, like the temperatures in
        /// PID_Temperature_Control. The working temperature carries no PID and the threshold
        /// carries PID 1.
        /// </summary>
        public static List<Parameter> PID_WORK_Temperature = new List<Parameter>
        {
            new Parameter(){ Name = "TemperatureWork" , ParamLength = 2 , IsTemperatureControl=true},
            new Parameter(){ Name = "TemperatureThreshold",PID = 1 , ParamLength = 2,IsTemperatureControl=true}
        };
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using static DalmeRen.HardWareLib;
using static DalmeRen.Types;

namespace DalmeRen
{
    #region Main

    /// <summary>
    /// Connect and send command
    /// </summary>
    public class VelviVel
    {
        #region Property
        /// <summary>
        /// Holder of every callback this class raises. It starts as an empty instance, so the
        /// ?.Invoke calls on its members find null and do nothing until SetDelegates replaces it.
        /// Command methods pass whenReceivedCommandText to Tools.Send as it is at send time, while
        /// RcvFrame reads the holder afresh inside each decoding task.
        /// </summary>
        AsReaderDelegate velviVelDelegate = new AsReaderDelegate();
        /// <summary>
        /// Used only by StartSearchDevice and StopSearchDevice, and separate from portHandler, so a
        /// device search does not depend on a reader connection being open.
        /// </summary>
        PortUDP portUDP = new PortUDP("230.1.1.168",8161);
        // 连接状态
        PortHandler portHandler;
        bool isConnected;
      
        // 数据帧
        FrameData sendFrame;
        // 当前接收中的数据帧
        FrameData frame;
       // 存储接收到的byte数据
        List<byte> RcvBufferList = new List<byte>();

        /// <summary>
        /// 设备盘点类型
        /// </summary>
        InventoryType inventoryType;
        /// <summary>
        /// 读写器485地址
        /// </summary>
        int Rs485Address;
        #endregion

        #region GetPortNames 获取串口列表
        /// <summary>
        /// Returns only the serial ports whose USB hardware ID matches the vendor and product
        /// strings in GetPortNameFromVidPid, not every port on the machine. The array is empty,
        /// never null, when nothing matches or the enumeration fails.
        /// </summary>
        public string[] GetPortNames()
        {
            return GetPortNameFromVidPid();
        }

        #endregion



        #region GetPortNameFromVidPid 获取115200
        /// <summary>
        /// 获取115200
        /// </summary>
        /// <returns></returns>
        private string[] GetPortNameFromVidPid()
        {
            // Both strings are matched case-insensitively as substrings of each device's hardware
            // ID, so a port qualifies only when its ID contains both of them.
            var vid = "067B";
            var pid = "2303";
            // An empty class GUID together with the enumerator string and the all-classes flag
            // asks SetupAPI for every present device under that enumerator, whatever its class;
            // the class is filtered later inside the loop.
            var classGuid = Guid.Empty;
            var enumerator = "USB";
            List<string> portsNameCanUse = new List<string>();

            // Every exception, including the one thrown for an invalid device-list handle, is
            // caught below and only logged. The method then returns whatever names it had
            // collected, so a caller sees a failure only as a shorter or empty array.
            try
            {
                // DIGCF_PRESENT | DIGCF_ALLCLASSES
                IntPtr hDevInfo = SetupDiGetClassDevs(ref classGuid, enumerator, IntPtr.Zero, 6u);
                // On a failed call, SetupDiGetClassDevs returns INVALID_HANDLE_VALUE, which is −1.
                // ToInt64 holds a handle of either process bitness.
                if (hDevInfo.ToInt64() == -1)
                {
                    throw (new Exception("没有该类设备"));
                }


                SP_DEVINFO_DATA dev_info_data = new SP_DEVINFO_DATA();
                // SetupAPI needs cbSize set to the structure's marshalled size before
                // SetupDiEnumDeviceInfo will fill it. The same instance is reused for every device
                // index.
                dev_info_data.cbSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(SP_DEVINFO_DATA));
                dev_info_data.devInst = 0;
                dev_info_data.classGuid = Guid.Empty;
                dev_info_data.reserved = IntPtr.Zero;

                uint i;
                // One buffer serves all three property reads. Each call overwrites it, so its text
                // is copied out with ToString before the next read, and its capacity is passed as
                // the buffer size.
                StringBuilder szBuffer = new StringBuilder(1000);

                // Walks device indices 0, 1, 2 and so on, and stops at the first index for which
                // SetupDiEnumDeviceInfo returns false, which comes after the last device.
                for (i = 0; SetupDiEnumDeviceInfo(hDevInfo, i, dev_info_data); i++)
                {
                    // SPDRP_CLASS
                    SetupDiGetDeviceRegistryProperty(hDevInfo, dev_info_data, 7u, 0, szBuffer, (uint)(szBuffer.Capacity), IntPtr.Zero);

                    string type = szBuffer.ToString().ToLower();
                    Console.WriteLine("Type: " + type);

                    // Only devices whose setup class reads "ports", in any case, go on to the
                    // hardware-ID check; all other classes are skipped before any more properties
                    // are read.
                    if (szBuffer.ToString().ToLower() != "ports")
                    {
                        continue;
                    }
                    // SPDRP_HARDWAREID
                    SetupDiGetDeviceRegistryProperty(hDevInfo, dev_info_data, 1u, 0, szBuffer, (uint)(szBuffer.Capacity), IntPtr.Zero);
                    if (szBuffer.ToString().ToLower().Contains(vid.ToLower()) && szBuffer.ToString().ToLower().Contains(pid.ToLower()))
                    {
                        //获取对象名称 注册表中的友好名称
                        SetupDiGetDeviceRegistryProperty(hDevInfo, dev_info_data, 12u, 0, szBuffer, (uint)(szBuffer.Capacity), IntPtr.Zero);
                        var friendlyName = szBuffer.ToString();
                        // The pattern picks out "COM" followed by a digit 1 to 9 and an optional
                        // second digit anywhere in the name; for example a friendly name ending in
                        // "(COM12)" yields "COM12".
                        var patternComps = @"^?(COM[1-9][0-9]?)$?";
                        Console.WriteLine("friendlyName: " + friendlyName);
                        if (Regex.IsMatch(friendlyName, patternComps, RegexOptions.IgnoreCase))
                        {
                            var portName = Regex.Match(friendlyName, patternComps, RegexOptions.IgnoreCase).Value;
                            Console.WriteLine("portName: " + portName.Trim(new char[] { '(', ')' }));
                            // Any enclosing parentheses are trimmed before the name is stored, so
                            // callers receive a bare port name they can pass to
                            // ConnectServerWithRS232 or ConnectServerWithRS485.
                            portsNameCanUse.Add(portName.Trim(new char[] { '(', ')' }));
                        }
                    }
                }


                // Releases the device-information list once every index has been visited; the
                // handle must stay open until then because each SetupDiEnumDeviceInfo call uses
                // it.
                SetupDiDestroyDeviceInfoList(hDevInfo);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            // The list is converted even after an exception, so the array holds the ports found
            // before the failure, possibly none.
            return portsNameCanUse.ToArray();
        }

        #endregion
        #region ConnectServerWithRS232 串口连接并进行RS232通讯
        /// <summary>
        /// 串口连接并进行RS232通讯
        /// </summary>
        /// <param name="comPort"></param>
        /// <param name="baudrate"></param>
        /// <returns></returns>
        public uint ConnectServerWithRS232(string comPort, int baudrate)
        {
            // Each connect method replaces portHandler with a new handler. The handler held before
            // is not closed here, and later commands and Disconnect act only on the new one.
            portHandler = new PortVCP(comPort, baudrate, ProtocolTypes.VCP_RS232);
            // Connect returns 0 on success. Any other value is handed back to the caller unchanged
            // as the failure code.
            uint ret = portHandler.Connect();
            isConnected = (ret == 0);
            // The receive and error callbacks are registered only after a successful connect.
            // After a failure portHandler still holds the unconnected handler, so later commands
            // go to it and no reply can reach ReceivedData.
            if (isConnected)
            {
                // 设置串口接收包事件
                portHandler.SetDelegate(ReceivedData, ConnectError);

            }
            return ret;
        }
        #endregion


        #region ConnectError 通讯错误事件
        /// <summary>
        /// Called by the port handler on a communication error and forwarded to whenDisconnect;
        /// when no callback is set, nothing happens.
        /// </summary>
        private void ConnectError()
        {
            velviVelDelegate.whenDisconnect?.Invoke();
        }
        #endregion
        #region ConnectServerWithRS485 串口连接并进行RS485通讯
        /// <summary>
        /// 串口连接并进行RS485通讯
        /// </summary>
        /// <param name="comPort"></param>
        /// <param name="baudrate"></param>
        /// <param name="address"></param>
        /// <returns></returns>
        public uint ConnectServerWithRS485(string comPort, int baudrate, int address)
        {
            // The address is stored before connecting, so it is in place for the first command
            // even if Connect fails. The RS-232 and TCP connect methods do not reset it, so it
            // stays set after switching transports.
            Rs485Address = address;
            // The VCP_RS485 protocol type, read back through portHandler.PortProtocolType, is
            // passed to BuildSendDataFrame with every command and makes ReceivedData and RcvFrame
            // expect the extra address byte and the shifted control word.
            portHandler = new PortVCP(comPort, baudrate, ProtocolTypes.VCP_RS485);
            uint ret = portHandler.Connect();
            isConnected = (ret == 0);
            if (isConnected)
            {
                // 设置串口接收包事件
                portHandler.SetDelegate(ReceivedData, ConnectError);

            }
            return ret;
        }
        #endregion

        #region ConnectWithTCP 连接串口服务器
        /// <summary>
        /// 连接串口服务器
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="tcpPort"></param>
        /// <returns></returns>
        public uint ConnectWithTCP(string ipAddress, int tcpPort)
        {
            // Connects as a TCP client to the given host and port. Apart from the handler type,
            // the steps and the meaning of the return value match the serial connect methods.
            portHandler = new PortTCP(ipAddress, tcpPort, ProtocolTypes.TCP);
            uint ret = portHandler.Connect();
            isConnected = (ret == 0);
            if (isConnected)
            {
                // 设置串口接收包事件
                portHandler.SetDelegate(ReceivedData, ConnectError);

            }
            return ret;
        }
        #endregion

        #region CreateTcpServer 读写器作为服务器，创建tcp服务端
        /// <summary>
        /// 读写器作为服务器，创建tcp服务端
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="tcpPort"></param>
        /// <returns></returns>
        public uint CreatTcpServer(string ipAddress, int tcpPort)
        {

            // Creates a TCP server handler on the given address and port. As in the other connect
            // methods, the result of Connect decides whether the callbacks are registered.
            portHandler = new PortTCPS(ipAddress, tcpPort, ProtocolTypes.TCPS);
            uint ret = portHandler.Connect();
            isConnected = ret == 0;
            if (isConnected)
            {
                // 设置串口接收包事件
                portHandler.SetDelegate(ReceivedData, ConnectError);

            }
            return ret;
        }
        #endregion

        #region SetDelegates 设置委托实例
        /// <summary>
        /// 设置委托实例
        /// </summary>
        /// <param name="delegates"></param>
        public void SetDelegates(AsReaderDelegate delegates)
        {
            // Replacing the holder affects every reply decoded afterwards, because RcvFrame reads
            // it inside each task. StartSearchDevice, however, has already copied
            // whenSearchedDevices into portUDP, so this must run before a search starts for that
            // callback to be used.
            this.velviVelDelegate = delegates;
        }
        #endregion

        #region Disconnect  关闭端口
        /// <summary>
        /// 关闭端口
        /// </summary>
        /// <returns></returns>
        public uint Disconnect()
        {
            // Disconnects whatever handler the last connect method created. If no connect method
            // has run, portHandler is null and this throws NullReferenceException.
            uint ret = portHandler.Disconnect();
            isConnected = !(ret == 0);
            return ret;
        }
        #endregion


        #region GetReaderInfo 获取读写器信息，包括读写器SN、型号、硬件版本、序列号
        /// <summary>
        /// 获取读写器信息，包括读写器SN、型号、硬件版本、序列号
        /// </summary>
        /// <returns></returns>
        public uint GetReaderInfo()
        {
            // Query commands carry no data: the length field is the fixed "0000" and the payload
            // is empty. The reply is decoded in RcvFrame with Const.PID_ReaderInfo and delivered
            // through whenReceivedReaderInfo.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PPROT_GET_READER_INFO, portHandler.PortProtocolType, Rs485Address, "0000", "");
            // The uint from Tools.Send is returned unchanged. It reports only the sending step;
            // the reader's answer arrives later through the callbacks.
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_READER_INFO");
        }
        #endregion

        #region GetBaseVersion 获取底层版本号
        /// <summary>
        /// 获取底层版本号
        /// </summary>
        /// <returns></returns>
        public uint GetBaseVersion()
        {
            // RcvFrame turns the reply into a dotted decimal string with FormatDataParamsToDec and
            // "." as the separator, then raises whenReceivedBaseVersion.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PPROT_GET_BASE_VERSION, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_BASE_VERSION");
        }
        #endregion

        #region GetSerialParam  获取当前串口通信的波特率
        /// <summary>
        /// 获取当前串口通信的波特率
        /// </summary>
        /// <returns></returns>
        public uint GetSerialParam()
        {
            // The answer is expected as a single byte of hex, converted with Convert.ToByte and
            // passed to whenReceivedSerialParam.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_SERIAL_PARAM, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_SERIAL_PARAM");
        }
        #endregion

        #region SetSerialParam 此命令用于设置RS232串口通信的波特率
        /// <summary>
        /// 此命令用于设置RS232串口通信的波特率
        /// </summary>
        /// <param name="baudrate"></param>
        /// <returns></returns>
        public uint SetSerialParam(Baudrate baudrate)
        {
            // The length is fixed at one byte ("0001"), and the enum's numeric value is written as
            // at least two hex digits, so the Baudrate values must fit in one byte for the payload
            // to match that length.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_SERIAL_PARAM, portHandler.PortProtocolType, Rs485Address, "0001", ((int)baudrate).ToString("X2"));
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_SERIAL_PARAM");
        }
        #endregion

        #region GetEthernetIP 获取读写器Ethernet IP地址
        /// <summary>
        /// 获取读写器Ethernet IP地址
        /// </summary>
        /// <returns></returns>
        public uint GetEthernetIP()
        {
            // RcvFrame decodes the reply with Const.PID_EthernetIP into an EthernetIP and passes
            // it to whenReceivedEthernetIP.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_ETHERNET_IP, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_ETHERNET_IP");
        }
        #endregion

        #region SetEthernetIP 设置读写器Ethernet IP地址
        /// <summary>
        /// 设置读写器Ethernet IP地址
        /// </summary>
        /// <param name="ethernetIP"></param>
        /// <returns></returns>
        public uint SetEthernetIP(EthernetIP ethernetIP)
        {
            try
            {
                // The first entry carries the address mode as one byte with no PID. The five
                // addresses follow, tagged 01 to 05 and converted with IPToHex. MakeDataParams
                // joins all entries in list order into one hex string.
                string data = Tools.MakeDataParams(new List<DataPIDValueType>()
                {
                new DataPIDValueType()
                {
                    Data=ethernetIP.AutoOrStaticIP,
                    ValueType=Types.ValueType.ByteToHex,
                },
                new DataPIDValueType()
                {
                    Pid="01",
                    Data=ethernetIP.IP,
                    ValueType=Types.ValueType.IPToHex,
                },
                new DataPIDValueType()
                {
                    Pid="02",
                    Data=ethernetIP.Mask,
                    ValueType=Types.ValueType.IPToHex,
                }
                ,
                new DataPIDValueType()
                {
                    Pid="03",
                    Data=ethernetIP.Gateway,
                    ValueType=Types.ValueType.IPToHex,
                }
                ,
                new DataPIDValueType()
                {
                    Pid="04",
                    Data=ethernetIP.Dns1,
                    ValueType=Types.ValueType.IPToHex,
                }
                ,
                new DataPIDValueType()
                {
                    Pid="05",
                    Data=ethernetIP.Dns2,
                    ValueType=Types.ValueType.IPToHex,
                }
                });

                // The length field is the hex string's length halved, since two hex digits make
                // one byte; for example 40 hex digits become 20 bytes and the field "0014".
                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_ETHERNET_IP, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_ETHERNET_IP");
            }
            catch
            {
                // Any exception while encoding or sending ends here: the caller gets 1, the same
                // value the other setters use for rejected input.
                return 1;
            }

        }
        #endregion

        #region GetEthernetMac 获取读写器Ethernet ,Mac地址
        /// <summary>
        /// 获取读写器Ethernet ,Mac地址
        /// </summary>
        /// <returns></returns>
        public uint GetEthernetMac()
        {
            // RcvFrame formats the MAC reply with a dash after each byte pair before raising
            // whenReceivedEthernetMac.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_ETHERNET_MAC, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_ETHERNET_MAC");
        }
        #endregion

        #region GetTcpMode 获取当前读写器以太网工作模式
        /// <summary>
        /// 获取当前读写器以太网工作模式
        /// </summary>
        /// <returns></returns>
        public uint GetTcpMode()
        {
            // RcvFrame decodes the reply with Const.PID_TcpMode into a TcpMode for
            // whenReceivedTcpMode.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_TCP_MODE, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_TCP_MODE");
        }
        #endregion

        #region SetTcpMode 设置读写器以太网工作模式
        /// <summary>
        /// 设置读写器以太网工作模式
        /// </summary>
        /// <param name="tcpMode"></param>
        /// <returns></returns>
        public uint SetTcpMode(TcpMode tcpMode)
        {
            try
            {

                // The mode byte always comes first and has no PID.
                List<DataPIDValueType> datas = new List<DataPIDValueType>();
                datas.Add(new DataPIDValueType()
                {
                    Data = tcpMode.CSMode,
                    ValueType = Types.ValueType.ByteToHex,
                });
                // The server port, tagged 01 as a two-byte value, is added only when CSMode is 0.
                // With any other mode the payload holds only the mode entry.
                if (tcpMode.CSMode == 0)
                {
                    datas.Add(new DataPIDValueType()
                    {
                        Pid = "01",
                        Data = tcpMode.ServerPort,
                        ValueType = Types.ValueType.ShortToHex,
                    });
                }
                string data = Tools.MakeDataParams(datas);

                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_TCP_MODE, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_TCP_MODE");
            }
            catch
            {
                return 1;
            }

        }
        #endregion

        #region GetReaderTime 获取读写器当前的系统时间
        /// <summary>
        /// 获取读写器当前的系统时间
        /// </summary>
        /// <returns></returns>
        public uint GetReaderTime()
        {
            // RcvFrame reads the first four bytes of the reply as a timestamp and raises
            // whenReceivedReaderTime with "yyyy.MM.dd HH:mm:ss" text, skipping the callback when
            // the conversion yields DateTime.MinValue.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_READER_TIME, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_READER_TIME");
        }
        #endregion

        #region SetReaderTime 设置读写器时间
        /// <summary>
        /// 设置读写器时间
        /// </summary>
        /// <returns></returns>
        public uint SetReaderTime(ReaderTime time)
        {
            // The microsecond part is always sent as eight zero hex digits, four zero bytes,
            // whatever the caller put in UTCMicrosecond.
            time.UTCMicrosecond = "00000000";

            DateTime value;
            // UTCSecond must be text that DateTime.TryParse accepts under the current culture;
            // otherwise the method returns 1 without building or sending a frame.
            if (!DateTime.TryParse(time.UTCSecond, out value))
            {
                return 1;
            }
            // The payload is the converted date followed by the four zero bytes, and the length
            // field is taken from the combined hex length.
            string data = Tools.DateTimeToHexStr(value) + time.UTCMicrosecond;
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_READER_TIME, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_READER_TIME");
        }
        #endregion

        #region GetRs485 获取读写器当前的485地址
        /// <summary>
        /// 获取读写器当前的485地址
        /// </summary>
        /// <returns></returns>
        public uint GetRs485()
        {
            // RcvFrame decodes the reply with Const.PID_Rs485Param into an Rs485Param for
            // whenReceivedRs485Params.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_RS485, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_RS485");
        }
        #endregion

        #region SetRs485 设置读写器485地址
        /// <summary>
        /// 设置读写器485地址
        /// </summary>
        /// <param name="baudrate"></param>
        /// <param name="address"></param>
        public uint SetRs485(Baudrate baudrate, int address)
        {
            // The middle byte of the payload is always 01, placed between the new address and the
            // baud-rate byte.
            string useEcho = "01";
            // Worked example: address 3 and a baud-rate enum value of 2 give "03" + "01" + "02" =
            // "030102", three bytes, so the length field becomes "0003". The address and the enum
            // value must each fit in one byte to keep that layout.
            string data = address.ToString("X2") + useEcho + ((byte)baudrate).ToString("X2");
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_RS485, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
            // This frame goes to the reader's current address; the new one is stored after it is
            // built, so every later frame is addressed with it.
            Rs485Address = address;
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_RS485");
        }
        #endregion

        #region SetGPO 设置读写器GPO端口初始状态
        /// <summary>
        /// 设置读写器GPO端口初始状态
        /// </summary>
        /// <param name="gpo"></param>
        /// <returns></returns>
        public uint SetGPO(GPO gpo)
        {
            // Each GPO value is tagged with its port number, 01 to 04 in order, and encoded with
            // StringToHex.
            string data = Tools.MakeDataParams(new List<DataPIDValueType>()
            {
                new DataPIDValueType()
                {
                    Pid="01",
                    Data=gpo.GPO1,
                    ValueType=Types.ValueType.StringToHex,
                },
                new DataPIDValueType()
                {
                    Pid="02",
                    Data=gpo.GPO2,
                    ValueType=Types.ValueType.StringToHex,
                },
                new DataPIDValueType()
                {
                    Pid="03",
                    Data=gpo.GPO3,
                    ValueType=Types.ValueType.StringToHex,
                },
                new DataPIDValueType()
                {
                    Pid="04",
                    Data=gpo.GPO4,
                    ValueType=Types.ValueType.StringToHex,
                },
            });

            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_GPO, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_GPO");
        }
        #endregion

        #region SetBeep 设置读写器蜂鸣器
        /// <summary>
        /// 设置读写器蜂鸣器
        /// </summary>
        /// <param name="beep"></param>
        /// <returns></returns>
        public uint SetBeep(Beep beep)
        {
            // Two bytes: the on/off value, then the once/keep value, each written as two hex
            // digits. For example 1 and 0 give "0100" and the length "0002".
            string data = beep.BeepOrOff.ToString("X2") + beep.OnlyoneOrKeep.ToString("X2");
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_BEEP, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_BEEP");
        }
        #endregion

        #region SetBeepOnOff 设置读写器蜂鸣器开关
        /// <summary>
        /// 设置读写器蜂鸣器开关
        /// </summary>
        /// <param name="onOff"></param>
        /// <returns></returns>
        public uint SetBeepOnOff(int onOff)
        {
            // One byte; for example 1 becomes "01" with the length "0001".
            string data = onOff.ToString("X2");
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_BEEP_ON_OFF, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_BEEP_ON_OFF");
        }
        #endregion

        #region GetGpiState 读取当前系统GPI口的状态
        /// <summary>
        /// 读取当前系统GPI口的状态
        /// </summary>
        /// <returns></returns>
        public uint GetGpiState()
        {
            // RcvFrame decodes the reply with Const.PID_GPIState into a GPIState for
            // whenReceivedGPIState.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_GPI_STATE, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_GPI_STATE");
        }
        #endregion

        #region GetGpiTrigger 获取指定GPI口的触发参数设置
        /// <summary>
        /// 获取指定GPI口的触发参数设置
        /// </summary>
        /// <param name="triggerPort"></param>
        /// <returns></returns>
        public uint GetGpiTrigger(GPITriggerPorts triggerPort)
        {
            // The length field is "0001" because exactly one byte follows: the port enum value as
            // two hex digits, for example 2 gives "02".
            string port = 1.ToString("X4");
            string value = ((int)triggerPort).ToString("X2");
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_GPI_TRIGGER, portHandler.PortProtocolType, Rs485Address, port, value);
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_GPI_TRIGGER");
        }

        #endregion

        #region SetGpiTrigger 设置读写器GPI口触发参数
        /// <summary>
        /// 设置读写器GPI口触发参数
        /// </summary>
        /// <param name="gpiTriggerParamsSet"></param>
        /// <returns></returns>
        public uint SetGpiTrigger(GPITriggerParamsSetting gpiTriggerParamsSet)
        {
            try
            {

                // The fixed part is four entries without PIDs, in this order: port, start
                // condition, bound command and stop condition. The bound command uses
                // HexNeedLength, so TriggerBindCommand is given as a hex string rather than a
                // number.
                List<DataPIDValueType> datas = new List<DataPIDValueType>();
                datas.Add(new DataPIDValueType()
                {
                    Data = gpiTriggerParamsSet.port,
                    ValueType = Types.ValueType.ByteToHex,
                });
                datas.Add(new DataPIDValueType()
                {
                    Data = gpiTriggerParamsSet.TriggerStartCondition,
                    ValueType = Types.ValueType.ByteToHex,
                });
                datas.Add(new DataPIDValueType()
                {
                    Data = gpiTriggerParamsSet.TriggerBindCommand,
                    ValueType = Types.ValueType.HexNeedLength,
                });
                datas.Add(new DataPIDValueType()
                {
                    Data = gpiTriggerParamsSet.TriggerStopCondition,
                    ValueType = Types.ValueType.ByteToHex,
                });
                // The delay time is always sent, tagged 01 as a two-byte value.
                datas.Add(new DataPIDValueType()
                {
                    Pid = "01",
                    Data = gpiTriggerParamsSet.DelayTime,
                    ValueType = Types.ValueType.ShortToHex,
                });
                // Field 02 is added only when the stop condition is 0 and reporting is on;
                // otherwise it is left out entirely, so the only value ever sent in it is
                // ReportOn.
                if (gpiTriggerParamsSet.TriggerStopCondition == 0 && gpiTriggerParamsSet.ReportOnOff == ReportOnOff.ReportOn)
                {
                    datas.Add(new DataPIDValueType()
                    {
                        Pid = "02",
                        Data = (byte)gpiTriggerParamsSet.ReportOnOff,
                        ValueType = Types.ValueType.ByteToHex,
                    });
                }
                string data = Tools.MakeDataParams(datas);

                // As in the other setters, the length is the combined hex string halved, so it
                // always matches however many optional fields were added.
                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_GPI_TRIGGER, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_GPI_TRIGGER");
            }
            catch
            {
                return 1;
            }

        }
        #endregion

        #region GetEas 获取读写器的EAS参数
        /// <summary>
        /// 获取读写器的EAS参数
        /// </summary>
        /// <returns></returns>
        public uint GetEas()
        {
            // RcvFrame decodes the EAS reply with an explicit parameter list that mirrors the
            // layout SetEas sends and delivers an EasInfo through whenReceivedEas.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_EAS, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_EAS");
        }
        #endregion

        #region SetEas 设置读写器EAS参数
        /// <summary>
        /// 设置读写器EAS参数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public uint SetEas(EasInfo info)
        {
            try
            {
                // MatchData and Mask are hex strings that must have the same number of digits; a
                // mismatch is logged and returns 1 before any frame is built. A null MatchData or
                // Mask throws here and also returns 1 through the catch.
                if (info.MatchData.Length != info.Mask.Length)
                {
                    Console.WriteLine("The matching data must be the same length as the mask.");
                    return 1;
                }
                else if (info.MatchData.Length % 2!=0)
                {
                    // Odd-length strings get one leading "0", and since both have the same length
                    // they are padded together, so each converts to whole bytes: "ABC" becomes
                    // "0ABC", two bytes.
                    info.MatchData = "0" + info.MatchData;
                    info.Mask = "0" + info.Mask;
                }

                // The two actions are checked separately below; each action block is built only
                // when at least one of its four GPO values is non-null.
                EasAction easAction = info.EASMatchedAction;
                EasAction easUnMatchAction = info.EASUnMatchedAction;
                List<DataPIDValueType> datas = new List<DataPIDValueType>();
                // Fixed part, in order: alarm switch and match area as single bytes, match start
                // as two bytes, then match data and mask as hex values that carry their own
                // length.
                datas.Add(new DataPIDValueType()
                {
                    Data = info.AlarmOnOff,
                    ValueType = Types.ValueType.ByteToHex
                });
                datas.Add(new DataPIDValueType()
                {
                    Data = info.MatchArea,
                    ValueType = Types.ValueType.ByteToHex
                });
                datas.Add(new DataPIDValueType()
                {
                    Data = info.MatchStart,
                    ValueType = Types.ValueType.ShortToHex
                });
                datas.Add(new DataPIDValueType()
                {
                    Data = info.MatchData,
                    ValueType = Types.ValueType.HexNeedLength
                });
                datas.Add(new DataPIDValueType()
                {
                    Data = info.Mask,
                    ValueType = Types.ValueType.HexNeedLength
                });
                // The fixed part is encoded before the list is reused, because datas is cleared
                // and refilled for each action block.
                string data = Tools.MakeDataParams(datas);
                string gpoEasMatch = "";
                string gpoEasUnMatch = "";
                // With all four GPO values null, the matched-action block is left out and
                // gpoEasMatch stays empty.
                if (easAction.GPO1 != null || easAction.GPO2 != null || easAction.GPO3 != null || easAction.GPO4 != null)
                {
                    datas.Clear();
                    // Each action block starts with a two-byte keep time without a PID, followed
                    // by the four GPO values tagged 01 to 04.
                    datas.Add(new DataPIDValueType()
                    {
                        Data = easAction.KeepTime,
                        ValueType = Types.ValueType.ShortToHex
                    });
                    datas.Add(new DataPIDValueType()
                    {
                        Pid = "01",
                        Data = easAction.GPO1,
                        ValueType = Types.ValueType.StringToHex
                    });
                    datas.Add(new DataPIDValueType()
                    {
                        Pid = "02",
                        Data = easAction.GPO2,
                        ValueType = Types.ValueType.StringToHex
                    });
                    datas.Add(new DataPIDValueType()
                    {
                        Pid = "03",
                        Data = easAction.GPO3,
                        ValueType = Types.ValueType.StringToHex
                    });
                    datas.Add(new DataPIDValueType()
                    {
                        Pid = "04",
                        Data = easAction.GPO4,
                        ValueType = Types.ValueType.StringToHex
                    });
                    gpoEasMatch = Tools.MakeDataParams(datas);
                    // The encoded block is wrapped as tag "01" plus a four-digit byte count; for
                    // example a 10-digit encoding becomes "01" + "0005" + those 10 digits.
                    gpoEasMatch = "01" + (gpoEasMatch.Length / 2).ToString("X4") + gpoEasMatch;
                }
                // The same check for the unmatched action. Either block can be present without the
                // other, and either or both can be absent.
                if (easUnMatchAction.GPO1 != null || easUnMatchAction.GPO2 != null || easUnMatchAction.GPO3 != null || easUnMatchAction.GPO4 != null)
                {
                    datas.Clear();
                    datas.Add(new DataPIDValueType()
                    {
                        Data = easUnMatchAction.KeepTime,
                        ValueType = Types.ValueType.ShortToHex
                    });
                    datas.Add(new DataPIDValueType()
                    {
                        Pid = "01",
                        Data = easUnMatchAction.GPO1,
                        ValueType = Types.ValueType.StringToHex
                    });
                    datas.Add(new DataPIDValueType()
                    {
                        Pid = "02",
                        Data = easUnMatchAction.GPO2,
                        ValueType = Types.ValueType.StringToHex
                    });
                    datas.Add(new DataPIDValueType()
                    {
                        Pid = "03",
                        Data = easUnMatchAction.GPO3,
                        ValueType = Types.ValueType.StringToHex
                    });
                    datas.Add(new DataPIDValueType()
                    {
                        Pid = "04",
                        Data = easUnMatchAction.GPO4,
                        ValueType = Types.ValueType.StringToHex
                    });
                    gpoEasUnMatch = Tools.MakeDataParams(datas);
                    // The unmatched block uses tag "02" with the same count-then-content layout.
                    gpoEasUnMatch = "02" + (gpoEasUnMatch.Length / 2).ToString("X4") + gpoEasUnMatch;
                }
                // Order is the fixed part, then the 01 block, then the 02 block, and the frame
                // length counts all three.
                string sendData = data + gpoEasMatch + gpoEasUnMatch;
                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_EAS, portHandler.PortProtocolType, Rs485Address, (sendData.Length / 2).ToString("X4"), sendData);
                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_EAS");
            }
            catch
            {
                return 1;
            }



        }
        #endregion

        #region GetEPCBaseband 获取读写器EPC基带参数
        /// <summary>
        /// 获取读写器EPC基带参数
        /// </summary>
        /// <returns></returns>
        public uint GetEPCBaseband()
        {
            // RcvFrame decodes the reply with Const.PID_EPCBaseband for whenReceivedEPCBaseband.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_BASE_BAND, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_BASE_BAND");
        }
        #endregion

        #region SetEPCBaseband 设置读写器EPC基带参数
        /// <summary>
        /// 设置读写器EPC基带参数
        /// </summary>
        /// <param name="epcBaseband"></param>
        /// <returns></returns>
        public uint SetEPCBaseband(EPCBaseband epcBaseband)
        {
            // Speed, Q value, session and search type are sent as single-byte fields tagged 01 to
            // 04 in that order. RcvFrame maps result codes 1 to 6 of the reply to specific
            // messages.
            string data = Tools.MakeDataParams(new List<DataPIDValueType>()
            {
                new DataPIDValueType()
                {
                    Pid="01",
                    Data=epcBaseband.EPCSpeed,
                    ValueType=Types.ValueType.ByteToHex
                },
                new DataPIDValueType()
                {
                    Pid="02",
                    Data=epcBaseband.QValue,
                    ValueType=Types.ValueType.ByteToHex
                },
                new DataPIDValueType()
                {
                    Pid="03",
                    Data=epcBaseband.Session,
                    ValueType=Types.ValueType.ByteToHex
                },
                new DataPIDValueType()
                {
                    Pid="04",
                    Data=epcBaseband.SearchType,
                    ValueType=Types.ValueType.ByteToHex
                }
            });
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_BASE_BAND, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_BASE_BAND");
        }
        #endregion

        #region GetAntPower 获取读写器功率
        /// <summary>
        /// 获取读写器功率
        /// </summary>
        /// <returns></returns>
        public uint GetAntPower()
        {
            // RcvFrame decodes the reply with Const.PID_Power into an AntPower for
            // whenReceivedAntPower.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_POWER, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_POWER");
        }
        #endregion

        #region SetAntPower 设置读写器功率
        /// <summary>
        /// 设置读写器功率
        /// </summary>
        /// <param name="antPower">功率数据</param>
        /// <param name="powerDownSave">开关机保存设置，true表示开关机保存设置</param>
        /// <returns></returns>
        public uint SetAntPower(AntPower antPower, bool powerDownSave)
        {
            // Each of the eight antennas gets a one-byte power field tagged with its number, 01 to
            // 08.
            string data = Tools.MakeDataParams(new List<DataPIDValueType>()
            {
                new DataPIDValueType()
                {
                    Pid="01",
                    Data=antPower.Ant1,
                    ValueType=Types.ValueType.ByteToHex
                },
                new DataPIDValueType()
                {
                    Pid="02",
                    Data=antPower.Ant2,
                    ValueType=Types.ValueType.ByteToHex
                },
                new DataPIDValueType()
                {
                    Pid="03",
                    Data=antPower.Ant3,
                    ValueType=Types.ValueType.ByteToHex
                },
                new DataPIDValueType()
                {
                    Pid="04",
                    Data=antPower.Ant4,
                    ValueType=Types.ValueType.ByteToHex
                },
                new DataPIDValueType()
                {
                    Pid="05",
                    Data=antPower.Ant5,
                    ValueType=Types.ValueType.ByteToHex
                },
                new DataPIDValueType()
                {
                    Pid="06",
                    Data=antPower.Ant6,
                    ValueType=Types.ValueType.ByteToHex
                },
                new DataPIDValueType()
                {
                    Pid="07",
                    Data=antPower.Ant7,
                    ValueType=Types.ValueType.ByteToHex
                },
                new DataPIDValueType()
                {
                    Pid="08",
                    Data=antPower.Ant8,
                    ValueType=Types.ValueType.ByteToHex
                }

            });
            // When the setting is not to survive power-off, the two bytes "FF00" are appended
            // after the antenna fields; with powerDownSave true nothing is added. The length is
            // computed after this step, so it counts them.
            if (!powerDownSave)
            {
                data += "FF00";
            }
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_POWER, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_POWER");
        }

        #endregion


        #region GetFreqRange 获取读写器运行频区
        /// <summary>
        /// 获取读写器运行频区
        /// </summary>
        /// <returns></returns>
        public uint GetFreqRange()
        {
            // RcvFrame reads the reply as a decimal number, through FormatDataParamsToDec with no
            // separator and int.Parse, and passes it to whenReceivedFreqRange;
            // GetFreqListByFreqPoint expands such a code into a channel list.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_FREQ_RANGE, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_FREQ_RANGE");
        }
        #endregion

        #region SetFreqRange 设置读写器运行频区
        /// <summary>
        /// 设置读写器运行频区
        /// </summary>
        /// <param name="freqRangeIndex"></param>
        /// <returns></returns>
        public uint SetFreqRange(int freqRangeIndex)
        {
            // One byte holding the range index; for example index 3 becomes "03" with the length
            // "0001".
            string data = freqRangeIndex.ToString("X2");
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_FREQ_RANGE, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);

            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_FREQ_RANGE");
        }
        #endregion


        #region GetAutoFree 获取读写器休眠模式参数
        /// <summary>
        /// 获取读写器休眠模式参数
        /// </summary>
        /// <returns></returns>
        public uint GetAutoFree()
        {
            // RcvFrame decodes the reply with Const.PID_AutoFree for whenReceivedAutoFree.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_AUTO_DORMANCY, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_AUTO_DORMANCY");
        }
        #endregion

        #region SetAutoFree 设置读写器休眠模式参数
        /// <summary>
        /// 设置读写器休眠模式参数
        /// </summary>
        /// <param name="autoFree"></param>
        /// <returns></returns>
        public uint SetAutoFree(AutoFree autoFree)
        {
            try
            {
                string data = "";
                // With OpenClose 0 only the mode byte is sent and FreeTime is ignored. Any other
                // value sends the mode byte followed by FreeTime as a two-byte field tagged 01.
                if (autoFree.OpenClose == 0)
                {
                    data = autoFree.OpenClose.ToString("X2");
                }
                else
                {
                    data = Tools.MakeDataParams(new List<DataPIDValueType>()
                {
                    new DataPIDValueType()
                    {
                        Data = autoFree.OpenClose,
                        ValueType=Types.ValueType.ByteToHex
                    },
                        new DataPIDValueType()
                    {
                        Pid="01",
                        Data = autoFree.FreeTime,
                        ValueType=Types.ValueType.ShortToHex
                    }

                });
                }


                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_AUTO_DORMANCY, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);

                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_AUTO_DORMANCY");
            }
            catch
            {
                return 1;
            }

        }
        #endregion

        #region GetFilter 获取读写器过滤值
        /// <summary>
        /// 获取读写器过滤值
        /// </summary>
        /// <returns></returns>
        public uint GetFilter()
        {
            // RcvFrame decodes the reply with Const.PID_Filter into a Filter and passes it to
            // whenReceivedFilter.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_TAG_LOG, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_TAG_LOG");
        }
        #endregion

        #region SetFilter 设置读写器过滤值
        /// <summary>
        /// 设置读写器过滤值
        /// </summary>
        /// <param name="repeatTime"></param>
        /// <param name="rssiMax"></param>
        /// <returns></returns>
        public uint SetFilter(ushort repeatTime, int rssiMax)
        {

            try
            {
                // If no code in the search gives rssiMax, rssiTmp stays 0 and code 0 is sent.
                int rssiTmp = 0;
                // Searches codes 0 to 254 for the first whose converted RSSI equals rssiMax. The
                // upper five bits of a code give a power of two and the low three bits a fraction
                // in eighths, and the value is 20·log10 of their product minus 110. Code 0 gives
                // 20·log10(1) − 110 = −110; code 8 gives 20·log10(2) − 110 ≈ −103.98.
                for (int i = 0; i < 255; i++)
                {
                    double rssi = 20 * Math.Log10(Math.Pow(2, (i >> 3) & 0x1F) * (1 + (i & 0x07) / Math.Pow(2, 3))) - 110;

                    // The cast truncates toward zero, so −103.98 matches an rssiMax of −103, not
                    // −104. Neighbouring codes can truncate to the same integer; the break keeps
                    // the lowest of them.
                    if (rssiMax == (int)(rssi))
                    {
                        rssiTmp = i;
                        break;
                    }
                }

                // The repeat time goes as field 01 with two bytes, and the chosen code as field 02
                // with one byte.
                string data = Tools.MakeDataParams(new List<DataPIDValueType>()
                {
                     new DataPIDValueType()
                    {
                        Pid="01",
                        Data = repeatTime,
                        ValueType=Types.ValueType.ShortToHex
                    },
                     new DataPIDValueType()
                    {
                        Pid="02",
                        Data = (byte)rssiTmp,
                        ValueType=Types.ValueType.ByteToHex
                    }

                });
                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_TAG_LOG, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_TAG_LOG");
            }
            catch
            {
                return 1;
            }


        }
        #endregion

        #region GetResidenceTime 获取当前读写器天线驻留时间和跳频频点驻留时间
        /// <summary>
        /// 获取当前读写器天线驻留时间和跳频频点驻留时间
        /// </summary>
        /// <returns></returns>
        public uint GetResidenceTime()
        {
            // RcvFrame decodes the reply with Const.PID_ResidenceTime for
            // whenReceivedResidenceTime.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_RESIDENCE_TIME, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_RESIDENCE_TIME");
        }
        #endregion

        #region SetResidenceTime 设置读写器天线驻留时间和跳频频点驻留时间
        /// <summary>
        /// 设置读写器天线驻留时间和跳频频点驻留时间
        /// </summary>
        /// <param name="residenceTime"></param>
        /// <returns></returns>
        public uint SetResidenceTime(ResidenceTime residenceTime)
        {
            try
            {
                // Antenna dwell and frequency-point dwell are two-byte fields tagged 01 and 02.
                // RcvFrame reports any non-zero result code of the reply as "Save failed.".
                string data = Tools.MakeDataParams(new List<DataPIDValueType>()
                {
                    new DataPIDValueType()
                    {
                        Pid="01",
                        Data=residenceTime.AntMax,
                        ValueType=Types.ValueType.ShortToHex
                    },
                    new DataPIDValueType()
                    {
                        Pid="02",
                        Data=residenceTime.FreqPoint,
                        ValueType=Types.ValueType.ShortToHex
                    }
                });
                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_RESIDENCE_TIME, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_RESIDENCE_TIME");
            }
            catch
            {
                return 1;
            }

        }
        #endregion

        #region GetTemperatureControl 读取当前系统温控开启模式下的运行温度
        /// <summary>
        /// 读取当前系统温控开启模式下的运行温度
        /// </summary>
        /// <returns></returns>
        public uint GetTemperatureControl()
        {
            // RcvFrame decodes the reply into a TemperatureControl and passes only its
            // CurrentTemperature to whenReceivedTemperatureControl.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_TEMPERATURE_CTRL_PARAMS, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_TEMPERATURE_CONTROL");
        }
        #endregion

        #region SetTemperatureControl 设置温控模式下运行的温度参数
        /// <summary>
        /// 设置温控模式下运行的温度参数
        /// </summary>
        /// <param name="onOff"></param>
        /// <param name="temperature"></param>
        /// <param name="overrunAction"></param>
        /// <returns></returns>
        public uint SetTemperatureControl(byte onOff, double temperature, byte overrunAction)
        {
            try
            {
                if (onOff < 0 || overrunAction < 0)
                {
                    return 1;
                }
                // The temperature is scaled by 100 and handed to Int16ToHex as text, so 25.5
                // becomes "2550".
                double zoom = temperature * 100;
                // Three fields without PIDs, in this order: switch byte, scaled temperature,
                // overrun-action byte.
                string data = Tools.MakeDataParams(new List<DataPIDValueType>()
                {
                    new DataPIDValueType()
                    {
                        Data=onOff,
                        ValueType=Types.ValueType.ByteToHex
                    },
                    new DataPIDValueType()
                    {
                        Data=zoom.ToString(),
                        ValueType=Types.ValueType.Int16ToHex
                    },
                    new DataPIDValueType()
                    {
                        Data=overrunAction,
                        ValueType=Types.ValueType.ByteToHex
                    }

                });

                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_TEMPERATURE_CTRL_PARAMS, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_TEMPERATURE_CONTROL");
            }
            catch
            {
                return 1;
            }
        }
        #endregion

        #region GetFrequency 获取工作频率模式
        /// <summary>
        /// 获取工作频率模式
        /// </summary>
        /// <returns></returns>
        public uint GetFrequency()
        {
            // RcvFrame decodes the reply with Const.PID_Frequency into a Frequency for
            // whenReceivedFrequency.
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_FREQUENCY, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_FREQUENCY");
        }
        #endregion

        #region SetFrequency 设置工作频率模式
        /// <summary>
        /// 设置工作频率模式
        /// </summary>
        /// <param name="frequencyAutoFixed"></param>
        /// <param name="pointList"></param>
        /// <param name="powerDownSave"></param>
        /// <returns></returns>
        public uint SetFrequency(FrequencyAutoFixed frequencyAutoFixed, byte[] pointList, bool powerDownSave)
        {
            try
            {
                string data = "";

                // Only the fixed-frequency mode sends a point list: the mode byte, then field 01
                // holding every point as two hex digits in array order. Every other mode sends
                // just its mode byte.
                if (frequencyAutoFixed == FrequencyAutoFixed.Fixed_frequency)
                {
                    string point = "";
                    // A null pointList leaves the string empty, so field 01 is sent with no
                    // points. For example points {1, 10, 20} become "010A14".
                    if (pointList != null)
                    {
                        for (int i = 0; i < pointList.Length; i++)
                        {
                            if (i == 0)
                            {
                                point = pointList[i].ToString("X2");
                            }
                            else
                            {
                                point += pointList[i].ToString("X2");
                            }

                        }
                    }
                    data = Tools.MakeDataParams(new List<DataPIDValueType>()
                    {
                        new DataPIDValueType()
                        {
                            Data=(byte)frequencyAutoFixed,
                            ValueType=Types.ValueType.ByteToHex
                        },
                        new DataPIDValueType()
                        {
                            Pid="01",
                            Data=point,
                            ValueType=Types.ValueType.HexNeedLength
                        }
                    });
                }
                else
                {
                    data = ((byte)frequencyAutoFixed).ToString("X2");
                }
                // Not saving across power-off appends the two bytes "0200"; the length is computed
                // afterwards and includes them.
                if (!powerDownSave)
                {
                    data += "0200";
                }
                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_SET_FREQUENCY, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "SET_FREQUENCY");
            }
            catch
            {
                return 1;
            }


        }
        #endregion
        #region GB Function
        #region GbGetBaseband 获取GB基带参数
        /// <summary>
        /// 获取GB基带参数
        /// </summary>
        /// <returns></returns>
        public uint GetGbBaseband()
        {
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_GET_GB_BASEBAND, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "GET_GB_BASEBAND");
        }
        #endregion

        #endregion

        #region BaseStop 停止命令
        /// <summary>
        /// 停止命令
        /// </summary>
        /// <returns></returns>
        public uint BaseStop()
        {
            // RcvFrame answers the reply through whenReceivedBaseStop: result code 1 gives "System
            // error.", any other code "Stop succeed.".
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_BASE_STOP, portHandler.PortProtocolType, Rs485Address, "0000", "");
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "STOP");
        }
        #endregion

        #region BaseRead 读标签操作
        /// <summary>
        /// 读标签操作
        /// </summary>
        /// <param name="readParameters"></param>
        /// <returns></returns>
        public uint BaseRead(ReadParameters readParameters)
        {
            try
            {
                string areaMatch = "";
                // Set before the frame is built or sent, so tag replies to this read go to
                // whenReceivedTag rather than to the temperature or moisture callbacks. It stays
                // EPC until another read or inventory changes it.
                inventoryType = InventoryType.EPC;
                // Antenna flags are joined as binary digits with antenna 8 first, so antenna 1 is
                // the lowest bit. Example: antennas 1 and 3 give "00000101".
                string ants = (readParameters.Ant8 ? "1" : "0") +
                                    (readParameters.Ant7 ? "1" : "0") +
                                    (readParameters.Ant6 ? "1" : "0") +
                                     (readParameters.Ant5 ? "1" : "0") +
                                     (readParameters.Ant4 ? "1" : "0") +
                                     (readParameters.Ant3 ? "1" : "0") +
                                     (readParameters.Ant2 ? "1" : "0") +
                                     (readParameters.Ant1 ? "1" : "0");

                // The leading byte is fixed at 0 for reads; BaseInventory puts its single/repeat
                // mode in the same position.
                List<DataPIDValueType> datas = new List<DataPIDValueType>()
                {
                   new DataPIDValueType()
                   {
                       Data=0,
                        Pid="",
                        ValueType=Types.ValueType.ByteToHex
                   }
                };
                // A null MatchData becomes an empty string, so MakeOptionParameter always receives
                // a string.
                if (readParameters.MatchData == null)
                {
                    readParameters.MatchData = "";
                }
                // The match option is added as field 01 only when a match area is chosen; with
                // MatchArea.None, MatchData and MatchStartAddress are ignored.
                if (readParameters.MatchArea != MatchArea.None)
                {
                    areaMatch = Tools.MakeOptionParameter(readParameters.MatchArea, readParameters.MatchStartAddress, readParameters.MatchData);
                    datas.Add(new DataPIDValueType()
                    {
                        Data = areaMatch,
                        Pid = "01",
                        ValueType = Types.ValueType.HexNeedLength
                    });
                }
                if (readParameters.ReadTagArea == TagArea.EPC)
                {
                    // EPC reads send field 09 with value 0, then the start address and the length
                    // as two separate single bytes without PIDs. Unlike User and Reserved reads,
                    // the start address here is one byte.
                    datas.Add(new DataPIDValueType()
                    {
                        Data = 0,
                        Pid = "09",
                        ValueType = Types.ValueType.ByteToHex,
                    });

                    datas.Add(new DataPIDValueType()
                    {
                        Data = readParameters.StartAddress,
                        Pid = "",
                        ValueType = Types.ValueType.ByteToHex
                    });
                    datas.Add(new DataPIDValueType()
                    {
                        Data = readParameters.ReadDataLength,
                        Pid = "",
                        ValueType = Types.ValueType.ByteToHex
                    });


                }
                if (readParameters.ReadTagArea == TagArea.TID)
                {
                    // TID reads send field 02 as the mode byte followed by the length byte; for
                    // example mode 0 and length 6 give "0006".
                    byte tidMode = (byte)readParameters.TIDMode;
                    areaMatch = tidMode.ToString("X2") + readParameters.ReadDataLength.ToString("X2");
                    datas.Add(new DataPIDValueType()
                    {
                        Data = areaMatch,
                        Pid = "02",
                        ValueType = Types.ValueType.None,
                    });
                }
                string memory = "";
                if (readParameters.ReadTagArea == TagArea.User || readParameters.ReadTagArea == TagArea.Reserved)
                {
                    // User memory is field 03 and Reserved field 04. Both carry a two-byte start
                    // address, then a one-byte length, so start 2 and length 6 give "000206". Only
                    // one area branch runs, since ReadTagArea holds a single value.
                    memory = readParameters.ReadTagArea == TagArea.User ? "03" : "04";
                    areaMatch = readParameters.StartAddress.ToString("X4") + readParameters.ReadDataLength.ToString("X2");
                    datas.Add(new DataPIDValueType()
                    {
                        Data = areaMatch,
                        Pid = memory,
                        ValueType = Types.ValueType.None
                    });

                }
                // A non-empty access password is sent as it is as field 05; unlike WriteTag, no
                // "0" is added in front of an odd-length password here.
                if (!string.IsNullOrEmpty(readParameters.Password))
                {
                    datas.Add(new DataPIDValueType()
                    {
                        Data = readParameters.Password,
                        Pid = "05",
                        ValueType = Types.ValueType.None
                    });
                }
                // Base-2 parsing of the eight-character string gives a value from 0 to 255;
                // "00000101" becomes 5. Written with X8, the mask is therefore always four bytes
                // with the upper three zero, here "00000005".
                uint ants_decimal_value = Convert.ToUInt32(ants, 2);
                // The payload is the eight-digit antenna mask followed by the encoded parameters.
                string data = ants_decimal_value.ToString("X8") + Tools.MakeDataParams(datas);
                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_BASE_INVENTORY_EPC, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "READ");
            }
            catch
            {
                // Any exception while building or sending returns 1. inventoryType is EPC by then,
                // since it is set first.
                return 1;
            }

        }
        #endregion

        #region BaseInventory 标签盘点
        /// <summary>
        /// 标签盘点
        /// </summary>
        /// <param name="inventoryParameters"></param>
        /// <returns></returns>
        public uint BaseInventory(InventoryParameters inventoryParameters)
        {
            try
            {
                string areaMatch = "";
                string ants = (inventoryParameters.Ant8 ? "1" : "0") +
                                    (inventoryParameters.Ant7 ? "1" : "0") +
                                    (inventoryParameters.Ant6 ? "1" : "0") +
                                     (inventoryParameters.Ant5 ? "1" : "0") +
                                     (inventoryParameters.Ant4 ? "1" : "0") +
                                     (inventoryParameters.Ant3 ? "1" : "0") +
                                     (inventoryParameters.Ant2 ? "1" : "0") +
                                     (inventoryParameters.Ant1 ? "1" : "0");

                List<DataPIDValueType> datas = new List<DataPIDValueType>()
                {
                   new DataPIDValueType()
                   {
                       // The first byte carries the single-or-repeat mode as its enum value.
                       Data=(byte)inventoryParameters.SingleOrRepeat,
                        Pid="",
                        ValueType=Types.ValueType.ByteToHex,
                   }
                };
                if (inventoryParameters.MatchData == null)
                {
                    inventoryParameters.MatchData = "";
                }
                if (inventoryParameters.MatchArea != MatchArea.None)
                {
                    areaMatch = Tools.MakeOptionParameter(inventoryParameters.MatchArea, inventoryParameters.MatchStartAddress, inventoryParameters.MatchData);
                    datas.Add(new DataPIDValueType()
                    {
                        Data = areaMatch,
                        Pid = "01",
                        ValueType = Types.ValueType.HexNeedLength
                    });
                }
                // For EPC inventories each extra memory read is switched on separately, so one
                // inventory can ask for TID, User, Reserved and EPC-bank data together, each as
                // its own field.
                if (inventoryParameters.InventoryType == InventoryType.EPC)
                {
                    int startAdd = 0;//读取区域开始地址
                    int TIDlength = 0;//读取长度
                    // TID data is requested with mode 0 and a fixed length of 6, sent as field 02
                    // "0006".
                    if (inventoryParameters.ReadTIDArea == true)
                    {
                        int tidLength = 6;
                        byte tidMode = 0;
                        areaMatch = tidMode.ToString("X2") + tidLength.ToString("X2");
                        datas.Add(new DataPIDValueType()
                        {
                            Data = areaMatch,
                            Pid = "02",
                            ValueType = Types.ValueType.None,
                        });
                    }
                    if (inventoryParameters.ReadUserArea == true)
                    {
                        // The User area is read from start 0 with length 2: "0000" + "02" =
                        // "000002" as field 03.
                        TIDlength = 2;
                        areaMatch = startAdd.ToString("X4") + TIDlength.ToString("X2");
                        datas.Add(new DataPIDValueType()
                        {
                            Data = areaMatch,
                            Pid = "03",
                            ValueType = Types.ValueType.None,
                        });
                    }
                    if (inventoryParameters.ReadReservedArea == true)
                    {
                        // The Reserved area is read from start 0 with length 4, giving "000004" as
                        // field 04.
                        TIDlength = 4;
                        areaMatch = startAdd.ToString("X4") + TIDlength.ToString("X2");
                        datas.Add(new DataPIDValueType()
                        {
                            Data = areaMatch,
                            Pid = "04",
                            ValueType = Types.ValueType.None,
                        });
                    }
                    if (inventoryParameters.ReadEPCBank == true)
                    {
                        // EPC bank: field 09 with value 0, then an untagged entry of one-byte
                        // start and one-byte length, "00" + "02" = "0002". The start here has two
                        // hex digits, not four as for the other areas.
                        datas.Add(new DataPIDValueType()
                        {
                            Data = 0,
                            Pid = "09",
                            ValueType = Types.ValueType.ByteToHex,
                        });
                        TIDlength = 2;
                        areaMatch = startAdd.ToString("X2") + TIDlength.ToString("X2");
                        datas.Add(new DataPIDValueType()
                        {
                            Data = areaMatch,
                            Pid = "",
                            ValueType = Types.ValueType.None,
                        });
                    }

                }
                if (inventoryParameters.InventoryType == InventoryType.Moisture)
                {
                    // Moisture inventories read one unit from address 11 through field 04: "000B"
                    // + "01" = "000B01". RcvFrame later parses the returned ReservedData as the
                    // moisture value.
                    int startAdd = 11;//读取某一水分标签内容起始位置
                    byte readLength = 1;//读取长度
                    areaMatch = startAdd.ToString("X4") + readLength.ToString("X2");
                    datas.Add(new DataPIDValueType()
                    {
                        Data = areaMatch,
                        Pid = "04",
                        ValueType = Types.ValueType.None,
                    });
                }
                if (inventoryParameters.InventoryType == InventoryType.Temperature)
                {
                    // Temperature inventories add field 07 with value 1; RcvFrame then scales each
                    // tag's CL31TagTemperatureData into degrees.
                    datas.Add(new DataPIDValueType()
                    {
                        Data = 0x01,
                        Pid = "07",
                        ValueType = Types.ValueType.ByteToHex
                    });
                }
                // The type is stored after the parameters are built but before sending, so a
                // failure while building keeps the previous type, while replies to a command that
                // was sent are routed by the new one.
                inventoryType = inventoryParameters.InventoryType;
                uint ants_decimal_value = Convert.ToUInt32(ants, 2);
                string data = ants_decimal_value.ToString("X8") + Tools.MakeDataParams(datas);

                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_BASE_INVENTORY_EPC, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "INVENTORY");
            }
            catch
            {
                return 1;
            }

        }
        #endregion

        #region BaseInventoryGB GB盘点命令
        /// <summary>
        /// GB盘点命令
        /// </summary>
        /// <param name="inventoryParameters"></param>
        /// <returns></returns>
        public uint BaseInventoryGB(InventoryParameters inventoryParameters)
        {
            try
            {
                string antsString = (inventoryParameters.Ant8 ? "1" : "0") +
                                    (inventoryParameters.Ant7 ? "1" : "0") +
                                    (inventoryParameters.Ant6 ? "1" : "0") +
                                     (inventoryParameters.Ant5 ? "1" : "0") +
                                     (inventoryParameters.Ant4 ? "1" : "0") +
                                     (inventoryParameters.Ant3 ? "1" : "0") +
                                     (inventoryParameters.Ant2 ? "1" : "0") +
                                     (inventoryParameters.Ant1 ? "1" : "0");

                // Only the antenna mask and the single/repeat byte are sent under the GB inventory
                // code; the match and memory options of the parameters are not used, and
                // inventoryType is left unchanged.
                List<DataPIDValueType> datas = new List<DataPIDValueType>()
                {
                   new DataPIDValueType()
                   {
                       Data=(byte)inventoryParameters.SingleOrRepeat,
                        Pid="",
                        ValueType=Types.ValueType.ByteToHex,
                   }
                };

                uint ants_decimal_value = Convert.ToUInt32(antsString, 2);

                // The same mask-then-parameters layout as BaseInventory. GB tag replies go to
                // whenReceivedGBTag whatever inventoryType holds.
                string data = ants_decimal_value.ToString("X8") + Tools.MakeDataParams(datas);
                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_BASE_INVENTORY_GB, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "INVENTORY_GB");
            }
            catch
            {
                return 1;
            }

        }
        #endregion

        #region WriteTag 修改读写器缓冲区的epc信息
        /// <summary>
        /// 修改读写器缓冲区的epc信息
        /// </summary>
        /// <param name="writeParameters"></param>
        /// <returns></returns>
        public uint WriteTag(WriteParameters writeParameters)
        {
            try
            {
                string areaMatch = "";
                string ants = (writeParameters.Ant8 ? "1" : "0") +
                                    (writeParameters.Ant7 ? "1" : "0") +
                                    (writeParameters.Ant6 ? "1" : "0") +
                                     (writeParameters.Ant5 ? "1" : "0") +
                                     (writeParameters.Ant4 ? "1" : "0") +
                                     (writeParameters.Ant3 ? "1" : "0") +
                                     (writeParameters.Ant2 ? "1" : "0") +
                                     (writeParameters.Ant1 ? "1" : "0");

                // Fixed part: the target area as one byte and the word start address as two bytes,
                // both without PIDs, followed by the data to write.
                List<DataPIDValueType> datas = new List<DataPIDValueType>()
                {
                   new DataPIDValueType()
                   {
                       Data=(byte)writeParameters.DataArea,
                        Pid="",
                        ValueType=Types.ValueType.ByteToHex,
                   },
                   new DataPIDValueType()
                   {
                       Data=writeParameters.WordStartAddress,
                        Pid="",
                        ValueType=Types.ValueType.ShortToHex,
                   }
                };
                // Empty write data is left out. A null WriteData throws here and the method
                // returns 1.
                if (writeParameters.WriteData.Length > 0)
                {
                    datas.Add(new DataPIDValueType()
                    {
                        Data = writeParameters.WriteData,
                        Pid = "",
                        ValueType = Types.ValueType.HexNeedLength
                    });
                }
                // The match option needs a non-None area and non-empty MatchData; otherwise no
                // match field is sent.
                if (writeParameters.MatchArea != Types.MatchArea.None && writeParameters.MatchData != null && writeParameters.MatchData.Length > 0)
                {
                    areaMatch = Tools.MakeOptionParameter(writeParameters.MatchArea, writeParameters.MatchStartAddress, writeParameters.MatchData);
                    datas.Add(new DataPIDValueType()
                    {
                        Data = areaMatch,
                        Pid = "01",
                        ValueType = Types.ValueType.HexNeedLength
                    });
                }

                // A non-empty password is sent as field 02, padded with a leading "0" to an even
                // digit count, so "ABC" becomes "0ABC". A null Password passes the != "" test and
                // throws on Length, so the method returns 1.
                if (writeParameters.Password != "")
                {
                    if (writeParameters.Password.Length % 2 != 0)
                    {
                        writeParameters.Password = "0" + writeParameters.Password;
                    }
                    datas.Add(new DataPIDValueType()
                    {
                        Data = writeParameters.Password,
                        Pid = "02",
                        ValueType = Types.ValueType.None
                    });
                }
                uint ants_decimal_value = Convert.ToUInt32(ants, 2);

                // RcvFrame reads the first byte of the reply as the result code and may append a
                // word address reported by the reader to the message.
                string data = ants_decimal_value.ToString("X8") + Tools.MakeDataParams(datas);
                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_WRITE_EPC, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);

                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "WRITE");
            }
            catch
            {
                return 1;
            }

        }
        #endregion

        #region LockTag 锁定某一存储的区域
        /// <summary>
        /// 锁定某一存储的区域
        /// </summary>
        /// <param name="lockParameters"></param>
        /// <returns></returns>
        public uint LockTag(LockParameters lockParameters)
        {
            try
            {
                string areaMatch = "";
                string ants = (lockParameters.Ant8 ? "1" : "0") +
                                    (lockParameters.Ant7 ? "1" : "0") +
                                    (lockParameters.Ant6 ? "1" : "0") +
                                     (lockParameters.Ant5 ? "1" : "0") +
                                     (lockParameters.Ant4 ? "1" : "0") +
                                     (lockParameters.Ant3 ? "1" : "0") +
                                     (lockParameters.Ant2 ? "1" : "0") +
                                     (lockParameters.Ant1 ? "1" : "0");

                List<DataPIDValueType> datas = new List<DataPIDValueType>()
                {
                   new DataPIDValueType()
                   {
                       // Lock area and lock type are one byte each, in that order, without PIDs.
                       Data=lockParameters.LockArea,
                        Pid="",
                        ValueType=Types.ValueType.ByteToHex,
                   }
                   ,
                   new DataPIDValueType()
                   {
                       Data=lockParameters.LockType,
                        Pid="",
                        ValueType=Types.ValueType.ByteToHex,
                   }
                };
                if (lockParameters.MatchArea != Types.MatchArea.None && lockParameters.MatchData != null && lockParameters.MatchData.Length > 0)
                {
                    areaMatch = Tools.MakeOptionParameter(lockParameters.MatchArea, lockParameters.MatchStartAddress, lockParameters.MatchData);
                    datas.Add(new DataPIDValueType()
                    {
                        Data = areaMatch,
                        Pid = "01",
                        ValueType = Types.ValueType.HexNeedLength
                    });
                }

                // The password is handled as in WriteTag: padded to an even length and sent as
                // field 02, while a null password ends in the catch and returns 1.
                if (lockParameters.Password != "")
                {
                    if (lockParameters.Password.Length % 2 != 0)
                    {
                        lockParameters.Password = "0" + lockParameters.Password;
                    }
                    datas.Add(new DataPIDValueType()
                    {
                        Data = lockParameters.Password,
                        Pid = "02",
                        ValueType = Types.ValueType.None
                    });
                }
                uint ants_decimal_value = Convert.ToUInt32(ants, 2);

                string data = ants_decimal_value.ToString("X8") + Tools.MakeDataParams(datas);
                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_LOCK_EPC, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);

                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "LOCK");
            }
            catch
            {
                return 1;
            }


        }
        #endregion

        #region KillTag 销毁标签
        /// <summary>
        /// 销毁标签
        /// </summary>
        /// <param name="killParameters"></param>
        /// <returns></returns>
        public uint KillTag(KillParameters killParameters)
        {
            try
            {
                string areaMatch = "";
                string ants = (killParameters.Ant8 ? "1" : "0") +
                                    (killParameters.Ant7 ? "1" : "0") +
                                    (killParameters.Ant6 ? "1" : "0") +
                                     (killParameters.Ant5 ? "1" : "0") +
                                     (killParameters.Ant4 ? "1" : "0") +
                                     (killParameters.Ant3 ? "1" : "0") +
                                     (killParameters.Ant2 ? "1" : "0") +
                                     (killParameters.Ant1 ? "1" : "0");

                List<DataPIDValueType> datas = new List<DataPIDValueType>();
                // Here the kill password, when given, comes first and has no PID; it is padded to
                // an even digit count as in WriteTag. With an empty password and no match, the
                // payload is just the antenna mask.
                if (killParameters.Password != "")
                {
                    if (killParameters.Password.Length % 2 != 0)
                    {
                        killParameters.Password = "0" + killParameters.Password;
                    }
                    datas.Add(new DataPIDValueType()
                    {
                        Data = killParameters.Password,
                        ValueType = Types.ValueType.None
                    });
                }
                // The match option follows the password as field 01, under the same conditions as
                // in WriteTag and LockTag.
                if (killParameters.MatchArea != Types.MatchArea.None && killParameters.MatchData != null && killParameters.MatchData.Length > 0)
                {
                    areaMatch = Tools.MakeOptionParameter(killParameters.MatchArea, killParameters.MatchStartAddress, killParameters.MatchData);
                    datas.Add(new DataPIDValueType()
                    {
                        Data = areaMatch,
                        Pid = "01",
                        ValueType = Types.ValueType.HexNeedLength
                    });
                }

                uint ants_decimal_value = Convert.ToUInt32(ants, 2);

                string data = ants_decimal_value.ToString("X8") + Tools.MakeDataParams(datas);
                sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_KILL_EPC, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);

                return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "KILL");

            }
            catch
            {
                return 1;
            }

        }
        #endregion

        #region SendHeartBeatBuffer 保持tcp连接
        /// <summary>
        /// 保持tcp连接
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public uint SendHeartBeatBuffer(byte[] data)
        {
            // Hands the bytes to the port handler as they are, with no header, length or CRC
            // added, so the caller must supply a complete packet.
            return portHandler.Send(data);
        }
        #endregion

       
        #region SetTemperatureControlParams 设置工业标签温度参数
        /// <summary>
        /// 设置工业标签温度参数
        /// </summary>
        /// <returns></returns>
        public uint SetTemperatureControlParams()
        {
            string data = "5AA5A55A";
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_RESTORE_FACTORY_SETTING, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "RESTORE_FACTORY_SETTING");
        }
        #endregion

        #region RestoreFactorySettings 恢复出厂设置
        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        /// <returns></returns>
        public uint RestoreFactorySettings()
        {
            // The four-byte payload is a fixed literal, so the length field is "0004".
            string data = "5AA5A55A";
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_RESTORE_FACTORY_SETTING, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "RESTORE_FACTORY_SETTING");
        }
        #endregion

        #region Restart 重启读写器
        /// <summary>
        /// 重启读写器
        /// </summary>
        /// <returns></returns>
        public uint Restart()
        {
            // The payload is two zero bytes, so the length field is "0002".
            string data = "0000";
            sendFrame = Tools.BuildSendDataFrame(Const.FRAME_CTRL_PROT_RESTART, portHandler.PortProtocolType, Rs485Address, (data.Length / 2).ToString("X4"), data);
            return Tools.Send(sendFrame, portHandler, velviVelDelegate.whenReceivedCommandText, "RESTART");
        }
        #endregion
        #region Send 发送原始数据
        /// <summary>
        /// 发送原始数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public uint Send(byte[] data)
        {
            // Like SendHeartBeatBuffer, passes raw bytes straight to the handler, bypassing
            // BuildSendDataFrame and Rs485Address.
            return portHandler.Send(data);
        }
        #endregion

        #region 接收数据处理部分

        #region ReceivedData 接收数据事件
        /// <summary>
        /// 接收数据事件
        /// </summary>
        /// <param name="rcvBuffer"></param>
        private void ReceivedData(byte[] rcvBuffer)
        {
            try
            {
                // Each incoming chunk is appended to the buffer, so a frame split across several
                // reads is assembled here, and the loop below handles any number of complete
                // frames from a single call.
                RcvBufferList.AddRange(rcvBuffer);
                while (RcvBufferList.Count > 0)
                {
                    // 开头0x5A才是帧头
                    if (RcvBufferList[0] != 0x5A)
                    {
                        int index = RcvBufferList.IndexOf(0x5A);
                        if (index < 0)
                        {
                            // 缓存中没有帧头,退出处理
                            return;
                        }
                        // 帧头前面的数据是垃圾，删掉
                        RcvBufferList.RemoveRange(0, index);
                    }

                    // 已经有帧头0x5A
                    int dataLength = 0;


                    //代表帧头
                    if (frame.Header == null && RcvBufferList.Count > 0)
                    {
                        // The frame's fields live in the frame field between calls, so each is
                        // captured once, when enough bytes have arrived, and a later call resumes
                        // at the first field still null.
                        frame.Header = RcvBufferList[0].ToString("X2");
                    }
                    //代表命令类型
                    if (frame.ControlProtocol == null && RcvBufferList.Count > 5)
                    {
                        // Bytes 1 to 4 are the control word, stored as eight hex digits.
                        frame.ControlProtocol = Tools.ByteListToHexString(RcvBufferList.GetRange(1, 4));
                    }
                    //代表RS485地址
                    if (portHandler.PortProtocolType == ProtocolTypes.VCP_RS485 && frame.SerialDeviceMac == null && RcvBufferList.Count > 6)
                    {
                        // Only RS-485 frames carry the address byte at offset 5; on other
                        // transports SerialDeviceMac stays null.
                        frame.SerialDeviceMac = Tools.ByteListToHexString(RcvBufferList.GetRange(5, 1));
                    }
                    // Length of the RS-485 address field
                    int addressLength = (portHandler.PortProtocolType == ProtocolTypes.VCP_RS485) ? 1 : 0;
                    // On RS-485 the reply has one extra address byte after the 4-byte control
                    // word, so every later offset moves by addressLength. For example, the
                    // length field sits at bytes 5-6 on RS-232/TCP and at bytes 6-7 on RS-485.
                    if (frame.DataLength == null && RcvBufferList.Count > 7 + addressLength)
                    {
                        frame.DataLength = Tools.ByteListToHexString(RcvBufferList.GetRange(5 + addressLength, 2));
                    }

                    //代表数据域
                    dataLength = Convert.ToInt32(frame.DataLength, 16);
                    // dataLength is the byte count from the two-byte length field, and 0 while
                    // that field is still unknown, because Convert.ToInt32 returns 0 for a null
                    // string. The data is taken only once the buffer holds more than the 7 +
                    // addressLength header bytes plus dataLength.
                    if (frame.DataParams == null && RcvBufferList.Count > 7 + addressLength + dataLength)
                    {
                        frame.DataParams = Tools.ByteListToHexString(RcvBufferList.GetRange(7 + addressLength, dataLength));
                    }
                    //CRC校验域
                    if (frame.CheckCode == null && RcvBufferList.Count >= 7 + addressLength + dataLength + 2)
                    {
                        // The two CRC bytes follow the data, so a whole frame is 7 + addressLength
                        // + dataLength + 2 bytes. Example: an RS-232 reply with one data byte is
                        // 10 bytes long, with the CRC at offsets 8 and 9.
                        frame.CheckCode = Tools.ByteListToHexString(RcvBufferList.GetRange(7 + addressLength + dataLength, 2));
                    }

                    // Until the CRC is known the frame is incomplete, so the method returns and
                    // waits for more bytes, keeping both the buffer and the partial frame for the
                    // next call.
                    if (frame.CheckCode == null)
                    {
                        return;
                    }

                    // The CRC covers everything between the 0x5A header and the CRC itself: 6 +
                    // addressLength + dataLength bytes from offset 1. For the 10-byte example that
                    // is offsets 1 to 7, seven bytes.
                    byte[] checksum = RcvBufferList.GetRange(1, 6 + addressLength + dataLength).ToArray();
                    byte[] frameBytes = RcvBufferList.GetRange(0, 7 + addressLength + dataLength + 2).ToArray();

                    if (frame.CheckCode != null)
                    {
                        // The computed CRC is formatted as four upper-case hex digits to compare
                        // with the stored text. A mismatch still passes the frame to RcvFrame,
                        // flagged so that whenReceivedCRCError fires before the usual decoding.
                        if (Tools.CRC16_CCITT(checksum, checksum.Length).ToString("X4") == frame.CheckCode)
                        {
                            RcvFrame(frame, false);
                        }
                        else
                        {
                            RcvFrame(frame, true);
                            Console.WriteLine("frame error:" + frame.Header + "-" + frame.ControlProtocol + "-" + frame.DataLength + "-" + frame.DataParams + "-" + frame.CheckCode);
                        }

                        // The frame's bytes are removed whether or not the CRC matched, and frame
                        // is reset so the loop can start on the next frame left in the buffer.
                        RcvBufferList.RemoveRange(0, (7 + addressLength + dataLength + 2));
                        Console.WriteLine("RCV: " + BitConverter.ToString(frameBytes));
                        frame = new FrameData();
                    }
                }
            }
            catch (Exception e)
            {
                // An exception ends this call after logging; the buffer and the partially filled
                // frame stay as they are for the next call.
                Console.WriteLine("ReceiveData:" + e.Message + "，" + e.StackTrace);
            }
        }
        #endregion

        #region RcvFrame 接收数据处理
        /// <summary>
        /// Turns one complete frame into callbacks. isCRCError only adds the CRC-error callback;
        /// the frame is still decoded and dispatched afterwards.
        /// </summary>
        private void RcvFrame(FrameData rcvFrame, bool isCRCError)
        {
            try
            {
                // Decoding and every callback run on a thread-pool task, so the receive path is
                // not blocked, and replies from successive frames may be handled in parallel and
                // finish out of order. The catch below covers only starting the task; exceptions
                // thrown inside the lambda stay with the task.
                Task.Run(() =>
                {
                    if (isCRCError)
                    {
                        velviVelDelegate.whenReceivedCRCError?.Invoke();
                    }
                    if (rcvFrame.Header != null)
                    {
                        // cmdLine starts as the success text and resultCode as 0. Each setter case
                        // replaces cmdLine only for the codes it lists, so a non-zero code with no
                        // listed message keeps the success text while resultCode still carries the
                        // value.
                        string cmdLine = "Setting succeed.";
                        int resultCode = 0;
                        string softVersion = "";
                        //使用哪种协议
                        string header = "";
                        if (portHandler.PortProtocolType == ProtocolTypes.VCP_RS485)
                        {
                            // RS-485 replies carry 0x2000 more in the control word than the
                            // matching constant in Const; subtracting it and writing eight hex
                            // digits gives the text the switch compares. Example: 0x00012301
                            // becomes 0x00010301, text "00010301".
                            int controlWord = Convert.ToInt32(rcvFrame.ControlProtocol, 16) - 0x2000;//'去掉1字节RS485地址长度
                            header = controlWord.ToString("X8");
                        }
                        else
                        {
                            header = rcvFrame.ControlProtocol;
                        }


                        string commandName = "";
                        // The control word picks the decoding. A code with no case skips decoding
                        // but still reaches whenReceivedData below.
                        switch (header)
                        {
                            case Const.FRAME_CTRL_PPROT_GET_READER_INFO://获取读写器信息

                                commandName = "GET_READER_INFO";
                                ReaderInformation readerInformation = new ReaderInformation();
                                // FormatDataParamStringHasPID fills the given object from the data
                                // hex using the PID table passed in, and the result is cast back
                                // to the target type.
                                readerInformation = (ReaderInformation)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_ReaderInfo, readerInformation);
                                velviVelDelegate.whenReceivedReaderInfo?.Invoke(readerInformation);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_INVENTORY_GB_TAG://gb标签信息
                                commandName = "INVENTORY_GB_TAG";
                                GBTag gbtag = new GBTag();
                                gbtag = (GBTag)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_GBTag, gbtag);
                                // GB tags report RSSI as a one-byte code, converted with the same
                                // formula SetFilter searches: code 8 gives 20·log10(2) − 110 ≈
                                // −103.98, cast to −103.
                                gbtag.Rssi = (int)(20 * Math.Log10(Math.Pow(2, (gbtag.RssiTmp >> 3) & 0x1F) * (1 + (gbtag.RssiTmp & 0x07) / Math.Pow(2, 3))) - 110);
                                velviVelDelegate.whenReceivedGBTag?.Invoke(gbtag);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_INVENTORY_TAG://标签信息
                                commandName = "INVENTORY_TAG";
                                Tag tag = new Tag();
                                tag = (Tag)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_Tag, tag);
                                // Routing depends on inventoryType from the last BaseRead or
                                // BaseInventory and on which callback is set. A temperature tag
                                // reaches whenReceivedMagnusS3Tag only with a non-zero raw value,
                                // scaled by 0.01 (2534 becomes 25.34); zero readings are dropped.
                                // When the matching callback is unset, the tag goes to
                                // whenReceivedTag instead.
                                if (inventoryType == InventoryType.Temperature && velviVelDelegate.whenReceivedMagnusS3Tag != null)
                                {
                                    if (tag.CL31TagTemperatureData != 0)
                                    {
                                        tag.TemperatureData = tag.CL31TagTemperatureData * 0.01;
                                        velviVelDelegate.whenReceivedMagnusS3Tag(tag);
                                    }

                                }
                                else if (inventoryType == InventoryType.Moisture && velviVelDelegate.whenReceivedMoistureTag != null)
                                {
                                    // Moisture is the ReservedData hex read as a signed 16-bit
                                    // value, so "0123" gives 291; the temperature is scaled as
                                    // above. Tags whose moisture reads 0 are not reported.
                                    tag.MoistureData = Convert.ToInt16(tag.ReservedData, 16);
                                    tag.TemperatureData = tag.CL31TagTemperatureData * 0.01;
                                    if (tag.MoistureData != 0)
                                    {
                                        velviVelDelegate.whenReceivedMoistureTag?.Invoke(tag);
                                    }
                                }

                                else
                                {
                                    velviVelDelegate.whenReceivedTag?.Invoke(tag);
                                }

                                break;
                            case Const.FRAME_CTRL_PPROT_GET_BASE_VERSION://获取读写器软件版本
                                commandName = "GET_BASE_VERSION";
                                softVersion = Tools.FormatDataParamsToDec(rcvFrame.DataParams, ".");
                                velviVelDelegate.whenReceivedBaseVersion?.Invoke(softVersion);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_SERIAL_PARAM://获取当前RS232串口波特率
                                commandName = "GET_SERIAL_PARAM";
                                // The data must be exactly one byte of hex; a longer value
                                // overflows Convert.ToByte inside the task, and no callback runs.
                                velviVelDelegate.whenReceivedSerialParam?.Invoke(Convert.ToByte(rcvFrame.DataParams, 16));

                                break;
                            case Const.FRAME_CTRL_PROT_GET_ETHERNET_MAC://获取读写器以太网MAC地址
                                commandName = "GET_ETHERNET_MAC";
                                // Adds a dash after every hex pair that has another character
                                // after it, so "AABBCCDDEEFF" becomes "AA-BB-CC-DD-EE-FF".
                                softVersion = Regex.Replace(rcvFrame.DataParams, @"(\w{2}(?=[^$]))", @"$1-");
                                velviVelDelegate.whenReceivedEthernetMac?.Invoke(softVersion);


                                break;
                            case Const.FRAME_CTRL_PROT_GET_ETHERNET_IP://获取读写器以太网IP地址相关参数
                                commandName = "GET_ETHERNET_IP";
                                EthernetIP ethernetIP = new EthernetIP();
                                ethernetIP = (EthernetIP)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_EthernetIP, ethernetIP);
                                velviVelDelegate.whenReceivedEthernetIP?.Invoke(ethernetIP);


                                break;
                            case Const.FRAME_CTRL_PROT_GET_RS485://获取读写器RS485地址
                                commandName = "GET_RS485";
                                Rs485Param rs485Param = new Rs485Param();
                                rs485Param = (Rs485Param)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_Rs485Param, rs485Param);
                                velviVelDelegate.whenReceivedRs485Params?.Invoke(rs485Param);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_TCP_MODE://获取读写器当前以太网工作模式
                                commandName = "GET_TCP_MODE";
                                TcpMode tcpMode = new TcpMode();
                                tcpMode = (TcpMode)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_TcpMode, tcpMode);
                                velviVelDelegate.whenReceivedTcpMode?.Invoke(tcpMode);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_READER_TIME://获取读写器当前系统时间
                                commandName = "GET_READER_TIME";
                                // Only the first four bytes are used as the timestamp. The data
                                // must hold at least 16 hex digits, or Substring throws inside the
                                // task.
                                long lowTime = Convert.ToInt64(rcvFrame.DataParams.Substring(0, 8), 16);
                                long highTime = Convert.ToInt64(rcvFrame.DataParams.Substring(8, 8), 16);
                                var readerTime = Tools.TimestampToDateTime(lowTime);
                                if (readerTime != DateTime.MinValue)
                                {
                                    velviVelDelegate.whenReceivedReaderTime?.Invoke(readerTime.ToString("yyyy.MM.dd HH:mm:ss"));
                                }

                                break;
                            case Const.FRAME_CTRL_PROT_GET_TCP_HIGH_SPEED://获取读写器TCP高速模式
                                commandName = "GET_TCP_HIGH_SPEED";
                                TcpHighSpeed tcpHighSpeed = new TcpHighSpeed();
                                tcpHighSpeed = (TcpHighSpeed)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_TcpHighSpeed, tcpHighSpeed);
                                velviVelDelegate.whenReceivedTcpHighSpeed?.Invoke(tcpHighSpeed);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_GPI_STATE://获取读写器GPI电平状态
                                commandName = "GET_GPI_STATE";
                                GPIState gpiState = new GPIState();
                                gpiState = (GPIState)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_GPIState, gpiState);
                                velviVelDelegate.whenReceivedGPIState?.Invoke(gpiState);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_GPI_TRIGGER://获取指定GPI口的触发参数设置
                                commandName = "GET_GPI_TRIGGER";
                                GPITriggerParams gpiTriggerParams = new GPITriggerParams();
                                gpiTriggerParams = (GPITriggerParams)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_GPITrigger, gpiTriggerParams);
                                velviVelDelegate.whenReceivedGPITriggerParams?.Invoke(gpiTriggerParams);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_EAS://获取读写器EAS参数
                                commandName = "GET_EAS";
                                EasInfo easInfo = new EasInfo();
                                List<Parameter> parameters = new List<Parameter>();
                                parameters.Add(new Parameter()
                                {
                                    Name = "AlarmOnOff",
                                    ParamLength = 1,
                                });
                                parameters.Add(new Parameter()
                                {
                                    Name = "MatchArea",
                                    ParamLength = 1,
                                });
                                parameters.Add(new Parameter()
                                {
                                    Name = "MatchStart",
                                    ParamLength = 2,
                                });
                                parameters.Add(new Parameter()
                                {
                                    Name = "MatchData",
                                    IsVariable = 1,
                                });
                                parameters.Add(new Parameter()
                                {
                                    Name = "Mask",
                                    IsVariable = 1,
                                });
                                parameters.Add(new Parameter()
                                {
                                    PID = 0x01,
                                    Name = "EASMatchedAction",
                                    IsVariable = 1,
                                    ChildParameters = Const.PID_MatchedOrNotAction,
                                    StructObj = easInfo.EASMatchedAction
                                });
                                parameters.Add(new Parameter()
                                {
                                    PID = 0x02,
                                    Name = "EASUnMatchedAction",
                                    IsVariable = 1,
                                    ChildParameters = Const.PID_MatchedOrNotAction,
                                    StructObj = easInfo.EASUnMatchedAction
                                });

                                // The list describes the reply in order: two one-byte fields, a
                                // two-byte start, two variable-length hex fields, then the
                                // optional blocks 01 and 02, decoded with
                                // Const.PID_MatchedOrNotAction into the two action structures. It
                                // mirrors the layout SetEas sends.
                                easInfo = (EasInfo)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, parameters, easInfo);
                                velviVelDelegate.whenReceivedEas?.Invoke(easInfo);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_BASE_BAND://获取读写器EPC基带参数
                                commandName = "GET_BASE_BAND";
                                EPCBaseband epcBaseband = new EPCBaseband();
                                epcBaseband = (EPCBaseband)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_EPCBaseband, epcBaseband);
                                velviVelDelegate.whenReceivedEPCBaseband?.Invoke(epcBaseband);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_POWER://获取读写器功率
                                commandName = "GET_POWER";
                                AntPower antPower = new AntPower();
                                antPower = (AntPower)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_Power, antPower);

                                velviVelDelegate.whenReceivedAntPower?.Invoke(antPower);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_FREQ_RANGE://获取读写器运行频区
                                commandName = "GET_FREQ_RANGE";
                                var freqRECode = Tools.FormatDataParamsToDec(rcvFrame.DataParams, "");
                                velviVelDelegate.whenReceivedFreqRange?.Invoke(int.Parse(freqRECode));

                                break;
                            case Const.FRAME_CTRL_PROT_GET_AUTO_DORMANCY://获取读写器自动休眠参数
                                commandName = "GET_AUTO_FREE";
                                AutoFree autoFree = new AutoFree();
                                autoFree = (AutoFree)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_AutoFree, autoFree);

                                velviVelDelegate.whenReceivedAutoFree?.Invoke(autoFree);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_TAG_LOG://获取读写器过滤值
                                commandName = "GET_Filter";
                                Filter filter = new Filter();
                                filter = (Filter)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_Filter, filter);
                                velviVelDelegate.whenReceivedFilter?.Invoke(filter);

                                break;
                            case Const.FRAME_CTRL_PROT_GET_RESIDENCE_TIME://获取当前读写器天线驻留时间和跳频频点驻留时间
                                commandName = "GET_RESIDENCE_TIME";
                                ResidenceTime residenceTime = new ResidenceTime();
                                residenceTime = (ResidenceTime)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_ResidenceTime, residenceTime);


                                velviVelDelegate.whenReceivedResidenceTime?.Invoke(residenceTime);



                                break;
                            case Const.FRAME_CTRL_PROT_GET_FREQUENCY://获取工作频率模式
                                commandName = "GET_FREQUENCY";
                                Frequency frequency = new Frequency();
                                frequency = (Frequency)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_Frequency, frequency);


                                velviVelDelegate.whenReceivedFrequency?.Invoke(frequency);

                                break;
                            case Const.FRAME_CTRL_PROT_GB_TAG_READ_END://gb三合一发送完毕
                            case Const.FRAME_CTRL_PROT_ETC_READ_END://标签读取结束
                                {
                                    commandName = "READ_END";
                                    // Both end codes share this branch. The whole data field is
                                    // read as one hex number and cast to ReadEndReasonCode, so any
                                    // value, named in the enum or not, is passed on.
                                    int endCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                    velviVelDelegate.whenReceivedTagReadEnd?.Invoke((ReadEndReasonCode)endCode);
                                }
                                break;
                            case Const.FRAME_CTRL_PROT_BASE_STOP://停止命令响应
                                commandName = "STOP";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                cmdLine = "Stop succeed.";
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "System error.";
                                }
                                velviVelDelegate.whenReceivedBaseStop?.Invoke(resultCode, cmdLine);
                                break;
                            case Const.FRAME_CTRL_PROT_HEART_BEAT://心跳包
                                // The heartbeat is echoed back exactly as received, including the
                                // RS-485 address when there is one. It gets no command name, so no
                                // command-text callback is raised for it.
                                byte[] heartBeatReply = Tools.HexStringToByteArray(rcvFrame.Header + rcvFrame.ControlProtocol + rcvFrame.SerialDeviceMac + rcvFrame.DataLength + rcvFrame.DataParams + rcvFrame.CheckCode);
                                portHandler.Send(heartBeatReply);
                                break;
                            case Const.FRAME_CTRL_PROT_SET_SERIAL_PARAM://设置RS232串口波特率
                                commandName = "SET_SERIAL_PARAM";
                                // Setter replies carry a single result code. The first argument of
                                // whenReceivedSetResult names the setting, so one callback can
                                // serve every setter.
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "Setting Failed.This baud rate is not supported.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("RS232", resultCode, cmdLine);


                                break;
                            case Const.FRAME_CTRL_PROT_SET_RS485://设置读写器RS485地址
                                commandName = "SET_RS485";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "Other error.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("RS485", resultCode, cmdLine);


                                break;
                            case Const.FRAME_CTRL_PROT_SET_ETHERNET_IP://设置读写器以太网IP地址相关参数
                                commandName = "SET_ETHERNET_IP";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "Reader IP parameters error.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Ethernet", resultCode, cmdLine);


                                break;
                            case Const.FRAME_CTRL_PROT_SET_READER_TIME://设置读写器时间
                                commandName = "SET_READER_TIME";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "RTC setting failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Time", resultCode, cmdLine);


                                break;
                            case Const.FRAME_CTRL_PROT_SET_TCP_MODE://设置读写器以太网工作模式
                                commandName = "SET_TCP_MODE";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "Server IP parameter error.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("TCP Server", resultCode, cmdLine);


                                break;
                            case Const.FRAME_CTRL_PROT_SET_BEEP://设置读写器蜂鸣器
                                commandName = "SET_BEEP";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "Setting failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Beep", resultCode, cmdLine);

                                break;
                            case Const.FRAME_CTRL_PROT_SET_BEEP_ON_OFF://设置读写器蜂鸣器开关
                                commandName = "SET_BEEP_ON_OFF";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "Setting failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Beep On/Off", resultCode, cmdLine);

                                break;
                            case Const.FRAME_CTRL_PROT_SET_GPO://设置读写器GPO端口初始状态
                                commandName = "SET_GPO";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);

                                if (resultCode == 0x01)
                                {
                                    cmdLine = "The port parameter that reader hardware does not support.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("GPO", resultCode, cmdLine);

                                break;
                            case Const.FRAME_CTRL_PROT_SET_GPI_TRIGGER://设置读写器GPI口触发参数
                                commandName = "SET_GPI_TRIGGER";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);

                                if (resultCode == 0x01)
                                {
                                    cmdLine = "The port parameter that reader hardware does not support.";
                                }
                                else if (resultCode == 0x02)
                                {
                                    cmdLine = "Parameter missing.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("GPI trigger settings", resultCode, cmdLine);


                                break;
                            case Const.FRAME_CTRL_PROT_SET_EAS://设置读写器EAS参数
                                commandName = "SET_EAS";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);

                                if (resultCode == 0x01)
                                {
                                    cmdLine = "Setting failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("EAS", resultCode, cmdLine);


                                break;
                            case Const.FRAME_CTRL_PROT_SET_FREQ_RANGE://设置读写器运行频区
                                commandName = "SET_FREQ_RANGE";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "The frequency range parameter that reader hardware does not support.";
                                }
                                else if (resultCode == 0x02)
                                {
                                    cmdLine = "Save failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Frequency Range", resultCode, cmdLine);


                                break;
                            case Const.FRAME_CTRL_PROT_SET_BASE_BAND://设置读写器EPC基带参数
                                commandName = "SET_BASE_BAND";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "The baseband that reader hardware does not support.";
                                }
                                else if (resultCode == 0x02)
                                {
                                    cmdLine = "QV error.";
                                }
                                else if (resultCode == 0x03)
                                {
                                    cmdLine = "Session error.";
                                }
                                else if (resultCode == 0x04)
                                {
                                    cmdLine = "Search Type error.";
                                }
                                else if (resultCode == 0x05)
                                {
                                    cmdLine = "Other parameters error.";
                                }
                                else if (resultCode == 0x06)
                                {
                                    cmdLine = "Save failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("EPC Baseband", resultCode, cmdLine);

                                break;
                            case Const.FRAME_CTRL_PROT_SET_POWER://设置读写器功率
                                commandName = "SET_POWER";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "The port parameters that reader hardware does not support.";
                                }
                                if (resultCode == 0x02)
                                {
                                    cmdLine = "The power parameters that reader hardware does not support.";
                                }
                                if (resultCode == 0x03)
                                {
                                    cmdLine = "Save failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Ant Power", resultCode, cmdLine);

                                break;
                            case Const.FRAME_CTRL_PROT_SET_AUTO_DORMANCY://设置读写器休眠模式参数

                                commandName = "SET_AUTO_FREE";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "Mode parameter error.";
                                }
                                else if (resultCode == 0x02)
                                {
                                    cmdLine = "Other parameters error.";
                                }
                                else if (resultCode == 0x03)
                                {
                                    cmdLine = "Save failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Auto Free", resultCode, cmdLine);

                                break;
                            case Const.FRAME_CTRL_PROT_SET_TAG_LOG://设置读写器过滤值
                                commandName = "SET_FILTER";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "Parameters error.";
                                }
                                else if (resultCode == 0x02)
                                {
                                    cmdLine = "Save failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Filter", resultCode, cmdLine);

                                break;
                            case Const.FRAME_CTRL_PROT_SET_RESIDENCE_TIME://设置读写器天线驻留时间和跳频频点驻留时间
                                commandName = "SET_RESIDENCE_TIME";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                // Residence-time replies treat every non-zero code alike.
                                if (resultCode != 0x00)
                                {
                                    cmdLine = "Save failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Residence Time", resultCode, cmdLine);

                                break;
                            case Const.FRAME_CTRL_PROT_SET_FREQUENCY://设置工作频率模式
                                commandName = "SET_FREQUENCY";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "The channel number is not within the current frequency band.";
                                }
                                else if (resultCode == 0x02)
                                {
                                    cmdLine = "Invalid frequency.";
                                }
                                else if (resultCode == 0x03)
                                {
                                    cmdLine = "Other parameters error.";
                                }
                                else if (resultCode == 0x04)
                                {
                                    cmdLine = "Save failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Frequency", resultCode, cmdLine);

                                break;
                            case Const.FRAME_CTRL_PROT_BASE_INVENTORY_GB://标签盘点
                                commandName = "INVENTORY_GB";
                                // GB and EPC inventories share the texts for codes 1 to 4, but
                                // code 5 means "Other parameters error." here and a Reserved-read
                                // error for EPC; both report under the label "Read".
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                cmdLine = "Read succeed.";
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "Antenna parameter error.";
                                }
                                else if (resultCode == 0x02)
                                {
                                    cmdLine = "Selection parameter error.";
                                }
                                else if (resultCode == 0x03)
                                {
                                    cmdLine = "TID read parameters error.";
                                }
                                else if (resultCode == 0x04)
                                {
                                    cmdLine = "User data read parameters error.";
                                }
                                else if (resultCode == 0x05)
                                {
                                    cmdLine = "Other parameters error.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Read", resultCode, cmdLine);


                                break;
                            case Const.FRAME_CTRL_PROT_BASE_INVENTORY_EPC://标签盘点
                                commandName = "INVENTORY";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                cmdLine = "Read succeed.";
                                if (resultCode == 0x01)
                                {
                                    cmdLine = "Antenna parameter error.";
                                }
                                else if (resultCode == 0x02)
                                {
                                    cmdLine = "Selection parameter error.";
                                }
                                else if (resultCode == 0x03)
                                {
                                    cmdLine = "TID read parameters error.";
                                }
                                else if (resultCode == 0x04)
                                {
                                    cmdLine = "User data read parameters error.";
                                }
                                else if (resultCode == 0x05)
                                {
                                    cmdLine = "Reserved data read parameters error.";
                                }
                                else if (resultCode == 0x06)
                                {
                                    cmdLine = "Other parameters error.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Read", resultCode, cmdLine);
                                break;
                            case Const.FRAME_CTRL_PROT_WRITE_EPC://写卡
                                commandName = "WRITE";
                                string wordStart = "";
                                // Only the first byte is the result code. When the data is exactly
                                // four bytes and the second is 01, the next two bytes are a word
                                // address; for example "00010010" gives result 0 and address 16,
                                // and the message reads "Write succeed.Word address:16".
                                resultCode = Convert.ToByte(rcvFrame.DataParams.Substring(0, 2), 16);
                                if (rcvFrame.DataParams.Length == 8 && rcvFrame.DataParams.Substring(2, 2) == "01")
                                {
                                    // Convert.ToInt16 treats the two bytes as signed, so addresses
                                    // from 0x8000 upward come out negative.
                                    int wordAdd = Convert.ToInt16(rcvFrame.DataParams.Substring(4, 4), 16);
                                    wordStart = "Word address:" + wordAdd.ToString();
                                }
                                if (resultCode == 0x00)
                                {
                                    cmdLine = "Write succeed.";
                                }
                                else if (resultCode == 0x01)
                                {
                                    cmdLine = "Antenna parameter error.";
                                }
                                else if (resultCode == 0x02)
                                {
                                    cmdLine = "Selection parameter error.";
                                }
                                else if (resultCode == 0x03)
                                {
                                    cmdLine = "Write parameter error.";
                                }
                                else if (resultCode == 0x04)
                                {
                                    cmdLine = "CRC check error.";
                                }
                                else if (resultCode == 0x05)
                                {
                                    cmdLine = "Deficit power.";
                                }
                                else if (resultCode == 0x06)
                                {
                                    cmdLine = "Data area overflow.";
                                }
                                else if (resultCode == 0x07)
                                {
                                    cmdLine = "Data area is locked.";
                                }
                                else if (resultCode == 0x08)
                                {
                                    cmdLine = "Access password error.";
                                }
                                else if (resultCode == 0x09)
                                {
                                    cmdLine = "Other tags error.";
                                }
                                else if (resultCode == 0x0A)
                                {
                                    cmdLine = "Tag missing.";
                                }
                                else if (resultCode == 0x0B)
                                {
                                    cmdLine = "Send command error.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Write", resultCode, cmdLine + wordStart);
                                break;
                            case Const.FRAME_CTRL_PROT_LOCK_EPC://锁定
                                commandName = "LOCK";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                // Lock codes 0 to 11 each have their own text. The kill table
                                // below is shorter and uses the same numbers for different errors,
                                // so codes are not interchangeable between the two.
                                if (resultCode == 0x00)
                                {
                                    cmdLine = "Option success.";
                                }
                                else if (resultCode == 0x01)
                                {
                                    cmdLine = "Antenna parameter error.";
                                }
                                else if (resultCode == 0x02)
                                {
                                    cmdLine = "Selection parameter error.";
                                }
                                else if (resultCode == 0x03)
                                {
                                    cmdLine = "Lock parameter error.";
                                }
                                else if (resultCode == 0x04)
                                {
                                    cmdLine = "CRC check error.";
                                }
                                else if (resultCode == 0x05)
                                {
                                    cmdLine = "Deficit power .";
                                }
                                else if (resultCode == 0x06)
                                {
                                    cmdLine = "Data area overflow.";
                                }
                                else if (resultCode == 0x07)
                                {
                                    cmdLine = "Data area is locked.";
                                }
                                else if (resultCode == 0x08)
                                {
                                    cmdLine = "Access password error.";
                                }
                                else if (resultCode == 0x09)
                                {
                                    cmdLine = "Other tags error.";
                                }
                                else if (resultCode == 0x0A)
                                {
                                    cmdLine = "Tag missing.";
                                }
                                else if (resultCode == 0x0B)
                                {
                                    cmdLine = "Send command error.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Lock", resultCode, cmdLine);
                                break;
                            case Const.FRAME_CTRL_PROT_KILL_EPC://销毁
                                commandName = "KILL";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                if (resultCode == 0x00)
                                {
                                    cmdLine = "Kill succeed.";
                                }
                                else if (resultCode == 0x01)
                                {
                                    cmdLine = "Antenna parameter error.";
                                }
                                else if (resultCode == 0x02)
                                {
                                    cmdLine = "Selection parameter error.";
                                }
                                else if (resultCode == 0x03)
                                {
                                    cmdLine = "CRC check error.";
                                }
                                else if (resultCode == 0x04)
                                {
                                    cmdLine = "Deficit power.";
                                }
                                else if (resultCode == 0x05)
                                {
                                    cmdLine = "Kill password error.";
                                }
                                else if (resultCode == 0x06)
                                {
                                    cmdLine = "Other tags error.";
                                }
                                else if (resultCode == 0x07)
                                {
                                    cmdLine = "Tag missing.";
                                }
                                else if (resultCode == 0x08)
                                {
                                    cmdLine = "Send command error.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Kill", resultCode, cmdLine);
                                break;
                            case Const.FRAME_CTRL_PROT_SET_TEMPERATURE_CTRL_PARAMS://设置温度模式下运行的温度参数
                                commandName = "SET_TEMPERATURE_CONTROL";
                                resultCode = Convert.ToInt32(rcvFrame.DataParams, 16);
                                // Any non-zero code is reported as "Set failed.".
                                if (resultCode == 0x00)
                                {
                                    cmdLine = "Set succeed.";
                                }
                                else
                                {
                                    cmdLine = "Set failed.";
                                }
                                velviVelDelegate.whenReceivedSetResult?.Invoke("Set Temperature Control", resultCode, cmdLine);
                                break;
                            case Const.FRAME_CTRL_PROT_GET_TEMPERATURE_CTRL_PARAMS:
                                commandName = "GET_TEMPERATURE_CONTROL";
                                TemperatureControl temperatureControl = new TemperatureControl();
                                temperatureControl = (TemperatureControl)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_Temperature_Control, temperatureControl);
                                velviVelDelegate.whenReceivedTemperatureControl?.Invoke(temperatureControl.CurrentTemperature);
                                break;
                            case Const.FRAME_CTRL_PROT_GET_MCU_TEMPERATURE:
                                commandName = "GET_WORK_TEMPERATURE";
                                WorkTemperature workTemperature = new WorkTemperature();
                                workTemperature = (WorkTemperature)Tools.FormatDataParamStringHasPID(rcvFrame.DataParams, Const.PID_WORK_Temperature, workTemperature);

                                velviVelDelegate.whenReceivedWorkTemperature?.Invoke(workTemperature);

                                break;
                            case Const.FRAME_CTRL_PROT_TRIGGER_START://开始触发
                                // Trigger events carry the GPI port in the first byte and the GPO
                                // status in the second.
                                GPITriggerPorts startPort = (GPITriggerPorts)Convert.ToByte(rcvFrame.DataParams.Substring(0, 2), 16);
                                GPOStatus startStatus = (GPOStatus)Convert.ToByte(rcvFrame.DataParams.Substring(2, 2), 16);
                                velviVelDelegate.whenReceivedTriggerStart?.Invoke(startPort, startStatus);
                                break;
                            case Const.FRAME_CTRL_PROT_TRIGGER_STOP://结束触发

                                GPITriggerPorts stopPort = (GPITriggerPorts)Convert.ToByte(rcvFrame.DataParams.Substring(0, 2), 16);
                                GPOStatus stopStatus = (GPOStatus)Convert.ToByte(rcvFrame.DataParams.Substring(2, 2), 16);
                                velviVelDelegate.whenReceivedTriggerStop?.Invoke(stopPort, stopStatus);
                                break;
                        }
                        // Every frame that has a header, whether its code is known or not, is
                        // re-encoded by FrameToByteArray and delivered here after any specific
                        // callback has run.
                        velviVelDelegate.whenReceivedData?.Invoke(Tools.FrameToByteArray(rcvFrame));

                        // Frames with no command name set, such as heartbeats, trigger events and
                        // unknown codes, produce no command-text callback.
                        if (commandName != "")
                        {
                            // The text joins the fields without SerialDeviceMac, so on RS-485 the
                            // address byte is left out of this printout, unlike in the heartbeat
                            // echo.
                            velviVelDelegate.whenReceivedCommandText?.Invoke(commandName + " Received: " + rcvFrame.Header + rcvFrame.ControlProtocol + rcvFrame.DataLength + rcvFrame.DataParams + rcvFrame.CheckCode);

                        }
                    }
                });
            }
            catch (Exception e)
            {
                Console.WriteLine("RcvFrame:" + e.Message);
            }
        }
        #endregion




        #endregion

        #region 获取SDK版本号
        /// <summary>
        /// 获取SDK版本号
        /// </summary>
        /// <returns></returns>
        public void GetSdkVersion(ref string sdkVersion)
        {
            // Writes a fixed literal into the ref argument without contacting the reader.
            sdkVersion = "1.2.0";
        }
        #endregion
        #region 获取SDK频点对应实际频率
        /// <summary>
        /// 获取SDK频点对应实际频率
        /// </summary>
        /// <returns></returns>
        public void GetFreqListByFreqPoint(Object freqPointValue, ref ArrayList freqList)
        {
            // Codes are compared by their ToString text, so int 3 and string "3" select the same
            // list. Unknown codes and null add nothing. Channels are appended to the caller's
            // list, which is not cleared first, and freqList must not be null.
            if(freqPointValue == null) return;

            #region China_Band2
            if (freqPointValue.ToString() == "0")
            {
                 double stepFreq = 0.25;
                 double startFreq = 920.625;
                                 
                 // 16 channels 0.25 MHz apart from 920.625: 920.625, 920.875 and so on up to
                 // 920.625 + 15 × 0.25 = 924.375.
                 for (int index = 0; index < 16; index++)
                 {
                     double freq = startFreq + index * stepFreq;
                     // Each value is formatted with three decimals, which also hides small
                     // floating-point errors from the arithmetic.
                     freqList.Add(freq.ToString("f3"));
                 }
            }
            #endregion

            #region FCC
            if (freqPointValue.ToString() == "3")
            {
                 double stepFreq = 0.5;
                 double startFreq = 902.75;
                                 
                 // 50 channels 0.5 apart, from 902.750 to 902.75 + 49 × 0.5 = 927.250.
                 for (int index = 0; index < 50; index++)
                 {
                     double freq = startFreq + index * stepFreq;
                     freqList.Add(freq.ToString("f3"));
                 }
            }
            #endregion

            #region Europe
            if (freqPointValue.ToString() == "4")
            {
                 double stepFreq = 0.6;
                 double startFreq = 865.700;
                                 
                 // Five channels 0.6 apart: 865.700, 866.300, 866.900, 867.500, 868.100.
                 for (int index = 0; index < 5; index++)
                 {
                     double freq = startFreq + index * stepFreq;
                     freqList.Add(freq.ToString("f3"));
                 }
            }
            #endregion

            #region Korea
            if (freqPointValue.ToString() == "5")
            {
                 double stepFreq = 1.2;
                 double startFreq = 916.8;
                                 
                 // Four channels 1.2 apart: 916.800, 918.000, 919.200, 920.400.
                 for (int index = 0; index < 4; index++)
                 {
                     double freq = startFreq + index * stepFreq;
                     freqList.Add(freq.ToString("f3"));
                 }
            }
            #endregion

            #region China_1
            if (freqPointValue.ToString() == "10")
            {
                 double stepFreq = 1.200;
                 double startFreq = 916.8;
                 // This range is built by running addition, not start plus index times step: the
                 // first value is added before the loop, then three steps of 1.2 and two of 0.2,
                 // giving 916.800, 918.000, 919.200, 920.400, 920.600 and 920.800, six channels in
                 // all.
                 freqList.Add(startFreq.ToString("f3"));
                 for (int index = 0; index < 5; index++)
                 {
                     // From the fourth iteration on, the step drops to 0.2 and stays there.
                     if (index > 2)
                     {
                         stepFreq = 0.2;                        
                     }
                     startFreq += stepFreq;
                     freqList.Add(startFreq.ToString("f3"));
                 }
            }
            #endregion

        }


        #endregion

        #region "调试功能"

        public void StartSearchDevice()
        {
            // whenSearchedDevices is copied into portUDP at this moment, so replacing the
            // delegates later does not change where search results go until this method runs
            // again.
            portUDP.SetDelegate(velviVelDelegate.whenSearchedDevices);
            portUDP.GetDeviceIPList();
        }

        public void StopSearchDevice()
        {
            // Stops the search started by StartSearchDevice and leaves portHandler and any reader
            // connection untouched.
            portUDP.StopSearch();
        }

        #endregion

    }
    #endregion
}

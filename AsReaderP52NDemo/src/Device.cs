/*
 * Wraps one shared VelviVel instance behind static methods, forwards its device events to public
 * static delegate fields, builds upgrade frames, and supplies list data for the form's controls.
 * SetDelegates must run before events are wanted. It fills an AsReaderDelegate with lambdas that
 * read the matching static field at the moment each event fires, then hands that object to the
 * instance, so handlers can be assigned or swapped later without registering again. Command
 * methods pass their arguments straight to the instance and return its UInt32 result unchanged.
 * The upgrade methods assemble a prefixed byte frame, append a CRC16 over it and send it raw; a
 * double-buffered DataGridView subclass sits alongside.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using DalmeRen;
using System.Collections;
using System.Runtime.InteropServices;

namespace AsReaderP52N_Demo
{
    public partial class AsReaderP52NDemo : Form
    {
        /// <summary>
        /// Starts unsignaled, so the first WaitOne blocks until some code calls Set; each Set
        /// releases one waiter and the event then resets by itself.
        /// </summary>
        private static AutoResetEvent resetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Parameterless delegate type, usable for passing a method to Invoke or BeginInvoke when
        /// work must run on the form's thread.
        /// </summary>
        private delegate void ProcessDelegate();

    }

    /// <summary>
    /// Holds no instance state; everything is static, so all callers share the same device object
    /// and the same handler fields.
    /// </summary>
    class Device
    {
        /// <summary>
        /// Created once at type initialization and never replaced, so every connect, command,
        /// upgrade and disconnect call below acts on this one object.
        /// </summary>
        private static VelviVel asreader = new VelviVel();
        /// <summary>
        /// Its callback slots are assigned only in SetDelegates, which also passes it to asreader.
        /// </summary>
        private static AsReaderDelegate asReaderDelegate = new AsReaderDelegate();

        /// <summary>
        /// Each lambda looks up its static field when the event arrives rather than capturing the
        /// field's value now, so a handler assigned after this call still gets events, and a field
        /// left null makes ?.Invoke drop that event. The handlers run on whatever thread asreader
        /// raises events on; nothing here marshals them to the UI thread, so form code must do that
        /// itself.
        /// </summary>
        public static void SetDelegates()
        {
            asReaderDelegate.whenReceivedTriggerStart = (gpiTriggerPorts, gpoStatus) =>
            {
                whenReceivedTriggerStart?.Invoke(gpiTriggerPorts, gpoStatus);
            };
            asReaderDelegate.whenReceivedTriggerStop = (gpiTriggerPorts, gpoStatus) =>
            {
                whenReceivedTriggerStop?.Invoke(gpiTriggerPorts, gpoStatus);
            };
            asReaderDelegate.whenReceivedWorkTemperature = workTemperature =>
            {
                whenReceivedWorkTemperature?.Invoke(workTemperature);
            };
            asReaderDelegate.whenReceivedTemperatureControl = currentTemperature =>
            {
                whenReceivedTemperatureControl?.Invoke(currentTemperature);
            };
            asReaderDelegate.whenReceivedCommandText = commandText =>
            {
                whenReceivedCommandText?.Invoke(commandText);
            };

            asReaderDelegate.whenReceivedGBTag = tag =>
            {
                whenReceivedGBTag?.Invoke(tag);
            };

            asReaderDelegate.whenReceivedData = data =>
            {
                whenReceivedData?.Invoke(data);
            };

            asReaderDelegate.whenDisconnect = () =>
            {
                whenDisconnect?.Invoke();
            };
            asReaderDelegate.whenSearchedDevices = ip =>
            {
                whenSearchedDevices?.Invoke(ip);
            };

            asReaderDelegate.whenReceivedReaderInfo = readerInfo =>
            {
                whenReceivedReaderInfo?.Invoke(readerInfo);
            };

            asReaderDelegate.whenReceivedBaseVersion = version =>
            {
                whenReceivedBaseVersion?.Invoke(version);
            };

            asReaderDelegate.whenReceivedSerialParam = serialParam =>
            {
                whenReceivedSerialParam?.Invoke(serialParam);
            };

            asReaderDelegate.whenReceivedReaderTime = readerTime =>
            {
                whenReceivedReaderTime?.Invoke(readerTime);
            };
            asReaderDelegate.whenReceivedEthernetMac = ethernetMac =>
            {
                whenReceivedEthernetMac?.Invoke(ethernetMac);
            };
            asReaderDelegate.whenReceivedEthernetIP = ethernetIP =>
            {
                whenReceivedEthernetIP?.Invoke(ethernetIP);
            };
            asReaderDelegate.whenReceivedRs485Params = rs485Param =>
            {
                whenReceivedRs485Params?.Invoke(rs485Param);
            };
            asReaderDelegate.whenReceivedTcpMode = tcpMode =>
            {
                whenReceivedTcpMode?.Invoke(tcpMode);
            };
            asReaderDelegate.whenReceivedTcpHighSpeed = tcpHighSpeed =>
            {
                whenReceivedTcpHighSpeed?.Invoke(tcpHighSpeed);
            };
            asReaderDelegate.whenReceivedGPIState = gpiState =>
            {
                whenReceivedGPIState?.Invoke(gpiState);
            };
            asReaderDelegate.whenReceivedGPITriggerParams = triggerParams =>
            {
                whenReceivedGPITriggerParams?.Invoke(triggerParams);
            };
            asReaderDelegate.whenReceivedEas = eas =>
            {
                whenReceivedEas?.Invoke(eas);
            };
            asReaderDelegate.whenReceivedHeartBeat = buffer =>
            {
                whenReceivedHeartBeat?.Invoke(buffer);
            };
            asReaderDelegate.whenReceivedSetResult = (setItemName, resultCode, ErrMsg) =>
            {
                whenReceivedSetResult?.Invoke(setItemName, resultCode, ErrMsg);
            };
            asReaderDelegate.whenReceivedEPCBaseband = epcBaseband =>
            {
                whenReceivedEPCBaseband?.Invoke(epcBaseband);
            };
            asReaderDelegate.whenReceivedAntPower = antPower =>
            {
                whenReceivedAntPower?.Invoke(antPower);
            };

            asReaderDelegate.whenReceivedFreqRange = freqRange =>
            {
                whenReceivedFreqRange?.Invoke(freqRange);
            };
            asReaderDelegate.whenReceivedAutoFree = autoFree =>
            {
                whenReceivedAutoFree?.Invoke(autoFree);
            };
            asReaderDelegate.whenReceivedFilter = filter =>
            {
                whenReceivedFilter?.Invoke(filter);
            };
            asReaderDelegate.whenReceivedResidenceTime = residenceTime =>
            {
                whenReceivedResidenceTime?.Invoke(residenceTime);
            };
            asReaderDelegate.whenReceivedFrequency = frequency =>
            {
                whenReceivedFrequency?.Invoke(frequency);
            };
            asReaderDelegate.whenReceivedTag = tag =>
            {
                whenReceivedTag?.Invoke(tag);
            };
            asReaderDelegate.whenReceivedTagReadEnd = readEndReasonCode =>
            {
                whenReceivedTagReadEnd?.Invoke(readEndReasonCode);
            };
            asReaderDelegate.whenReceivedBaseStop = (resultCode, msg) =>
            {
                whenReceivedBaseStop?.Invoke(resultCode, msg);
            };
            asReaderDelegate.whenReceivedMoistureTag = tag =>
            {
                whenReceivedMoistureTag?.Invoke(tag);
            };
            asReaderDelegate.whenReceivedMagnusS3Tag = tag =>
                {
                whenReceivedMagnusS3Tag?.Invoke(tag);
            };
            asReaderDelegate.whenReceivedCRCError = () =>
              {
                  whenReceivedCRCError?.Invoke();
              };
            // Registration comes after every callback slot has been assigned.
            asreader.SetDelegates(asReaderDelegate);
        }

        /// <summary>
        /// Pure pass-through, like the wrappers that follow: no checks, no retries, and the
        /// instance's result is returned as is.
        /// </summary>
        public static string[] GetPortNames()
        {
            return asreader.GetPortNames();
        }
        public static UInt32 GetReaderInfo()
        {
            return asreader.GetReaderInfo();
        }

        public static UInt32 GetBaseVersion()
        {
            return asreader.GetBaseVersion();
        }

        public static UInt32 GetSerialParam()
        {
            return asreader.GetSerialParam();
        }

        public static UInt32 SetSerialParam(Types.Baudrate baudrate)
        {
            return asreader.SetSerialParam(baudrate);
        }
        public static UInt32 GetEthernetIP()
        {
            return asreader.GetEthernetIP();
        }
        public static UInt32 SetEthernetIP(EthernetIP ethernetIP)
        {
            return asreader.SetEthernetIP(ethernetIP);
        }
        public static UInt32 GetEthernetMac()
        {
            return asreader.GetEthernetMac();
        }

        public static UInt32 GetTcpMode()
        {
            return asreader.GetTcpMode();
        }

        public static UInt32 SetTcpMode(TcpMode tcpMode)
        {
            return asreader.SetTcpMode(tcpMode);
        }

        public static UInt32 GetReaderTime()
        {
            return asreader.GetReaderTime();
        }

        public static UInt32 SetReaderTime(ReaderTime time)
        {
            return asreader.SetReaderTime(time);
        }

        public static UInt32 GetRs485()
        {
            return asreader.GetRs485();
        }

        public static UInt32 SetRs485(Types.Baudrate baudrate, int address)
        {
            return asreader.SetRs485(baudrate, address);
        }

        public static UInt32 SetGPO(GPO gpo)
        {
            return asreader.SetGPO(gpo);
        }

        public static UInt32 SetBeep(Beep beep)
        {
            return asreader.SetBeep(beep);
        }

        public static uint SetBeepOnOff(int onOff)
        {
            return asreader.SetBeepOnOff(onOff);
        }

        public static UInt32 GetGpiState()
        {
            return asreader.GetGpiState();
        }
        public static UInt32 GetGpiTrigger(Types.GPITriggerPorts triggerPort)
        {
            return asreader.GetGpiTrigger(triggerPort);
        }

        public static UInt32 SetGpiTrigger(GPITriggerParamsSetting gpiTriggerParamsSet)
        {
            return asreader.SetGpiTrigger(gpiTriggerParamsSet);
        }
        public static UInt32 GetEas()
        {
            return asreader.GetEas();
        }

        public static UInt32 SetEas(EasInfo info)
        {
            return asreader.SetEas(info);
        }

        public static UInt32 GetEPCBaseband()
        {
            return asreader.GetEPCBaseband();
        }

        public static UInt32 SetEPCBaseband(EPCBaseband epcBaseband)
        {
            return asreader.SetEPCBaseband(epcBaseband);
        }

        public static UInt32 GetAntPower()
        {
            return asreader.GetAntPower();
        }

        /// <summary>
        /// powerDownSave is forwarded unchanged.
        /// </summary>
        public static UInt32 SetAntPower(AntPower antPower, bool powerDownSave)
        {
            return asreader.SetAntPower(antPower, powerDownSave);
        }

        public static UInt32 GetFreqRange()
        {
            return asreader.GetFreqRange();
        }

        public static UInt32 SetFreqRange(int freqRangeIndex)
        {
            return asreader.SetFreqRange(freqRangeIndex);
        }

        public static UInt32 GetAutoFree()
        {
            return asreader.GetAutoFree();
        }

        public static UInt32 SetAutoFree(AutoFree autoFree)
        {
            return asreader.SetAutoFree(autoFree);
        }

        public static UInt32 GetFilter()
        {
            return asreader.GetFilter();
        }

        public static UInt32 SetFilter(UInt16 repeatTime, Int32 rssiMax)
        {
            return asreader.SetFilter(repeatTime, rssiMax);
        }

        public static UInt32 GetResidenceTime()
        {
            return asreader.GetResidenceTime();
        }

        public static UInt32 SetResidenceTime(ResidenceTime residenceTime)
        {
            return asreader.SetResidenceTime(residenceTime);
        }

        public static UInt32 GetTemperatureControl()
        {
            return asreader.GetTemperatureControl();
        }

        public static UInt32 SetTemperatureControl(byte onOff, double temperature, byte overrunAction)
        {
            return asreader.SetTemperatureControl(onOff, temperature, overrunAction);
        }

        public static UInt32 GetFrequency()
        {
            return asreader.GetFrequency();
        }

        /// <summary>
        /// pointList is forwarded as given; this wrapper does not check its length or contents
        /// against frequencyAutoFixed.
        /// </summary>
        public static UInt32 SetFrequency(Types.FrequencyAutoFixed frequencyAutoFixed, byte[] pointList, bool powerDownSave)
        {
            return asreader.SetFrequency(frequencyAutoFixed, pointList, powerDownSave);
        }

        public static UInt32 GetGbBaseband()
        {
            return asreader.GetGbBaseband();
        }

        public static UInt32 BaseStop()
        {
            return asreader.BaseStop();
        }

        public static UInt32 BaseRead(ReadParameters baseInventoryEpcSingle)
        {
            return asreader.BaseRead(baseInventoryEpcSingle);
        }

        public static UInt32 BaseInventory(InventoryParameters inventoryParameters)
        {
            return asreader.BaseInventory(inventoryParameters);
        }

        public static UInt32 BaseInventoryGB(InventoryParameters inventoryParameters)
        {
            return asreader.BaseInventoryGB(inventoryParameters);
        }
        public static UInt32 WriteTag(WriteParameters writeParameters)
        {
            return asreader.WriteTag(writeParameters);
        }

        public static UInt32 LockTag(LockParameters lockParameters)
        {
            return asreader.LockTag(lockParameters);
        }

        public static UInt32 KillTag(KillParameters killParameters)
        {
            return asreader.KillTag(killParameters);
        }

        public static UInt32 SendHeartBeatBuffer(byte[] data)
        {
            return asreader.SendHeartBeatBuffer(data);
        }

        /// <summary>
        /// Returns nothing, unlike most wrappers, so a caller has no result code to check.
        /// </summary>
        public static void StartSearchDevice()
        {
            asreader.StartSearchDevice();
        }

        public static void StopSearchDevice()
        {
            asreader.StopSearchDevice();
        }

        public static UInt32 ConnectServerWithRS232(string comPort, int baudrate)
        {
            return asreader.ConnectServerWithRS232(comPort, baudrate);
        }
        public static UInt32 ConnectServerWithRS485(string comPort, int baudrate, int address)
        {
            return asreader.ConnectServerWithRS485(comPort, baudrate, address);
        }

        /// <summary>
        /// Forwards to the instance's ConnectWithTCP; only the casing of the name differs.
        /// </summary>
        public static UInt32 ConnectWithTcp(string tcpIpAddress, int tcpPort)
        {
            return asreader.ConnectWithTCP(tcpIpAddress, tcpPort);
        }

        public static UInt32 CreatTcpServer(string tcpIpAddress, int tcpPort)
        {
            return asreader.CreatTcpServer(tcpIpAddress, tcpPort);
        }

        public static UInt32 RestoreFactorySettings()
        {
            return asreader.RestoreFactorySettings();
        }
        public static UInt32 Restart()
        {
            return asreader.Restart();
        }
        /// <summary>
        /// Written at index 0 after the CRC is computed, so this byte is never part of the
        /// checksum.
        /// </summary>
        static byte frameHead = 0x5A;//'Z';
        /// <summary>
        /// Appends the upgrade fields to a list that already holds the caller's prefix, in this
        /// order: frame length, package number, payload length, payload, CRC; it then puts the head
        /// byte in front. The list is changed in place; ref is not needed for that, because the
        /// reference is never reassigned.
        /// </summary>
        static void MakeUpgradeFrame(ref List<byte> list, UInt32 pkgNo, byte[] buffers)
        {
            // BitConverter gives 4 bytes for a UInt32, so the package number always takes 4 bytes.
            byte[] ebPackageNo = BitConverter.GetBytes(pkgNo);
            byte[] ebPackage;
            int bufferLen = 0;
            // Null and empty payloads are treated alike here: the payload length field becomes two
            // zero bytes and adds nothing to the frame length.
            if ((buffers != null) && (buffers.Length != 0))
            {
                ebPackage = BitConverter.GetBytes((ushort)buffers.Length);
                bufferLen = buffers.Length;
            }
            else
            {
                ebPackage = new byte[2];
                bufferLen = 0;
            }
            // Counts only the package number, payload length field and payload, not the prefix,
            // head or CRC. Example: a 100-byte payload gives 4 + 2 + 100 = 106, written as 00 6A.
            // The cast keeps the low 16 bits only.
            byte[] ebFrameLen = BitConverter.GetBytes((ushort)((ebPackageNo.Length + ebPackage.Length) + bufferLen));
            // Reversing on little-endian hosts puts every multi-byte field in big-endian order;
            // big-endian hosts already produce that order, so the bytes on the wire match on
            // either host.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(ebPackageNo);
                Array.Reverse(ebPackage);
                Array.Reverse(ebFrameLen);
            }

            list.AddRange(ebFrameLen);
            list.AddRange(ebPackageNo);
            list.AddRange(ebPackage);
            // Null must be skipped here because AddRange throws on null; an empty array adds
            // nothing.
            if (buffers != null)
                list.AddRange(buffers);

            // The snapshot taken here holds the prefix, the RS485 address if any, and all fields
            // and payload, so the CRC covers all of them.
            byte[] buff = list.ToArray();

            // The CRC is also 16 bits and is made big-endian the same way before it is appended at
            // the end.
            byte[] crcByte = BitConverter.GetBytes(CRC16_CCITT(buff, buff.Length));
            if (BitConverter.IsLittleEndian)
                Array.Reverse(crcByte);

            list.AddRange(crcByte);

            // Inserting at the front shifts every byte by one; this must stay the last step, or
            // the head would be added before the CRC and be covered by it.
            list.Insert(0, frameHead);
        }

        /// <summary>
        /// Builds one upgrade package and sends it raw through asreader.Send, bypassing the typed
        /// command methods. A caller sends a firmware image by calling this once per package
        /// number.
        /// </summary>
        public static UInt32 UpgradeApp(UInt32 packageNo, byte[] bufferData, ConnectType connectType,
            byte rs485Address = 0)
        {
            try
            {
                List<byte> list = new List<byte>();

                // RS485 frames use a different third prefix byte and carry the address right after
                // the prefix, so the address is covered by the CRC. For other connection types
                // rs485Address is ignored.
                if (connectType == ConnectType.RS485)
                {
                    list.AddRange(new byte[] { 0x00, 0x01, 0x24, 0x00 });
                    list.Add(rs485Address);
                }
                else
                {
                    list.AddRange(new byte[] { 0x00, 0x01, 0x04, 0x00 });
                }
                MakeUpgradeFrame(ref list, packageNo, bufferData);

                // The result code comes from Send unchanged.
                return asreader.Send(list.ToArray());
            }
            catch (Exception ex)
            {
                // Any exception from frame building or sending is logged to the console only and
                // reported as 1, so a caller cannot tell it apart from a device-side result of 1.
                Console.WriteLine("UpgradeApp: " + ex.Message);
                return 1u;
            }

        }

        /// <summary>
        /// Same frame layout as UpgradeApp; only the fourth prefix byte differs, which sets the two
        /// upgrade targets apart.
        /// </summary>
        public static UInt32 UpgradeBaseband(UInt32 packageNo, byte[] bufferData, ConnectType connectType,
            byte rs485Address = 0)
        {
            try
            {
                List<byte> list = new List<byte>();

                if (connectType == ConnectType.RS485)
                {
                    list.AddRange(new byte[] { 0x00, 0x01, 0x24, 0x01 });
                    list.Add(rs485Address);
                }
                else
                {
                    list.AddRange(new byte[] { 0x00, 0x01, 0x04, 0x01 });
                }

                MakeUpgradeFrame(ref list, packageNo, bufferData);
                return asreader.Send(list.ToArray());
            }
            catch (Exception ex)
            {
                Console.WriteLine("UpgradeBaseband: " + ex.Message);
                return 1u;
            }

        }

        public static UInt32 Disconnect()
        {
            return asreader.Disconnect();
        }

        /// <summary>
        /// Replaces the caller's list reference with a new list rather than filling the one passed
        /// in, so whatever list the caller held before is discarded. Keys 8 and 9 are absent. Every
        /// entry except key 255 has a text that starts with its key and a '|'.
        /// </summary>
        public static void GetEPCBasebandList(ref List<KeyValuePair<int, string>> epcBasebandList)
        {
            epcBasebandList = new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int, string>(0, "0|Tari=25us,FM0,LHF=40KHz"),
                new KeyValuePair<int, string>(1, "1|Dense mode."),
                new KeyValuePair<int, string>(2, "2|Tari=25us,Miller4,LHF=300KHz"),
                new KeyValuePair<int, string>(3, "3|Fast mode."),
                new KeyValuePair<int, string>(4, "4|Tari=20us,Miller2,LHF=320KHz"),
                new KeyValuePair<int, string>(5, "5|Tari=6.25us,FM0,LHF=620KHz"),
                new KeyValuePair<int, string>(6, "6|Tari=20us,Miller4,LHF=320KHz"),
                new KeyValuePair<int, string>(7, "7|Tari=6.25us,Miller4,LHF=400KHz"),
                new KeyValuePair<int, string>(10, "10|Tari=12.5us,Miller4,LHF=250KHz"),
                new KeyValuePair<int, string>(11, "11|Tari=6.25us,Miller4,LHF=250KHz"),
                new KeyValuePair<int, string>(12, "12|Tari=12.5us,Miller4,LHF=300KHz"),
                new KeyValuePair<int, string>(13, "13|Tari=6.25us,Miller4,LHF=300KHz"),
                new KeyValuePair<int, string>(255, "Auto"),
            };
        }

        /// <summary>
        /// fList is passed by ref, so the instance may fill it or replace it entirely.
        /// </summary>
        public static void GetFreqListByFreqPoint(object freqPoint, ref ArrayList fList)
        {
            asreader.GetFreqListByFreqPoint(freqPoint, ref fList);
        }

        /// <summary>
        /// For the four listed enum types, underscores in member names become spaces and the result
        /// is trimmed, so a name such as A_B shows as "A B" and a leading underscore disappears.
        /// Every other enum type keeps its names unchanged.
        /// </summary>
        public static DataTable getComboxList(Type type)
        {
            string replaceChar = "";
            if (type == typeof(Types.Baudrate)
                || type == typeof(Types.GPITriggerStartConditions)
                || type == typeof(Types.FrequencyAutoFixed)
                || type == typeof(Types.GPITriggerStopConditions))
            {
                replaceChar = "_";
            }
            return MakeList(type, replaceChar);
        }
        /// <summary>
        /// Builds a two-column table (int value, string name), one row per enum member, suitable
        /// for binding to a combo box.
        /// </summary>
        private static DataTable MakeList(Type type, string replaceChar)
        {
            DataTable ListTable = new DataTable();
            ListTable.Columns.Add("value", typeof(int));
            ListTable.Columns.Add("name", Type.GetType("System.String"));

            // Enum.GetValues returns the members sorted by value, not by declaration order, so the
            // rows come out in that order.
            Array array = Enum.GetValues(type);
            string strName;

            foreach (var list in array)
            {
                // Parsing the member's own name back and calling ToString again gives the same
                // text as list.ToString().
                if (replaceChar != "")
                    strName = Enum.Parse(type, list.ToString()).ToString().Replace(replaceChar, " ").Trim();
                else
                    strName = Enum.Parse(type, list.ToString()).ToString();

                DataRow row = ListTable.NewRow();
                // Unboxing to int requires an int-based enum; an enum with any other underlying
                // type throws InvalidCastException here.
                row[0] = (int)list;
                row[1] = strName;
                ListTable.Rows.Add(row);
            }
            return ListTable;
        }

        /// <summary>
        /// Bitwise CRC-16 with the CCITT polynomial 0x1021, starting from 0, processing the most
        /// significant bit first, with no final XOR. wDataLen must not exceed the array's length,
        /// or indexing throws. Example: the single byte 0x01 puts 0x0100 in wCRC; seven shifts
        /// bring it to 0x8000, and the eighth shifts that bit out and XORs the polynomial, giving
        /// 0x1021.
        /// </summary>
        public static UInt16 CRC16_CCITT(byte[] pchMsg, Int32 wDataLen)
        {
            Int32 i, j;
            Byte chChar;
            // A start value of 0 means an empty input, or one made only of zero bytes, yields a
            // CRC of 0.
            UInt16 wCRC = 0;
            for (i = 0; i < wDataLen; i++)
            {
                chChar = pchMsg[i];
                // Each byte enters the high half of the register, so the eight shifts below
                // process its bits from most to least significant.
                wCRC ^= (UInt16)(chChar << 8);
                for (j = 0; j < 8; j++)
                {
                    // When the top bit is about to be shifted out, the polynomial is XORed in; the
                    // cast to UInt16 discards that bit.
                    if ((wCRC & 0x8000) > 0)
                        wCRC = (UInt16)((wCRC << 1) ^ 0x1021);
                    else
                        wCRC = (UInt16)(wCRC << 1);
                }
            }
            return wCRC;
        }


        /// <summary>
        /// Signatures for the public handler fields; each matches the parameters that the
        /// SetDelegates lambda of the same name passes on.
        /// </summary>
        public delegate void WhenReceivedTriggerStart(Types.GPITriggerPorts gpiTriggerPorts, Types.GPOStatus gpoStatus);
        public delegate void WhenReceivedTriggerStop(Types.GPITriggerPorts gpiTriggerPorts, Types.GPOStatus gpoStatus);
        public delegate void WhenReceivedWorkTemperature(WorkTemperature workTemperature);
        public delegate void WhenReceivedTemperatureControl(string currentTemperature);
        public delegate void WhenReceivedCommandText(string commandText);
        public delegate void WhenReceivedGBTag(GBTag tag);
        public delegate void WhenReceivedData(byte[] data);
        public delegate void WhenDisconnect();
        public delegate void WhenSearchedDevices(string ip);
        public delegate void WhenReceivedReaderInfo(ReaderInformation readerInfo);

        public delegate void WhenReceivedBaseVersion(string version);

        public delegate void WhenReceivedSerialParam(int serialParam);

        public delegate void WhenReceivedReaderTime(string readerTime);

        public delegate void WhenReceivedEthernetMac(string ethernetMac);

        public delegate void WhenReceivedEthernetIP(EthernetIP ethernetIP);

        public delegate void WhenReceivedRs485Params(Rs485Param rs485Param);

        public delegate void WhenReceivedTcpMode(TcpMode tcpMode);

        public delegate void WhenReceivedTcpHighSpeed(TcpHighSpeed tcpHighSpeed);

        public delegate void WhenReceivedGPIState(GPIState gpiState);

        public delegate void WhenReceivedGPITrigger(GPIState gpiState);

        public delegate void WhenReceivedGPITriggerParams(GPITriggerParams triggerParams);

        public delegate void WhenReceivedEas(EasInfo eas);

        public delegate void WhenReceivedHeartBeat(byte[] buffer);

        public delegate void WhenReceivedSetResult(string setItemName, int resultCode, string ErrMsg);

        public delegate void WhenReceivedEPCBaseband(EPCBaseband epcBaseband);

        public delegate void WhenReceivedAntPower(AntPower antPower);

        public delegate void WhenReceivedFreqRange(int freqRange);

        public delegate void WhenReceivedAutoFree(AutoFree autoFree);

        public delegate void WhenReceivedFilter(Filter filter);

        public delegate void WhenReceivedResidenceTime(ResidenceTime residenceTime);

        public delegate void WhenReceivedFrequency(Frequency frequency);

        public delegate void WhenReceivedTag(Tag tag);

        public delegate void WhenReceivedTagReadEnd(Types.ReadEndReasonCode readEndReasonCode);

        public delegate void WhenReceivedBaseStop(int resultCode, string msg);

        public delegate void WhenReceivedMoistureTag(Tag tag);

        public delegate void WhenReceivedMagnusS3Tag(Tag tag);

        public delegate void WhenReceivedCRCError();


        /// <summary>
        /// Every field starts null, so events that arrive before the form assigns a handler are
        /// silently dropped by the ?.Invoke calls in SetDelegates. Assigning with = replaces any
        /// earlier handler, whereas += chains several handlers on the same event.
        /// </summary>
        public static WhenSearchedDevices whenSearchedDevices = null;
        public static WhenReceivedReaderInfo whenReceivedReaderInfo = null;
        public static WhenReceivedBaseVersion whenReceivedBaseVersion = null;
        public static WhenReceivedSerialParam whenReceivedSerialParam = null;
        public static WhenReceivedReaderTime whenReceivedReaderTime = null;
        public static WhenReceivedEthernetMac whenReceivedEthernetMac = null;
        public static WhenReceivedEthernetIP whenReceivedEthernetIP = null;
        public static WhenReceivedTcpMode whenReceivedTcpMode = null;
        public static WhenReceivedTcpHighSpeed whenReceivedTcpHighSpeed = null;
        public static WhenReceivedRs485Params whenReceivedRs485Params = null;
        public static WhenReceivedGPIState whenReceivedGPIState = null;
        public static WhenReceivedGPITrigger whenReceivedGPITrigger = null;
        public static WhenReceivedGPITriggerParams whenReceivedGPITriggerParams = null;
        public static WhenReceivedEas whenReceivedEas = null;
        public static WhenReceivedHeartBeat whenReceivedHeartBeat = null;
        public static WhenReceivedSetResult whenReceivedSetResult = null;
        public static WhenReceivedEPCBaseband whenReceivedEPCBaseband = null;
        public static WhenReceivedAntPower whenReceivedAntPower = null;
        public static WhenReceivedFreqRange whenReceivedFreqRange = null;
        public static WhenReceivedAutoFree whenReceivedAutoFree = null;
        public static WhenReceivedFilter whenReceivedFilter = null;
        public static WhenReceivedResidenceTime whenReceivedResidenceTime = null;
        public static WhenReceivedFrequency whenReceivedFrequency = null;
        public static WhenReceivedTag whenReceivedTag = null;
        public static WhenReceivedTagReadEnd whenReceivedTagReadEnd = null;
        public static WhenReceivedBaseStop whenReceivedBaseStop = null;
        public static WhenReceivedMoistureTag whenReceivedMoistureTag = null;
        public static WhenReceivedMagnusS3Tag whenReceivedMagnusS3Tag = null;
        public static WhenReceivedCRCError whenReceivedCRCError = null;
        public static WhenDisconnect whenDisconnect = null;
        public static WhenReceivedData whenReceivedData = null;
        public static WhenReceivedGBTag whenReceivedGBTag = null;
        public static WhenReceivedCommandText whenReceivedCommandText = null;
        public static WhenReceivedTemperatureControl whenReceivedTemperatureControl = null;
        public static WhenReceivedWorkTemperature whenReceivedWorkTemperature = null;
        public static WhenReceivedTriggerStart whenReceivedTriggerStart = null;
        public static WhenReceivedTriggerStop whenReceivedTriggerStop = null;
    }

    /// <summary>
    /// A DataGridView that paints through an off-screen buffer, which reduces flicker when many
    /// rows are updated quickly.
    /// </summary>
    class DoubleBufferDataGridView : DataGridView
    {
        public DoubleBufferDataGridView()
        {
            // AllPaintingInWmPaint also skips the separate background-erase step, which is a
            // source of flicker in its own right.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.DoubleBuffer, true);
            // Makes the new style bits take effect on this control.
            this.UpdateStyles();
        }
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.RowTemplate.Height = 23;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

/*
 * Static helpers for the reader protocol, which stays in hex text until the last step. Commands
 * are built as hex strings (MakeDataParams, MakeOptionParameter), then BuildSendDataFrame wraps
 * them with a CRC16 over everything after the header. FrameToByteArray turns the frame into bytes
 * and Send writes them through a PortHandler. Responses go the other way:
 * FormatDataParamStringHasPID walks a hex payload against a list of Parameter definitions, and
 * FormatByteArray turns each slice into display text. SetStructValue then copies the results into
 * an object's public fields by reflection.
 */
using static DalmeRen.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DalmeRen
{
    public static class Tools
    {
        /// <summary>
        /// byte[] to hexstring
        /// </summary>
        /// <param name="byteArray"> data  </param>
        /// <param name="length">length need to convert</param>
        /// <param name="addSpace">add space between per byte</param>
        public static string ByteArrayToHexString(byte[] byteArray, int length, bool addSpace)
        {
            StringBuilder stringBuild = new StringBuilder();
            int TempLength = length;

            // Clamp to the array, so a length past the end prints the whole array. For example
            // {0x0A,0xFF} with length 5 and addSpace true gives "0A FF ", with a space after the
            // last byte too.
            if (byteArray.Length < TempLength)
            {
                TempLength = byteArray.Length;
            }

            for (int i = 0; i < TempLength; i++)
            {
                stringBuild.Append(byteArray[i].ToString("X2"));
                if (addSpace) {
                    stringBuild.Append(" ");
                }
            }
            return stringBuild.ToString();
        }

        /// <summary>
        /// Uppercase with no separators: {0x01,0xAB} gives "01AB".
        /// </summary>
        public static string ByteListToHexString(List<byte> list)
        {
            StringBuilder stringBuild = new StringBuilder();
            for (int i = 0; i < list.Count; i++)
            {
                stringBuild.Append(list[i].ToString("X2"));
            }
            return stringBuild.ToString();
        }
        /// <summary>
        /// hex string to byte array
        /// </summary>
        public static byte[] HexStringToByteArray(string hexString)
        {
            // An odd length returns null; an empty string gives an empty array.
            if (hexString.Length % 2 != 0)
            {
                return null;
            }
            int iCount = 0;
            byte[] buf = new byte[hexString.Length / 2];
            for (int i = 0; i < hexString.Length; i += 2)
            {
                // Each pair becomes one byte, so "0A1f" gives {0x0A,0x1F}; a non-hex character
                // makes Convert.ToByte throw FormatException.
                buf[iCount] = Convert.ToByte(hexString.Substring(i, 2), 16);
                iCount += 1;
            }

            return buf;
        }
        #region FormatDataParamsToDec
        /// <summary>
        /// hex string to decimal byte values joined by separator
        /// </summary>
        /// <param name="dataParams"> hex string need to convert </param>
        /// <param name="separator">separator</param>
        public static string FormatDataParamsToDec(string dataParams, string separator = "")
        {
            byte[] buff = Tools.HexStringToByteArray(dataParams);
            string strRecv = "";
            // Each byte is printed in decimal with the separator only between bytes: "0A0B" with
            // "," gives "10,11", and "010203" with "." gives "1.2.3".
            for (int i = 0; i < buff.Length; i++)
            {
                if (i == 0)
                {
                    strRecv = buff[i].ToString();
                }
                else
                {
                    strRecv = strRecv + separator + buff[i].ToString();
                }
            }
            return strRecv;
        }
        #endregion
        #region AsciiGetStringDataParams
        public static string AsciiGetStringDataParams(string dataParams, string separator = "")
        {
            byte[] buff = Tools.HexStringToByteArray(dataParams);
            // With the ASCII encoding, bytes above 0x7F decode as '?'; "4142" gives "AB".
            return System.Text.Encoding.ASCII.GetString(buff);
        }
        #endregion
        #region FrameToByteArray
        public static byte[] FrameToByteArray(FrameData frame)
        {
            // The field order is the wire order. Every field is hex text and the joined string
            // must have even length, or the result is null.
            return Tools.HexStringToByteArray(frame.Header + frame.ControlProtocol + frame.SerialDeviceMac + frame.DataLength + frame.DataParams + frame.CheckCode);
        }
        #endregion

        /// <summary>
        ///  subarray to hexstring
        /// </summary>
        /// <param name="data">byte array </param>
        /// <param name="index">start index at the array</param>
        /// <param name="count">length</param>
        public static string SubArrayToHexString(byte[] data, int index, int count)
        {
            // An out-of-range request gives "" instead of throwing. With 4 bytes of data, index 2
            // and count 3 need an end of 5 and return ""; index 1 and count 2 of {01,02,03} give
            // "0203".
            int MaxIndex = count + index;
            if (MaxIndex > data.Length)
            {
                return "";
            }
            StringBuilder stringBuild = new StringBuilder();
            for (int i = index; i < MaxIndex; i++)
            {
                stringBuild.Append(data[i].ToString("X2"));
            }
            return stringBuild.ToString();
        }

        #region  CRC16_CCITT
        /// <summary>
        /// CRC16
        /// </summary>
        /// <param name="pchMsg">byte[] data</param>
        /// <param name="wDataLen">length</param>
        public static ushort CRC16_CCITT(byte[] pchMsg, int wDataLen)
        {
            byte i, chChar;
            ushort wCRC = 0;
            // Polynomial 0x1021, initial value 0, most significant bit first, no final XOR. Each
            // byte is XORed into the high half and shifted out bit by bit: the single byte 0x01
            // starts at 0x0100, reaches 0x8000 after seven shifts, and the eighth step gives
            // 0x1021.
            for (int index = 0; index < wDataLen; index++)
            {
                chChar = pchMsg[index];
                wCRC ^= (ushort)(chChar << 8);
                for (i = 0; i < 8; i++)
                {
                    if ((wCRC & 0x8000) > 0)
                    {
                        // The shift is done in int, and the ushort cast then drops bit 16 after
                        // the XOR.
                        wCRC = (ushort)((wCRC << 1) ^ 0x1021);
                    }
                    else
                    {
                        wCRC = (ushort)(wCRC << 1);
                    }
                }
            }
            return wCRC;
        }
        #endregion
        #region CRC16_CCITT_STRING
        /// <summary>
        /// CRC16  HEX
        /// </summary>
        /// <param name="data">hex data to calculate</param>
        public static string CRC16_CCITT_STRING(string data)
        {
            // Hex in, four uppercase hex digits out; an odd-length input gives "", and "01" gives
            // "1021".
            byte[] buff = Tools.HexStringToByteArray(data);
            if (buff == null)
            {
                return "";
            }
            return CRC16_CCITT(buff, buff.Length).ToString("X4");
        }
        #endregion

        /// <summary>
        /// Make frameDataParams
        /// </summary>
        public static string MakeDataParams(List<DataPIDValueType> dataPIDValueTypes)
        {
            // Any parse failure discards everything built so far and returns "".
            try
            {
                string formatData = "";
                string formatPid = "";
                StringBuilder dataParamsStrBuilder = new StringBuilder();
                // Each entry kept adds its Pid text followed by its formatted value, in list
                // order.
                for (int index = 0; index < dataPIDValueTypes.Count; index++)
                {
                    // Entries with null Data are skipped; NullNeedLength passes anyway because it
                    // writes a fixed zero length.
                    if (dataPIDValueTypes[index].Data != null || dataPIDValueTypes[index].ValueType == Types.ValueType.NullNeedLength)
                    {

                        formatPid = dataPIDValueTypes[index].Pid;
                        switch (dataPIDValueTypes[index].ValueType)
                        {
                            case Types.ValueType.None:
                                {
                                    formatData = dataPIDValueTypes[index].Data.ToString();
                                    break;
                                }
                            case Types.ValueType.ByteToHex:
                                {
                                    // Values are parsed from Data.ToString(), so Data may be a
                                    // number or numeric text; ByteToHex 10 gives "0A", and
                                    // ShortToHex 300 gives "012C".
                                    formatData = Byte.Parse(dataPIDValueTypes[index].Data.ToString()).ToString("X2");
                                    break;
                                }
                            case Types.ValueType.ShortToHex:
                                {
                                    formatData = UInt16.Parse(dataPIDValueTypes[index].Data.ToString()).ToString("X4");
                                    break;
                                }
                            case Types.ValueType.Int16ToHex:
                                {
                                    // Negative values print as two's complement, so -1 gives
                                    // "FFFF".
                                    formatData = Int16.Parse(dataPIDValueTypes[index].Data.ToString()).ToString("X4");
                                    break;
                                }
                            case Types.ValueType.UIntToHex:
                                {
                                    // Eight digits, so 1 gives "00000001".
                                    formatData = UInt32.Parse(dataPIDValueTypes[index].Data.ToString()).ToString("X8");
                                    break;
                                }
                            case Types.ValueType.IPToHex:
                                {
                                    // Dotted decimal becomes one hex byte per part: "1.2.255"
                                    // gives "0102FF".
                                    formatData = dataPIDValueTypes[index].Data.ToString();
                                    FormatUIDataToHexStr(ref formatData, '.');
                                    break;
                                }
                            case Types.ValueType.HexNeedLength:
                                {
                                    formatData = dataPIDValueTypes[index].Data.ToString();
                                    // Prefix the byte count as four hex digits: "ABCD" is 2 bytes
                                    // and becomes "0002ABCD".
                                    formatData = (formatData.Length / 2).ToString("X4") + formatData;
                                    break;
                                }
                            case Types.ValueType.NullNeedLength:
                                {
                                    formatData = "0000";
                                    break;
                                }
                            case Types.ValueType.StringToHex:
                                {
                                    if (dataPIDValueTypes[index].Data == null)
                                    {
                                        formatData = "";
                                        formatPid = "";
                                    }
                                    else
                                    {
                                        formatData = Byte.Parse(dataPIDValueTypes[index].Data.ToString()).ToString("X2");
                                    }
                                    break;
                                }

                        }
                        // Pid is copied as given, so it must already be hex text of the right
                        // width.
                        dataParamsStrBuilder.Append(formatPid + formatData);
                    }
                }
                return dataParamsStrBuilder.ToString();

            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
                return "";
            }
        }

        /// <summary>
        ///  int,int,int,int => hexstring
        /// </summary>
        /// <param name="value"></param>
        /// <param name="splitChar"> int separated symbol</param>
        public static void FormatUIDataToHexStr(ref string value, char splitChar)
        {
            // Each part must lie in 0-255 or Byte.Parse throws; the result replaces value through
            // the ref parameter.
            string[] ipStrArray = value.Split(splitChar);
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < ipStrArray.Length; i++)
            {
                stringBuilder.Append(Byte.Parse(ipStrArray[i]).ToString("X2"));
            }
            value = stringBuilder.ToString();
        }

        public static FrameData BuildSendDataFrame(string frameControlProtocol, ProtocolTypes protocolType, int rs485Address, string dataLength = "0000", string dataParams = "")
        {
            FrameData frame = new FrameData();
            frame.Header = Const.FRAME_HEADER;
            // For RS485 the control word gets 0x2000 added and is padded to eight hex digits, and
            // the bus address fills the serial device field: "00000101" becomes "00002101" and
            // address 1 becomes "01". Other protocols keep the control word unchanged and leave
            // the address empty.
            if (protocolType == ProtocolTypes.VCP_RS485)
            {
                frame.ControlProtocol = (Convert.ToUInt32(frameControlProtocol, 16) + 0x2000).ToString("X8");
                frame.SerialDeviceMac = string.Format("{0:X2}", rs485Address);
            }
            else
            {
                frame.ControlProtocol = frameControlProtocol;
                frame.SerialDeviceMac = "";
            }
            frame.DataLength = dataLength;
            frame.DataParams = dataParams;
            // The check code covers every field after the header, in wire order, so any field must
            // be set before this line.
            frame.CheckCode = Tools.CRC16_CCITT_STRING(frame.ControlProtocol + frame.SerialDeviceMac + frame.DataLength + frame.DataParams);
            return frame;

        }
        /// <summary>
        /// Command param need to match option command
        /// </summary>
        /// <param name="matchArea">match area</param>
        /// <param name="matchStartAddress">match start address</param>
        /// <param name="matchData">match data</param>
        public static string MakeOptionParameter(MatchArea matchArea, int matchStartAddress, string matchData)
        {
            // The area byte, then the start address times 16 as four hex digits, then the match
            // length in bits (bytes times 8) as two digits, then the data. Area 1, start 2 and
            // data "AABB" give "01"+"0020"+"10"+"AABB". Two digits hold the bit count only up to
            // 31 bytes of data.
            return ((byte)matchArea).ToString("X2")
                + (matchStartAddress * 16).ToString("X4")
                + (((matchData.Length) / 2) * 8).ToString("X2") + matchData;
        }

        /// <summary>
        /// Command send to device
        /// </summary>
        /// <param name="frame">send command</param>
        /// <param name="portHandler"> vcp or tcp</param>
        /// <param name="whenReceivedCommandText"> callback data</param>
        /// <param name="moduleName"> model name</param>
        public static uint Send(FrameData frame, PortHandler portHandler, AsReaderDelegate.WhenReceivedCommandText whenReceivedCommandText, string moduleName)
        {
            // The callback receives the frame as hex text whether or not the port reported
            // success; ret is the port's own status code.
            byte[] sendBytes = Tools.FrameToByteArray(frame);
            uint ret = portHandler.Send(sendBytes);
            if (whenReceivedCommandText != null)
            {
                whenReceivedCommandText(moduleName + " Send: " + BitConverter.ToString(sendBytes).Replace("-", ""));
            }
            return ret;
        }

        public static DateTime BytesToDateTime(Byte[] bytes, int offset)
        {
            if (bytes != null)
            {
                // Reads eight bytes at offset in machine byte order as ticks; offset+8 must lie
                // within the array or BitConverter throws.
                Int64 data = BitConverter.ToInt64(bytes, offset);
                if (data < DateTime.MaxValue.Ticks && data > DateTime.MinValue.Ticks)
                {
                    return new DateTime(data);
                }
            }
            // Null input, or ticks outside the open range, gives default(DateTime).
            return new DateTime();
        }

        /// <summary>
        /// datetime to hex (seconds)
        /// </summary>
        /// <param name="dt">datetime</param>
        public static string DateTimeToHexStr(DateTime dt)
        {
            // The base is the Unix epoch converted to local time, so dt is read as local time and
            // the difference is counted in seconds.
            DateTime dtBase = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
            // Seconds are truncated to int and written big-endian: a dt 60 seconds after the base
            // gives "0000003C".
            Byte[] bytes = BitConverter.GetBytes((int)((dt.Ticks - dtBase.Ticks) / 10000000));
            if (bytes != null && bytes.Length != 0)
            {
                if (BitConverter.IsLittleEndian)
                    Array.Reverse(bytes);
                return ByteArrayToHexString(bytes, bytes.Length, false);
            }
            return null;
        }

        /// <summary>
        /// Unix=>DateTime 
        /// </summary>
        /// <param name="timeStamp">Unix</param>
        public static DateTime TimestampToDateTime(Int64 timeStamp)
        {
            DateTime dt = DateTime.MinValue;
            try
            {
                // Seconds to 100 ns ticks: 60 becomes 600000000, one minute after the local-time
                // epoch.
                timeStamp *= 10000000;
                DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                TimeSpan toNow = new TimeSpan(timeStamp);
                // A result outside the DateTime range throws here, and the catch then returns
                // DateTime.MinValue.
                dt = dtStart.Add(toNow);
                return dt;
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
            return dt;
        }
        #region SetStructValue
        /// <summary>
        /// Before start read script,create a struct definition based on return data. set value to struct object for every line data.
        /// </summary>
        /// <param name="structObj">object</param>
        /// <param name="values">key value array</param>
        public static object SetStructValue(object structObj, KeyValue[] values)
        {
            if (structObj == null)
                return null;
            // Public fields are matched by exact name against KeyValue.Key, and properties are not
            // set. For a boxed struct SetValue changes the box, so callers must use the returned
            // object.
            System.Reflection.FieldInfo[] fieldinfoArr = structObj.GetType().GetFields();
            List<KeyValue> query;
            for (int i = 0; i < fieldinfoArr.Length; i++)
            {
                System.Reflection.FieldInfo fieldInfo = fieldinfoArr[i];
                query = (from t in values where t.Key == fieldInfo.Name select t).ToList();
                // A missing key or a null value leaves the field unchanged; with duplicate keys
                // the first one wins.
                if (query == null || query.Count <= 0 || query[0].Value == null)
                {
                    continue;
                }

                // Numeric fields expect hex text: "1A" sets 26, and Int32 from "FFFFFFFF" gives
                // -1. Field types not listed here, such as bool or Int64, are left unchanged.
                if (fieldInfo.FieldType == typeof(System.Byte))
                {
                    fieldInfo.SetValue(structObj, Convert.ToByte(query[0].Value.ToString(), 16));
                }
                else if (fieldInfo.FieldType == typeof(Byte?))
                {
                    fieldInfo.SetValue(structObj, Convert.ToByte(query[0].Value.ToString(), 16));
                }
                else if (fieldInfo.FieldType == typeof(UInt16))
                {
                    fieldInfo.SetValue(structObj, Convert.ToUInt16(query[0].Value.ToString(), 16));
                }
                else if (fieldInfo.FieldType == typeof(Int32))
                {
                    fieldInfo.SetValue(structObj, Convert.ToInt32(query[0].Value.ToString(), 16));
                }
                else if (fieldInfo.FieldType == typeof(UInt32))
                {
                    fieldInfo.SetValue(structObj, Convert.ToUInt32(query[0].Value.ToString(), 16));
                }
                else if (fieldInfo.FieldType == typeof(string))
                {
                    fieldInfo.SetValue(structObj, query[0].Value.ToString());
                }
                else if (fieldInfo.FieldType == typeof(Int16))
                {
                    fieldInfo.SetValue(structObj, Convert.ToInt16(query[0].Value.ToString(), 16));
                }
                else if (fieldInfo.FieldType == typeof(EasAction))
                {
                    // Assigned without conversion, which suits values that are already objects,
                    // such as a child struct produced by the recursive parse.
                    fieldInfo.SetValue(structObj, query[0].Value);
                }
            }
            return structObj;
        }
        #endregion
        #region FormatDataParamStringHasPID
        /// <summary>
        /// Before start read script,create a struct definition based on return data. Parse returned data and set value to struct object for every line data.
        /// </summary>
        /// <param name="dataParams">response data</param>
        /// <param name="parameterList">structure definition</param>
        /// <param name="structObj">structure object</param>
        public static object FormatDataParamStringHasPID(string dataParams, List<Parameter> parameterList, object structObj)
        {
            // One slot per definition; a definition skipped on a PID mismatch, or not reached
            // before the data ends, keeps a null slot.
            KeyValue[] _objValue = new KeyValue[parameterList.Count];
            // Cursor into dataParams counted in hex characters, two per byte.
            int nDataParamsIndex = 0;
            int nCurrParamLength = 0;
            string data = "";
            // Example: a definition with PID 0x01 and length 2, then a variable one without PID,
            // read against "01ABCD0002EEFF". The first matches 01 and takes "ABCD"; the second
            // reads length 0002 and takes "EEFF", and the cursor reaches 14, the end.
            for (int i = 0, length = parameterList.Count; i < length; i++)
            {
                if (parameterList[i].PID > 0)//has pid
                {
                    // A PID mismatch skips this definition without moving the cursor, so the next
                    // definition is tried against the same byte.
                    if (parameterList[i].PID != Convert.ToByte(dataParams.Substring(nDataParamsIndex, 2), 16))
                    {
                        continue;
                    }
                    nDataParamsIndex = nDataParamsIndex + 2;
                }

                if (parameterList[i].IsVariable == 1)//这里表示可变长
                {
                    nCurrParamLength = Convert.ToUInt16(dataParams.Substring(nDataParamsIndex, 4), 16); //ushort verify after add preamble.
                    nDataParamsIndex += 4;
                }
                else
                {
                    nCurrParamLength = parameterList[i].ParamLength;
                }

                if (parameterList[i].ChildParameters != null)//child parameter
                {
                    object childStructObj = parameterList[i].StructObj;//to struct object
                    // The child list is parsed recursively over just this parameter's slice, into
                    // its StructObj.
                    childStructObj = FormatDataParamStringHasPID(dataParams.Substring(nDataParamsIndex, nCurrParamLength * 2), parameterList[i].ChildParameters, childStructObj);
                    _objValue[i] = new KeyValue { Key = parameterList[i].Name, Value = childStructObj };
                }
                else //parameter
                {
                    data = dataParams.Substring(nDataParamsIndex, nCurrParamLength * 2);
                    //if needs to convert
                    if (parameterList[i].DataType != DataType.None)
                    {
                        FormatByteArray(ref data, parameterList[i].DataType);
                    }
                    //temperature
                    if (parameterList[i].IsTemperatureControl == true)
                    {
                        // Signed 16-bit hundredths: "0A28" (2600) gives "26.00" and "FF9C" (-100)
                        // gives "-1.00". This needs data still in hex after any DataType
                        // conversion.
                        data = (Convert.ToInt16(data, 16) / 100.0).ToString("F2");
                    }

                    _objValue[i] = new KeyValue { Key = parameterList[i].Name, Value = data };
                }
                //offset
                nDataParamsIndex += nCurrParamLength * 2;
                //查询到最后一位数

                if (nDataParamsIndex >= dataParams.Length)
                {
                    break;
                }
            }
            //set value
            if (_objValue != null && structObj != null)
            {
                SetStructValue(structObj, _objValue);
                return structObj;
            }
            else
            {
                return _objValue;
            }
        }
        #endregion

        public static string GetRssiData(string hex)
        {
            try
            {
                byte value = Convert.ToByte(hex, 16);
                // The upper five bits are an exponent e and the lower three a mantissa m, giving
                // 20·log10(2^e·(1+m/8)) - 110, truncated toward zero. 0x00 gives -110, and 0x80
                // (e=16, m=0) gives -13.67, printed as -13. Invalid hex returns "".
                int rssi = (int)(20 * Math.Log10(Math.Pow(2, (value >> 3) & 0x1F) * (1 + (value & 7) / Math.Pow(2, 3))) - 110);
                return rssi.ToString();
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
                return "";
            }
        }

        /// <summary>
        /// GetPhase data = (value / 128) * 360
        /// </summary>
        /// <param name="hex">相位 值hex</param>
        public static string GetPhaseData(string hex)
        {
            try
            {
                // "40" (64) gives 180 and "80" gives 360; values above 0x80 give more than 360.
                double value = (Convert.ToByte(hex, 16) / 128.0) * 360;
                return value.ToString();
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
                return "";
            }
        }

        /// <summary>
        ///  Before start read script,create a struct definition based on return data. Command returns data need to convert 
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="dataType">data type</param>
        public static void FormatByteArray(ref string data, DataType dataType)
        {
            // Types not listed leave data unchanged. U8_N_INT2DATETIME yields an
            // hours:minutes:seconds duration, while UTC_SECOND yields a local calendar date and
            // time.
            switch (dataType)
            {
                case DataType.None:
                    break;
                case DataType.U8_N_ASCII2STRING:
                    data = AsciiGetStringDataParams(data, "");
                    break;
                case DataType.U8_N_INT2DATETIME:
                    data = SecondToMinitue(Convert.ToInt64(data, 16));
                    break;
                case DataType.U8_N_VERSION:
                    // Version bytes in decimal: "010203" gives "1.2.3".
                    data = FormatDataParamsToDec(data, ".");
                    break;
                case DataType.U32_IP:
                    data = FormatDataParamsToDec(data, ".");
                    break;
                case DataType.U8_N_JOIN_COMMA:
                    data = FormatDataParamsToDec(data, ",");
                    break;
                case DataType.UTC_SECOND:
                    Int64 timeStamp = Convert.ToInt64(data, 16);
                    data = TimestampToDateTime(timeStamp).ToString("yyyy.MM.dd HH:mm:ss");
                    break;
                case DataType.U8_N_RSSI:
                    data = GetRssiData(data);
                    break;
                case DataType.U8_N_PHASE:
                    data = GetPhaseData(data);
                    break;
                default:
                    break;
            }
        }

        public static string SecondToMinitue(Int64 sec)
        {
            try
            {
                // Negative input counts as zero, and hours do not wrap: 3725 gives "01:02:05" and
                // 360000 gives "100:00:00".
                if (sec < 0)
                    sec = 0;
                Int64 h, m, s;
                s = sec % 60;
                sec -= s;
                sec /= 60;
                m = sec % 60;
                sec -= m;
                h = sec / 60;
                return String.Format("{0:00}:{1:00}:{2:00}", h, m, s);
            }
            catch
            {
                System.Console.WriteLine("SecondToMinitue failed.");
            }
            return "";
        }
    }
}

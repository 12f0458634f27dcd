/*
 * Collects one public delegate field for each kind of reader event, typed by a nested delegate
 * that fixes that event's arguments. A caller fills the fields it needs and leaves the rest null.
 * The nested types are also used on their own: PortTCPS takes a WhenReceivedData to pass on
 * received TCP bytes and a WhenDisconnect to report a lost link when a send fails.
 */
namespace DalmeRen
{
    /// <summary>
    /// 设备事件回调定义
    /// </summary>
    public class AsReaderDelegate
    {
        /// <summary>
        /// These are plain fields, not events. Assigning one replaces any earlier handler instead
        /// of adding to it, and a field left null means nothing listens for that event.
        /// </summary>
        public WhenSearchedDevices whenSearchedDevices;
        public WhenReceivedReaderInfo whenReceivedReaderInfo;
        public WhenReceivedData whenReceivedData;
        public WhenReceivedBaseVersion whenReceivedBaseVersion;
        public WhenReceivedSerialParam whenReceivedSerialParam;
        public WhenReceivedReaderTime whenReceivedReaderTime;
        public WhenReceivedEthernetMac whenReceivedEthernetMac;
        public WhenReceivedEthernetIP whenReceivedEthernetIP;
        public WhenReceivedRs485Params whenReceivedRs485Params;
        public WhenReceivedTcpMode whenReceivedTcpMode;
        public WhenReceivedTcpHighSpeed whenReceivedTcpHighSpeed;
        public WhenReceivedGPIState whenReceivedGPIState;
        public WhenReceivedGPITriggerParams whenReceivedGPITriggerParams;
        public WhenReceivedEas whenReceivedEas;
        public WhenReceivedEPCBaseband whenReceivedEPCBaseband;
        public WhenReceivedAntPower whenReceivedAntPower;
        public WhenReceivedFreqRange whenReceivedFreqRange;
        public WhenReceivedAutoFree whenReceivedAutoFree;
        public WhenReceivedFilter whenReceivedFilter;
        public WhenReceivedResidenceTime whenReceivedResidenceTime;
        public WhenReceivedFrequency whenReceivedFrequency;
        public WhenReceivedHeartBeat whenReceivedHeartBeat;
        public WhenReceivedTag whenReceivedTag;
        public WhenReceivedGBTag whenReceivedGBTag;
        public WhenReceivedMoistureTag whenReceivedMoistureTag;
        public WhenReceivedMagnusS3Tag whenReceivedMagnusS3Tag;
        public WhenReceivedTagReadEnd whenReceivedTagReadEnd;
        /// <summary>
        /// The result of every setting arrives through this one field, and setItemName tells the
        /// results apart.
        /// </summary>
        public WhenReceivedSetResult whenReceivedSetResult;
        public WhenReceivedBaseStop whenReceivedBaseStop;
        public WhenReceivedCRCError whenReceivedCRCError;
        public WhenDisconnect whenDisconnect;
        public WhenReceivedCommandText whenReceivedCommandText;
        public WhenReceivedTemperatureControl whenReceivedTemperatureControl;
        public WhenReceivedWorkTemperature whenReceivedWorkTemperature;
        public WhenReceivedTriggerStart whenReceivedTriggerStart;
        public WhenReceivedTriggerStop whenReceivedTriggerStop;

        /// <summary>
        /// PortTCPS invokes a delegate of this type from Send only when the socket throws a
        /// SocketException or ObjectDisposedException, not for other errors.
        /// </summary>
        public delegate void WhenDisconnect();
        public delegate void WhenReceivedAntPower(AntPower antPower);
        public delegate void WhenReceivedAutoFree(AutoFree autoFree);
        public delegate void WhenReceivedBaseStop(int resultCode, string msg);
        public delegate void WhenReceivedBaseVersion(string version);
        public delegate void WhenReceivedCRCError();
        public delegate void WhenReceivedCommandText(string commandText);
        /// <summary>
        /// In PortTCPS the array handed over holds exactly the bytes of one Receive call. It may
        /// hold part of a frame or several frames, and it is invoked on that port's background
        /// receive thread.
        /// </summary>
        public delegate void WhenReceivedData(byte[] data);
        public delegate void WhenReceivedEPCBaseband(EPCBaseband epcBaseband);
        public delegate void WhenReceivedEas(EasInfo eas);
        public delegate void WhenReceivedEthernetIP(EthernetIP ethernetIP);
        public delegate void WhenReceivedEthernetMac(string ethernetMac);
        public delegate void WhenReceivedFilter(Filter filter);
        public delegate void WhenReceivedFreqRange(int freqRange);
        public delegate void WhenReceivedFrequency(Frequency frequency);
        public delegate void WhenReceivedGBTag(GBTag tag);
        public delegate void WhenReceivedGPIState(GPIState gpiState);
        public delegate void WhenReceivedGPITriggerParams(GPITriggerParams triggerParams);
        /// <summary>
        /// Unlike most events here, the heartbeat is handed the raw byte buffer rather than a
        /// parsed object.
        /// </summary>
        public delegate void WhenReceivedHeartBeat(byte[] buffer);
        /// <summary>
        /// MagnusS3 and moisture tags use the same Tag type as WhenReceivedTag, so only the
        /// delegate that is called tells them apart.
        /// </summary>
        public delegate void WhenReceivedMagnusS3Tag(Tag tag);
        public delegate void WhenReceivedMoistureTag(Tag tag);
        public delegate void WhenReceivedReaderInfo(ReaderInformation readerInfo);
        public delegate void WhenReceivedReaderTime(string readerTime);
        public delegate void WhenReceivedResidenceTime(ResidenceTime residenceTime);
        public delegate void WhenReceivedRs485Params(Rs485Param rs485Param);
        public delegate void WhenReceivedSerialParam(int serialParam);
        /// <summary>
        /// ErrMsg comes with resultCode, so a handler can report why a setting failed as well as
        /// whether it did.
        /// </summary>
        public delegate void WhenReceivedSetResult(string setItemName, int resultCode, string ErrMsg);
        public delegate void WhenReceivedTag(Tag tag);
        /// <summary>
        /// The end of a tag read comes with a reason code from Types.ReadEndReasonCode rather than
        /// a plain number.
        /// </summary>
        public delegate void WhenReceivedTagReadEnd(Types.ReadEndReasonCode readEndReasonCode);
        public delegate void WhenReceivedTcpHighSpeed(TcpHighSpeed tcpHighSpeed);
        public delegate void WhenReceivedTcpMode(TcpMode tcpMode);
        public delegate void WhenReceivedTemperatureControl(string currentTemperature);
        /// <summary>
        /// Trigger start and trigger stop share one signature: the GPI ports involved and the GPO
        /// status.
        /// </summary>
        public delegate void WhenReceivedTriggerStart(Types.GPITriggerPorts gpiTriggerPorts, Types.GPOStatus gpoStatus);
        public delegate void WhenReceivedTriggerStop(Types.GPITriggerPorts gpiTriggerPorts, Types.GPOStatus gpoStatus);
        public delegate void WhenReceivedWorkTemperature(WorkTemperature workTemperature);
        public delegate void WhenSearchedDevices(string ip);
    }
}

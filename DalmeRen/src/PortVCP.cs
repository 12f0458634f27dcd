/*
 * Manages a serial-port link to a reader as a PortHandler. Connect configures a lazily created
 * SerialPort (8 data bits, one stop bit and no parity by default, RTS on) and checks the name
 * against the system's port list. It then opens the port on a background task and waits one second
 * before testing IsOpen. Once the port is open, its DataReceived event forwards each batch of
 * bytes to whenReceivedData, while Send writes raw bytes synchronously.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;

namespace DalmeRen
{
    internal class PortVCP : PortHandler
    {
        #region
		/// <summary>
		/// Guards only the lazy creation of serialPort.
		/// </summary>
		private object Vcp_LockObject = new object();
		/// <summary>
		/// Must equal a name from SerialPort.GetPortNames exactly, case included, or Connect
		/// returns 1 without trying to open it.
		/// </summary>
		public string Vcp_Port = "COM1";
		public int Vcp_Baud = 115200;
		private SerialPort serialPort;
        public int DataBits = 8;
        public StopBits StopBits = StopBits.One;
        public AsReaderDelegate.WhenReceivedData whenReceivedData;
        public AsReaderDelegate.WhenDisconnect whenConnectError;
        public Types.ProtocolTypes PortProtocolType { get; set; }
        #endregion

        #region 构造函数
        public PortVCP(string com, int baudRate, Types.ProtocolTypes protocolType)
		{
			Vcp_Port = com;
			Vcp_Baud = baudRate;
            PortProtocolType = protocolType;
        }
        #endregion

        #region Public Methods
        #region SetDelegate
        public void SetDelegate(AsReaderDelegate.WhenReceivedData receivedData, AsReaderDelegate.WhenDisconnect connectError)
        {
            whenReceivedData = receivedData;
            whenConnectError = connectError;
        }
        #endregion
        #region Connect
        public uint Connect()
        {
            // Shared with the open task. It is null while waiting, and false when the wait ends
            // with the port still closed, so an open that finishes later disposes the port.
            bool? isOpen = null;
            lock (Vcp_LockObject)
            {
                if (serialPort == null)
                {
                    serialPort = new SerialPort();
                }

            }
            serialPort.PortName = Vcp_Port;
            serialPort.BaudRate = Vcp_Baud;
            serialPort.DataBits = DataBits;
            serialPort.StopBits = StopBits;
            serialPort.RtsEnable = true;
            serialPort.ReadTimeout = 1000;
            serialPort.Parity = Parity.None;
            serialPort.DiscardNull = false;
            if (Vcp_Searching())
            {
                serialPort.PortName = Vcp_Port;
                serialPort.BaudRate = Vcp_Baud;
                try
                {
                    // The open runs off the calling thread, so a slow driver holds Connect no
                    // longer than the one-second sleep below.
                    Task.Run(() =>
                    {
                        serialPort.Open();
                        // Drop bytes buffered before this connection so stale data is not
                        // delivered to the new session.
                        serialPort.DiscardInBuffer();
                        serialPort.DiscardOutBuffer();
                        if (isOpen.HasValue && isOpen.Value == false)
                        {
                            serialPort.Dispose();
                        }
                    });
                    // A fixed 1000 ms wait; an open that takes longer counts as failed below.
                    Thread.Sleep(1000);

                }
                catch (System.Exception e)
                {
                    Console.WriteLine("Error: VcpPortOpen() - " + e.ToString());
                    return 1;
                }
            }
            // Also reached when the port name was not found, because nothing tried to open it.
            if (!serialPort.IsOpen)
            {
                isOpen = serialPort.IsOpen;
                return 1;
            }

            System.Console.WriteLine("SerialPort Opened");
            // Subscribed only after a successful open; the handler runs on the serial port's event
            // thread, not the caller's.
            serialPort.DataReceived += Serialport_DataReceived;
            return (uint)ConnectResult.OK;
        }
        #endregion
        #region Vcp_Searching
        public bool Vcp_Searching()
        {
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                if (Vcp_Port == port)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
        #region Disconnect
        /// <summary>
        /// Close runs on a background task and OK is returned at once, so the port may still be
        /// open when this returns.
        /// </summary>
        public uint Disconnect()
        {
            try
            {
                if (serialPort.IsOpen)
                {
                    Task.Run(() =>
                    {
                        serialPort.Close();

                    });
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("DisConnect failed." + e.Message);
                return 1;
            }
            return (uint)DisConnectResult.OK;
        }
        #endregion
        #region Send
        /// <summary>
        /// Returns 0 after a synchronous write, and 1 when the port is closed or the write throws.
        /// </summary>
        public uint Send(byte[] data)
        {
            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Write(data, 0, data.Length);
                    return 0;
                }
                else
                {
                    System.Console.WriteLine("Serial port open failed.");
                }

            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
            return 1;
        }
        #endregion

        /// <summary>
        /// Reads exactly BytesToRead bytes, so one call may deliver part of a frame or several
        /// frames. The output-buffer discard drops any outgoing bytes not yet transmitted.
        /// </summary>
        private void Serialport_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                int bytes = serialPort.BytesToRead;
                if (bytes > 0)
                {
                    Byte[] ReceivedData = new Byte[bytes];
                    serialPort.Read(ReceivedData, 0, bytes);
                    serialPort.DiscardOutBuffer();
                    if (whenReceivedData != null)
                    {
                        whenReceivedData(ReceivedData);
                    }
                }

            }
            catch (System.Exception ec)
            {
                System.Console.WriteLine("Serialport_DataReceived error." + ec.Message);

            }
        }
        #endregion
    }
}

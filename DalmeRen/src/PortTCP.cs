/*
 * Manages one TCP link to a reader at IpAddress:Port as a PortHandler. Connect throws away any
 * earlier client and stream, pings the address, and opens the socket with ten-second read and
 * write timeouts. It then starts a thread running Receive, which blocks on the stream and hands
 * each received chunk to whenReceivedData. Send writes whole command buffers to the same stream.
 * Socket failures seen by Send or Receive call whenConnectError, so SetDelegate should run before
 * Connect for those callbacks to fire. Send returns 0 on success, Connect and Disconnect return
 * TcpConnectResult.OK, and all three return 1 on failure.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace DalmeRen
{
    internal class PortTCP : PortHandler
    {
        #region
		/// <summary>
		/// Guards only the release and replacement of the client in Connect; the rest of Connect,
		/// Send and Receive use the fields without taking it.
		/// </summary>
		private object Tcp_LockObject = new object();
		/// <summary>
		/// Stream of the current client; Receive keeps reading while it is non-null and Send writes
		/// only when it is set.
		/// </summary>
		private NetworkStream Tcp_NetworkStream;
		private TcpClient Tcp_Client;
		/// <summary>
		/// Remote reader address, used for the ping and the connect, and compared as text against
		/// local listener addresses in PortInUse.
		/// </summary>
		public string IpAddress = "";
		public int Port;
        /// <summary>
        /// Invoked on the receive thread, not the caller's thread, with a new array for each chunk.
        /// </summary>
        public AsReaderDelegate.WhenReceivedData whenReceivedData;
        /// <summary>
        /// Invoked on a read or write failure and on a remote close, from whichever thread saw the
        /// failure.
        /// </summary>
        public AsReaderDelegate.WhenDisconnect whenConnectError;
        public Types.ProtocolTypes PortProtocolType { get; set; }
        #endregion

        #region 构造函数
        public PortTCP(string ipAddress, int port, Types.ProtocolTypes protocolType)
        {
            IpAddress = ipAddress;
            Port = port;
            PortProtocolType = protocolType;
        }
        #endregion
        #region PortInUse
        /// <summary>
        /// True when a local TCP listener holds the reader's own address and port. A listener on
        /// the same port number at another address is unrelated to the remote reader.
        /// </summary>
        private bool PortInUse(int port)
		{
			// The comparison is textual, so IpAddress only matches when written the way
			// IPAddress.ToString prints it (no leading zeros, for example).
			bool inUse = false;
			foreach (System.Net.IPEndPoint endPoint in System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners())
			{
				if (endPoint.Port == port && endPoint.Address.ToString() == IpAddress)
				{
					inUse = true;
					break;
				}
			}
			return inUse;
		}
        #endregion

        #region Public Methods
        #region SetDelegate
        /// <summary>
        /// Stores the callbacks used by Receive and Send; passing null switches a callback off,
        /// since each call site checks for null first.
        /// </summary>
        public void SetDelegate(AsReaderDelegate.WhenReceivedData receivedData, AsReaderDelegate.WhenDisconnect connectError)
        {
            whenReceivedData = receivedData;
            whenConnectError = connectError;
        }
        #endregion
        #region Connect
        /// <summary>
        /// Returns TcpConnectResult.OK only when the ping succeeds, no local listener matches, the
        /// connect succeeds and Connected is true; every other path returns 1. A second call closes
        /// the old stream, so a Receive thread still reading it ends in one of its exception
        /// handlers, which also invoke whenConnectError.
        /// </summary>
        public uint Connect()
        {
            lock (Tcp_LockObject)
            {
                //Release the pre-Tcp connection
                if (Tcp_NetworkStream != null)
                {
                    Tcp_NetworkStream.Close();
                }
                if (Tcp_Client != null)
                {
                    Tcp_Client.Close();
                }
                // A closed TcpClient cannot connect again, so each attempt needs a new instance.
                Tcp_Client = new TcpClient();
            }

            // A failed ping skips the connect entirely and Connect returns 1, so a reader that
            // does not answer ICMP echo cannot be connected here.
            if (Tcp_Searching())
            {
                try
                {
                    // Returns 1 before connecting when a local listener matches the reader's
                    // address and port; the new client is left unconnected.
                    if (PortInUse(Port))
                    {
                        return 1;
                    }
                    // Blocking connect; a refused or unreachable host throws, lands in the catch
                    // and gives 1.
                    Tcp_Client.Connect(IpAddress, Port);
                    Tcp_NetworkStream = Tcp_Client.GetStream();
                    // 10000 ms: a Read that sees no data for ten seconds throws IOException in
                    // Receive, which ends the receive thread and reports a disconnect through
                    // whenConnectError.
                    Tcp_NetworkStream.ReadTimeout = 10000;
                    Tcp_NetworkStream.WriteTimeout = 10000;
                    if (Tcp_Client.Connected)
                    {
                        // Receive runs on its own foreground thread, so an open connection keeps
                        // the process alive until the stream fails or closes.
                        Thread receiveThread = new Thread(Receive);
                        receiveThread.Start();
                        return (uint)TcpConnectResult.OK;
                    }
                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine("Error: TCP Connect() - " + e.ToString());
                    // Release both objects after a failed attempt; errors while closing are only
                    // logged, so Connect still returns 1.
                    try
                    {
                        if (Tcp_NetworkStream != null)
                        {
                            Tcp_NetworkStream.Close();
                        }
                        if (Tcp_Client != null)
                        {
                            Tcp_Client.Close();
                        }
                    }
                    catch (System.Exception ex)
                    {
                       
                        System.Console.WriteLine("TCP Connect: " + ex.Message);
                    }
                }
            }
            return 1;
        }
        #endregion
        #region Tcp_Searching
        /// <summary>
        /// Sends one ICMP echo with the Ping class's default timeout. Any status other than
        /// Success, or an exception such as an unresolvable host name, gives false.
        /// </summary>
        public bool Tcp_Searching()
        {
            try
            {
                using Ping ipObject = new Ping();
                PingReply pingReply = ipObject.Send(IpAddress);
                if (pingReply.Status == IPStatus.Success)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("Tcp_Searching: " + e.Message);
                return false;
            }
        }

        #endregion
        #region Disconnect
        /// <summary>
        /// Closing the stream here makes the Read blocked on the receive thread throw, so that
        /// thread also exits through its catch blocks and calls whenConnectError.
        /// </summary>
        public uint Disconnect()
        {
            try
            {
                // Throws NullReferenceException after a disconnect, which makes this return 1. The
                // link is closed whenever the client still holds its socket, also after the reader
                // dropped it.
                if (Tcp_Client.Client != null)
                {
                    Tcp_NetworkStream.Close();
                    Tcp_Client.Close();
                    Tcp_NetworkStream = null;
                    Tcp_Client = null;
                }
                return (uint)(TcpConnectResult.OK);
            }
            catch (System.Exception e)
            {
                    System.Console.WriteLine("TCP Disconnect:" + e.Message);
            }
            return 1;
        }
        #endregion
        #region Send
        /// <summary>
        /// IO and disposal errors mean the link is gone, so they call whenConnectError and return
        /// 1. Any other exception, such as a null buffer, returns 1 without the callback.
        /// </summary>
        public uint Send(byte[] commandBuffer)
        {
            try
            {
                if (Tcp_NetworkStream != null)
                {
                    Tcp_NetworkStream.Write(commandBuffer, 0, commandBuffer.Length);
                    // Logs the frame as one run of uppercase hex; for example {0xA5,0x01} prints
                    // A501.
                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " Send: " + BitConverter.ToString(commandBuffer).Replace("-", ""));
                    Tcp_NetworkStream.Flush();
                } 
            }
            catch (System.IO.IOException ioException)
            {
                System.Console.WriteLine("Send IOException error:" +ioException.Message);
                if (whenConnectError != null)
                {
                    whenConnectError();
                }
                return 1;
            }
            catch (ObjectDisposedException ObjectDisposedException)
            {
                System.Console.WriteLine("Send ObjectDisposedException error:" + ObjectDisposedException.Message);  
                if (whenConnectError != null)
                {
                    whenConnectError();
                }
                return 1;
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("Send: " + e.Message);
                return 1; 
            }
            return 0;
        }

        #endregion
        #region Receive
        /// <summary>
        /// Runs on the thread started by Connect until the stream field is cleared, the remote side
        /// closes, or a read fails.
        /// </summary>
        public void Receive()
        {
            try
            {
                while (Tcp_NetworkStream != null)
                {
                    int receiveBytesMaxLength = 2048, pipeRcvLen = 0;
                    // A new 2048-byte buffer on each pass. A read returns whatever has arrived, up
                    // to 2048 bytes, so one device frame may be split across callbacks or several
                    // frames may arrive in one.
                    Byte[] tempRcvBytes = new Byte[receiveBytesMaxLength];
                    if (Tcp_NetworkStream.CanRead)
                    {
                        pipeRcvLen = Tcp_NetworkStream.Read(tempRcvBytes, 0, tempRcvBytes.Length);
                        if (pipeRcvLen == 0)
                        {
                            System.Console.WriteLine("Receive: connection closed by remote host.");
                            if (whenConnectError != null)
                            {
                                whenConnectError();
                            }
                            break;
                        }
                        // Copy exactly the received bytes so the callback's array Length is the
                        // chunk size; 7 bytes read gives a 7-element array.
                        Byte[] receipt = new Byte[pipeRcvLen];
                        Array.Copy(tempRcvBytes, 0, receipt, 0, pipeRcvLen);
                        System.Console.WriteLine("TCP RCV:" + BitConverter.ToString(receipt));
                        if (whenReceivedData != null)
                        {
                            whenReceivedData(receipt);
                        }
                    }
                    else
                    {
                        System.Console.WriteLine("Receive: Cannot read from the NetworkStream.");
                    }
                }
            }
            catch (SocketException socketException)
            {
                System.Console.WriteLine("Rcv SocketException error:" + socketException.Message);
                if (whenConnectError != null)
                {
                    whenConnectError();
                }
            }
            catch (System.IO.IOException ioException)
            {
                System.Console.WriteLine("Rcv IOException error:" + ioException.Message);
                if (whenConnectError != null)
                {
                    whenConnectError();
                }
            }
            catch (ObjectDisposedException ObjectDisposedException)
            {
                System.Console.WriteLine("Rcv ObjectDisposedException error:" + ObjectDisposedException.Message);
                if (whenConnectError != null)
                {
                    whenConnectError();
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("TCP receive data failed." + e.Message);
            }
        }
        #endregion
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Net;
using System.Net.NetworkInformation;
using System.ComponentModel;

namespace DalmeRen
{
    /// <summary>
    /// TCP server that the reader connects to. Any number of clients can be accepted, but Send
    /// writes only to the newest one. A client is closed and dropped from the lists when its link
    /// ends, and all of them when the server stops.
    /// </summary>
    class PortTCPS : PortHandler
    {
        public int Port;

        Socket socketSend;
        Socket socketWatch;
        NetworkStream Tcp_NetworkStream;
        TcpClient Tcp_Client;
        bool IsStart;
        List<Socket> ClientSockets;
        BindingList<string> ClientIPPorts;
        public Types.ProtocolTypes PortProtocolType { get; set; }
        private object Tcp_LockObject = new object();

        public AsReaderDelegate.WhenReceivedData whenReceivedData;
        public AsReaderDelegate.WhenDisconnect whenConnectError;

        public string IpAddress = "";
        public PortTCPS(string ipAddress, int port, Types.ProtocolTypes protocolType)
        {
            IpAddress = ipAddress;
            Port = port;
            PortProtocolType = protocolType;
            ClientSockets = new List<Socket>();
            ClientIPPorts = new BindingList<string>();
        }

        /// <summary>
        /// 检查服务器端口状态
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        bool PortInUse(int port)
        {
            bool inUse = false;

            IPGlobalProperties ipProperties = IPGlobalProperties.GetIPGlobalProperties();
            IPEndPoint[] ipEndPoints = ipProperties.GetActiveTcpListeners();            //ipv4

            foreach (IPEndPoint endPoint in ipEndPoints)
            {
                if (endPoint.Port == port)
                {
                    inUse = true;
                    break;
                }
            }

            return inUse;

        }
        /// <summary>
        /// 传入回调函数
        /// </summary>
        /// <param name="receivedData"></param>
        /// <param name="connectError"></param>
        public void SetDelegate(AsReaderDelegate.WhenReceivedData receivedData, AsReaderDelegate.WhenDisconnect connectError)
        {
            this.whenReceivedData = receivedData;
            this.whenConnectError = connectError;
        }
        /// <summary>
        /// 启用 TCP Server
        /// </summary>
        /// <returns></returns>
        public uint Connect()
        {
            // IpAddress is both pinged and bound as the local listen address, so it must be an
            // address of this host that answers ping. If the ping fails, Connect returns Failed
            // without trying to bind.
            if (Tcp_Searching())
            {
                try
                {
                    // An active listener on this port, on any local address, makes Connect fail
                    // before a socket is created.
                    if (PortInUse(Port)) return (int)Types.ConnectState.Failed;
                    socketWatch = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //建立通讯Socket
                    IPEndPoint ep = new IPEndPoint(IPAddress.Parse(IpAddress), Port);
                    socketWatch.Bind(ep);
                    // Up to 100 pending connections may wait to be accepted.
                    socketWatch.Listen(100);
                    // Set before the thread starts, because Listen loops only while IsStart is
                    // true.
                    IsStart = true;
                    Thread listenThread = new Thread(Listen) { IsBackground = true };
                    listenThread.Start(socketWatch);
                    return (int)Types.ConnectState.Success;
                }
                catch (Exception e)
                {
                    System.Console.WriteLine("Error: TCP Connect() - " + e.ToString());

                    try
                    {
                        socketWatch?.Close();
                        if (Tcp_NetworkStream != null) Tcp_NetworkStream.Close();
                        if (Tcp_Client != null) Tcp_Client.Close();
                    }
                    catch (Exception x)
                    {
                        Console.WriteLine("TCP Connect: " + x.Message);
                    }
                }
            }

            return (int)Types.ConnectState.Failed;
        }

        public bool Tcp_Searching()
        {
            try
            {
                using Ping pingSender = new Ping();
                PingReply reply = pingSender.Send(IpAddress);
                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
            }
            catch (Exception x) { Console.WriteLine("Tcp_Searching: " + x.Message); }
            return false;
        }
        /// <summary>
        /// 停止 TCP Server
        /// </summary>
        /// <returns></returns>
        public uint Disconnect()
        {
            try
            {
                // Closing the listening socket makes a blocked Accept throw, and that ends Listen.
                // Closing the clients makes their blocked Receive throw, which ends their threads.
                socketWatch?.Close();
                IsStart = false;
                lock (Tcp_LockObject)
                {
                    foreach (Socket client in ClientSockets) client.Close();
                    socketSend = null;
                }
                return (int)Types.ConnectState.Success;
            }
            catch (Exception x) { Console.WriteLine("TCP Server Disconnect:" + x.Message); }
            return (int)Types.ConnectState.Failed;
        }
        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="commandBuffer"></param>
        /// <returns>结果</returns>
        public uint Send(Byte[] commandBuffer)
        {
            try
            {
                // socketSend stays null until the first client is accepted.
                if (socketSend == null) return (int)Types.ConnectState.Failed;
                socketSend.Send(commandBuffer);
                System.Console.WriteLine(System.DateTime.Now.ToString("HH:mm:ss.fff") +" Send: " + BitConverter.ToString(commandBuffer).Replace("-", ""));
            }
            catch (SocketException sockEx)
            {
                System.Console.WriteLine("Send SocketException error:" + sockEx.Message);
                // Only socket and disposed-socket errors report a lost connection; any other error
                // just returns Failed.
                whenConnectError?.Invoke();
                return (int)Types.ConnectState.Failed;
            }
            catch (ObjectDisposedException disEx)
            {
                System.Console.WriteLine("Send ObjectDisposedException error:" + disEx.Message);
                whenConnectError?.Invoke();
                return (int)Types.ConnectState.Failed;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Send: " + e.Message);
                return (int)Types.ConnectState.Failed;
            }
            return (int)Types.ConnectState.Success;

        }

        /// <summary>
        /// 服务器监听
        /// </summary>
        /// <param name="o"></param>
        void Listen(Object o)
        {
            try
            {
                Socket s = o as Socket;
                while (IsStart)
                {
                    // Each accepted client replaces socketSend, so earlier clients can still send
                    // data but no longer receive commands.
                    socketSend = s.Accept();
                    lock (Tcp_LockObject)
                    {
                        ClientSockets.Add(socketSend);
                        ClientIPPorts.Add(socketSend.RemoteEndPoint.ToString());
                    }
                    Thread receiveThread = new Thread(Received) { IsBackground = true }; //接收客户端消息线程
                    receiveThread.Start(socketSend);
                }
            }
            catch (Exception x) { Console.WriteLine("TCP Connect: " + x.Message); }
        }

        /// <summary>
        /// 接收数据
        /// </summary>
        void Received(Object o)
        {
            try
            {
                Socket s = o as Socket;
                if (!s.Connected) return;
                while (IsStart)
                {
                    // A new buffer is made for each read, so an array already passed to
                    // whenReceivedData is never overwritten. Only the bytes received are passed on.
                    // TCP may split one frame across reads or join several frames in one read.
                    Byte[] buffer = new Byte[2048];
                    int length = s.Receive(buffer);
                    // Zero bytes means the client closed the connection, and this thread then
                    // ends.
                    if (length == 0)
                    {
                        break;
                    }
                    else
                    {
                        Array.Resize(ref buffer, length);
                        System.Console.WriteLine("TCP RCV:" + BitConverter.ToString(buffer));
                        whenReceivedData?.Invoke(buffer);
                    }


                }
            }
            catch (Exception x) { Console.WriteLine("TCP Connect: " + x.Message); }
            finally
            {
                // The client's link has ended: its socket is closed and dropped from the lists.
                Socket s = (Socket)o;
                lock (Tcp_LockObject)
                {
                    int index = ClientSockets.IndexOf(s);
                    if (index >= 0)
                    {
                        ClientSockets.RemoveAt(index);
                        ClientIPPorts.RemoveAt(index);
                    }
                }
                s.Close();
            }
        }
    }
}

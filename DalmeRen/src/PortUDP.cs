/*
 * Discovers readers on the local network. SearchRemoteMac binds a UdpClient to Port, joins the
 * multicast group and blocks on it. It parses each text announcement into a DeviceInformation and
 * reports devices not seen before in the current search through whenSearchedDevices. The loop
 * keeps running until StopSearch, called from another thread, closes that client. Send broadcasts
 * raw bytes from the same client while it exists.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Collections.Generic;

namespace DalmeRen
{
    #region PortUDP
    /// <summary>
    /// Listens for reader announcements on a multicast group and turns each one into a
    /// DeviceInformation. Every public method except Send, SetDelegate and GetInformation goes
    /// through udpClient, which SearchRemoteMac creates.
    /// </summary>
    internal class PortUDP
    {
        //**********
        #region variables
        private UdpClient udpClient;
        private IPEndPoint endPoint;
        /// <summary>
        /// Receive overwrites this with the sender of each datagram; it holds the group address
        /// only at the start.
        /// </summary>
        private IPEndPoint multicast;
        private string MulticastAddr;
        /// <summary>
        /// Devices already reported in the current search; SearchRemoteMac clears it at the start
        /// of each call.
        /// </summary>
        private List<DeviceInformation> macList = new List<DeviceInformation>();
        private DeviceInformation[] remoteDeviceList;
        /// <summary>
        /// Send timeout for broadcasts, in milliseconds.
        /// </summary>
        private readonly int TIMEOUT = 1000;
        /// <summary>
        /// Replaced by the constructor's value; the same port is bound for listening and used as
        /// the broadcast destination.
        /// </summary>
        private int Port = 8160;
        public AsReaderDelegate.WhenSearchedDevices whenSearchedDevices;
        #endregion
        //**********
        #region Construction method
        public PortUDP(string multicastAddr, int port)
        {
            MulticastAddr = multicastAddr;
            Port = port;
        }
        #endregion

        #region Public Methods
        #region SetDelegate
        public void SetDelegate(AsReaderDelegate.WhenSearchedDevices searchedDevices)
        {
            whenSearchedDevices = searchedDevices;
        }
        #endregion
        #region Send
        /// <summary>
        /// Sends to the limited broadcast address on Port rather than to the multicast group.
        /// Errors are only logged, so the caller gets no failure signal.
        /// </summary>
        public void Send(byte[] ba)
        {
            try
            {
                IPEndPoint multicast = new IPEndPoint(IPAddress.Broadcast, Port);
                udpClient.Client.SendTimeout = TIMEOUT;
                udpClient.Send(ba, ba.Length, multicast);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
        }
        #endregion
        #region SearchRemoteMac
        /// <summary>
        /// Blocks the calling thread, so run it on a worker and end it with StopSearch. Each call
        /// creates a new UdpClient bound to Port, so a second call while one is still bound throws
        /// a SocketException to the caller, since this happens outside the try.
        /// </summary>
        public void SearchRemoteMac()
        {
            macList.Clear();
            udpClient = new UdpClient(Port);
            udpClient.JoinMulticastGroup(IPAddress.Parse(MulticastAddr));
            multicast = new IPEndPoint(IPAddress.Parse(MulticastAddr), Port);
            byte[] recdata = null;
            while (true)
            {

                try
                {
                    recdata = udpClient.Receive(ref multicast);
                    // Decoded with the platform default encoding. Only packets that start with the
                    // marker below are parsed; all others are just logged.
                    string cmdText = Encoding.Default.GetString(recdata);
                    System.Console.WriteLine(cmdText);
                    if (cmdText.StartsWith("^RFID_READER_INFORMATION"))
                    {

                        // Strip the '^' and '$' framing, then split at commas;
                        // "^RFID_READER_INFORMATION:R1,MODE:0$" yields the fields
                        // "RFID_READER_INFORMATION:R1" and "MODE:0".
                        cmdText = cmdText.TrimStart('^');
                        cmdText = cmdText.TrimEnd('$');

                        string[] sArray = cmdText.Split(',');
                        DeviceInformation deviceInformation = new DeviceInformation();
                        for (int i = 0; i < sArray.Length; i++)
                        {
                            // Each field is split at its first ':' only, so a value containing ':',
                            // such as a MAC address, is kept whole. A field with no ':' throws at
                            // sValues[1], is caught below, and the whole packet is dropped.
                            string[] sValues = sArray[i].Split(new[] { ':' }, 2);

                            // Keys must match exactly, so a space after a comma stops a field from
                            // matching, while spaces after ':' are trimmed from the value. Unknown
                            // keys are ignored.
                            switch (sValues[0])
                            {
                                case "RFID_READER_INFORMATION":
                                    deviceInformation.RFID_READER_INFORMATION = sValues[1].TrimStart(' ');
                                    break;
                                case "IP":
                                    deviceInformation.IP = sValues[1].TrimStart(' ');
                                    break;
                                case "MASK":
                                    deviceInformation.MASK = sValues[1].TrimStart(' ');
                                    break;
                                case "GATEWAY":
                                    deviceInformation.GATEWAY = sValues[1].TrimStart(' ');
                                    break;
                                case "MAC":
                                    deviceInformation.MAC = sValues[1].TrimStart(' ');
                                    break;
                                case "PORT":
                                    deviceInformation.PORT = sValues[1].TrimStart(' ');
                                    break;
                                case "HOST_SERVER_IP":
                                    deviceInformation.HOST_SERVER_IP = sValues[1].TrimStart(' ');
                                    break;
                                case "HOST_SERVER_PORT":
                                    deviceInformation.HOST_SERVER_PORT = sValues[1].TrimStart(' ');
                                    break;
                                case "MODE":
                                    deviceInformation.MODE = sValues[1].TrimStart(' ');
                                    break;
                                case "NET_STATE":
                                    deviceInformation.NET_STATE = sValues[1].TrimStart(' ');
                                    break;
                                case "DHCP_SW":
                                    deviceInformation.DHCP_SW = sValues[1].TrimStart(' ');
                                    break;

                            }
                        }
                        // Contains uses DeviceInformation's equality, so what counts as a repeat
                        // depends on that type. A new device is reported by its IP before it is
                        // stored.
                        if (!macList.Contains(deviceInformation))
                        {
                            if (whenSearchedDevices != null)
                            {
                                whenSearchedDevices(deviceInformation.IP);
                            }

                            macList.Add(deviceInformation);
                        }
                    }

                }
                catch (System.ObjectDisposedException)
                {
                    break;
                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine(e.Message);   
                }
            }
        }
        #endregion
        #region GetInformation
        public string[] GetInformation()
        {
            remoteDeviceList = null;
            string[] cmdText = { "", "", "", "", "", "", "", "", "" };

            return cmdText;
        }
        #endregion
        #region GetDeviceIPList
        /// <summary>
        /// The same blocking search as SearchRemoteMac; device IPs arrive only through
        /// whenSearchedDevices.
        /// </summary>
        public void GetDeviceIPList()
        {
            SearchRemoteMac();
        }
        #endregion
        #region StopSearch
        /// <summary>
        /// Leaving the group and closing the client unblocks SearchRemoteMac; call it after
        /// SearchRemoteMac has created the client.
        /// </summary>
        public void StopSearch() {
            udpClient.DropMulticastGroup(IPAddress.Parse(MulticastAddr));
            udpClient.Close();
        }
        #endregion
        #endregion

        #region UdpState
        internal class UdpState
        {
            public IPEndPoint e;
            public UdpClient u;

            public UdpState(IPEndPoint endPoint, UdpClient udpClient)
            {
                e = endPoint;
                u = udpClient;
            }
        }
        #endregion

    }
    #endregion
}

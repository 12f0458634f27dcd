/*
 * Defines a transport contract: a protocol type, connect, send raw bytes and disconnect, each
 * returning a UInt32, plus registration of callbacks for received data and disconnection.
 */
using System;

namespace DalmeRen
{
    public interface PortHandler
    {
        Types.ProtocolTypes PortProtocolType { get; set; }

        UInt32 Connect();

        UInt32 Disconnect();

        UInt32 Send(byte[] data);

        void SetDelegate(AsReaderDelegate.WhenReceivedData receivedData, AsReaderDelegate.WhenDisconnect connectError);
    }
}

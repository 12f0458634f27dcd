/*
 * Tests the DalmeRen library directly, without the form. FrameTests builds command frames and
 * parses reply fields through Tools. ReceiveTests opens a VelviVel TCP server on a free loopback
 * port and connects a TcpClient as the reader side. It then writes raw frames from that side and
 * counts the AsReaderDelegate callbacks they raise. xUnit makes a new ReceiveTests instance for
 * each test, so every test gets its own server and link, and Dispose closes both.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DalmeRen;
using Xunit;

public class FrameTests
{
    [Fact]
    public void CommandFrameCarriesCrcAndTheRs485Address()
    {
        FrameData tcp = Tools.BuildSendDataFrame("00010201", Types.ProtocolTypes.TCP, 0, "0002", "011E");
        // The first 18 hex characters are the 5A header, the control code 00010201, the length
        // 0002 and the data 011E. The CRC over those same bytes without the header is checked on
        // the next line.
        Assert.Equal("5A000102010002011E", Tools.ByteArrayToHexString(Tools.FrameToByteArray(tcp), 99, false).Substring(0, 18));
        Assert.Equal(Tools.CRC16_CCITT_STRING("000102010002011E"), tcp.CheckCode);
        // This pins the CRC routine's output on one fixed input, so any change to the algorithm
        // shows here.
        Assert.Equal("31C3", Tools.CRC16_CCITT_STRING("313233343536373839"));

        FrameData rs485 = Tools.BuildSendDataFrame("00010201", Types.ProtocolTypes.VCP_RS485, 7, "0002", "011E");
        // For RS-485 the control code becomes 00012201, and address 7 is written as the two hex
        // digits 07. The CRC covers that address between the control code and the length.
        Assert.Equal("00012201", rs485.ControlProtocol);
        Assert.Equal("07", rs485.SerialDeviceMac);
        Assert.Equal(Tools.CRC16_CCITT_STRING("00012201070002011E"), rs485.CheckCode);
    }

    [Fact]
    public void ReplyFieldsAreReadFixedVariableAndByPid()
    {
        // Fixed fields come first: a 2-byte length before the text AB, then a 4-byte second count,
        // where 0x3D is 61 s and is shown as 00:01:01, then a length-prefixed C. The remaining
        // parts are tagged, and SystemVer stays null because no part fills it.
        string hex = "0002" + "4142" + "0000003D" + "0001" + "43" + "01" + "01020304" + "03" + "0001" + "44";
        var info = (ReaderInformation)Tools.FormatDataParamStringHasPID(hex, Const.PID_ReaderInfo, new ReaderInformation());
        Assert.Equal("AB", info.ReaderSerialNo);
        Assert.Equal("00:01:01", info.ReaderPowerOnTime);
        Assert.Equal("C", info.BasebandCompilationTime);
        Assert.Equal("1.2.3.4", info.ApplicationVer);
        Assert.Null(info.SystemVer);
        Assert.Equal("D", info.AppCompilationTime);
    }
}

public class ReceiveTests : IDisposable
{
    readonly VelviVel reader = new VelviVel();
    readonly AsReaderDelegate callbacks = new AsReaderDelegate();
    readonly TcpClient readerSide = new TcpClient();

    public ReceiveTests()
    {
        reader.SetDelegates(callbacks);
        // Port 0 lets the system pick a free port, which is read and released so that the server
        // can bind to it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Assert.Equal(0u, reader.CreatTcpServer("127.0.0.1", port));
        readerSide.Connect("127.0.0.1", port);
    }

    public void Dispose()
    {
        readerSide.Close();
        reader.Disconnect();
    }

    static byte[] Reply(string control, string data)
    {
        // Replies reuse the command builder, and the length field is the data's byte count in four
        // hex digits; for example, 01020304 gives 0004.
        return Tools.FrameToByteArray(Tools.BuildSendDataFrame(control, Types.ProtocolTypes.TCP, 0, (data.Length / 2).ToString("X4"), data));
    }

    void Write(byte[] bytes, int from, int count)
    {
        readerSide.GetStream().Write(bytes, from, count);
        // The pause gives the server time to handle each write before the next one, so the two
        // halves in the split test tend to arrive apart.
        Thread.Sleep(300);
    }

    /// <summary>Waits for the callbacks, which run on pool threads, to reach a count.</summary>
    static void WaitFor(Func<int> count, int expected)
    {
        // Polls for up to 5 s. The extra 200 ms lets a surplus callback, such as a frame
        // dispatched twice, reach the exact assertions.
        for (int i = 0; i < 50 && count() < expected; i++)
            Thread.Sleep(100);
        Thread.Sleep(200);
    }

    [Fact]
    public void SplitAndJoinedFramesAreEachDispatchedOnce()
    {
        var versions = new List<string>();
        var ranges = new List<int>();
        callbacks.whenReceivedBaseVersion = v => { lock (versions) versions.Add(v); };
        callbacks.whenReceivedFreqRange = r => { lock (ranges) ranges.Add(r); };

        byte[] version = Reply("00010101", "01020304");
        // The version frame is cut after 6 bytes, so the first write holds only part of a frame,
        // while the two range frames share one write.
        Write(version, 0, 6);
        Write(version, 6, version.Length - 6);
        byte[] range = Reply("00010204", "03");
        byte[] joined = new byte[range.Length * 2];
        range.CopyTo(joined, 0);
        Reply("00010204", "04").CopyTo(joined, range.Length);
        Write(joined, 0, joined.Length);
        WaitFor(() => versions.Count + ranges.Count, 3);

        Assert.Equal(new[] { "1.2.3.4" }, versions);
        // The list is sorted because callbacks on pool threads may finish in either order.
        ranges.Sort();
        Assert.Equal(new[] { 3, 4 }, ranges);
    }

    [Fact]
    public void TriggerEventCarriesTheGpoLevel()
    {
        var levels = new List<Types.GPOStatus>();
        callbacks.whenReceivedTriggerStart = (port, level) => { lock (levels) levels.Add(level); };
        byte[] start = Reply("00011100", "0001");
        Write(start, 0, start.Length);
        WaitFor(() => levels.Count, 1);
        // Assert.Single also fails if the event fired twice.
        Assert.Equal(Types.GPOStatus.High_level, Assert.Single(levels));
    }

    [Fact]
    public void AReaderThatDropsTheLinkIsReportedOnTheNextSend()
    {
        int drops = 0;
        callbacks.whenDisconnect = () => Interlocked.Increment(ref drops);
        // Only the reader side closes, and the library learns of this on a send, so the test sends
        // twice with pauses and needs at least one drop callback.
        readerSide.Close();
        Thread.Sleep(300);
        reader.GetBaseVersion();
        Thread.Sleep(300);
        reader.GetBaseVersion();
        WaitFor(() => drops, 1);
        Assert.True(drops >= 1);
    }

    [Fact]
    public void StoppingTheServerClosesTheReadersLinkAndSendsNoMore()
    {
        Thread.Sleep(300);
        Assert.Equal(0u, reader.GetBaseVersion());
        reader.Disconnect();
        readerSide.ReceiveTimeout = 3000;
        var buffer = new byte[64];
        NetworkStream stream = readerSide.GetStream();
        // Reading until the stream ends shows that the server closed the link. The 3 s timeout
        // makes a read throw instead of hanging if the link stays open.
        while (stream.Read(buffer, 0, buffer.Length) > 0) { }
        // A nonzero result after Disconnect means the send was refused.
        Assert.NotEqual(0u, reader.GetBaseVersion());
    }

    [Fact]
    public void FrameWithBadCrcIsReported()
    {
        int errors = 0;
        callbacks.whenReceivedCRCError = () => Interlocked.Increment(ref errors);
        byte[] good = Reply("00010204", "03");
        Write(good, 0, good.Length);
        // This wait for an error that should not come makes sure the good frame raised none before
        // the bad frame is sent.
        WaitFor(() => errors, 1);
        Assert.Equal(0, errors);
        byte[] bad = Reply("00010204", "03");
        // Flipping the last byte corrupts the trailing check code.
        bad[bad.Length - 1] ^= 0xFF;
        Write(bad, 0, bad.Length);
        WaitFor(() => errors, 1);
        Assert.Equal(1, errors);
    }
}

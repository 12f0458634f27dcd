/*
 * Exercises the form's connection paths against a Stub process started for each test. The paths
 * are connecting as a TCP client, a refused connect, a connect cancelled while no reply comes, the
 * hidden TCP server mode, search, and the restart and upgrade jobs that end the link. The
 * constructor drops any link an earlier test left and clears the log, so each test's waits see
 * only its own lines. Leaving each using block kills the Stub process.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>The links to the reader, and the jobs that end the link: restart and upgrade.</summary>
[Collection("Form")]
public class LinkTests
{
    readonly FormHost host = FormHost.Instance;

    public LinkTests()
    {
        host.Disconnect();
        host.ClearLog();
    }

    [Fact]
    public void TcpClientConnectsReadsTheReaderAndDisconnects()
    {
        // A local service on the reader's port number, at another address, does not stand in the way.
        var local = new TcpListener(IPAddress.Loopback, 8170);
        local.Start();
        using (new Stub("--port 8170"))
        {
            // The local listener is stopped in finally, so the port is freed even when the connect
            // fails.
            try { host.ConnectTcp(8170); }
            finally { local.Stop(); }
            Assert.Equal("2.1.5", host.Text("lblBaseBandVer"));
            // tabSettings becomes enabled only once the reader information has arrived.
            Assert.True(host.On(() => host.Field("tabSettings").Enabled));
            host.Disconnect();
            Assert.True(host.On(() => host.Field("btnTcpConnect").Enabled));
        }
    }

    [Fact]
    public void TcpClientReportsAPortWhereNothingListens()
    {
        using (new Stub("--port 8170"))
        {
            host.Set("cmbTCPIPAddr", Stub.Ip);
            host.Set("TcpPort", "8199");
            host.Click("btnTcpConnect");
            host.WaitForLog("Connect failed.(1)");
            // Nothing listens on 8199, so the connect fails and the settings page stays disabled.
            Assert.False(host.On(() => host.Field("tabSettings").Enabled));
        }
    }

    [Fact]
    public void TcpClientDropsALinkWhereNoReaderAnswersWhenTheUserCancels()
    {
        using (var stub = new Stub("--port 8170"))
        using (var busy = new TcpClient(Stub.Ip, 8170))
        {
            // The stand-in serves one link at a time, so the form's link waits unanswered.
            stub.WaitFor("Connected to");
            host.Set("cmbTCPIPAddr", Stub.Ip);
            host.Set("TcpPort", "8170");
            // The click is posted because its handler blocks in the Tips dialog, and Answer then
            // presses Cancel from the test thread.
            host.ClickModal("btnTcpConnect");
            host.Answer("Tips", "Cancel");
            host.WaitUntil(() => host.Field("btnTcpConnect").Enabled, "Connect is offered again");
            // The temperature timer is read by reflection and must be stopped after the cancel.
            var timer = (System.Timers.Timer)typeof(AsReaderP52N_Demo.AsReaderP52NDemo).GetField("GetTemperatureTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host.Form);
            Assert.False(timer.Enabled);
            // Lines are forgotten before busy closes, so the count below includes only the two
            // closings that follow, busy's and the form's.
            stub.Forget();
            busy.Close();
            // The stand-in then takes the form's waiting link, which the form has closed.
            host.WaitUntil(() => stub.Count("Connection closed.") == 2, "the form's link is closed");
        }
    }

    [Fact]
    public void TcpServerTakesTheReadersConnection()
    {
        // The Stub's connect option makes it dial out to the address and port that the form's
        // server is then given below.
        using (new Stub("--connect 10.231.0.1:8180"))
        {
            host.Set("TcpServerIP", "10.231.0.1");
            host.Set("TcpServerPort", "8180");
            // The form hides the TcpServer group, so its Connect handler is run directly.
            host.Handler("btnTcpServer_Click");
            host.WaitForLog("Received reader information.");
            Assert.True(host.On(() => host.Field("btnTCPDiscServer").Enabled));
            host.Handler("btnTCPDiscServer_Click");
            host.WaitForLog("Disconnected");
        }
    }

    [Fact]
    public void SearchListsTheAnnouncedReader()
    {
        using (new Stub("--port 8170"))
        {
            host.Click("btnSearch");
            // The list is read on the UI thread through WaitUntil, and the second click ends the
            // search and returns the button text to Search.
            host.WaitUntil(() => ((ComboBox)host.Field("cmbTCPIPAddr")).Items.Contains(Stub.Ip), "the reader's IP is listed");
            host.Click("btnSearch");
            Assert.Equal("Search", host.Text("btnSearch"));
        }
    }

    [Fact]
    public void RestartEndsTheLink()
    {
        using (var stub = new Stub("--port 8170"))
        {
            host.ConnectTcp(8170);
            host.Click("btnRestartDevice");
            // The Stub prints its line when the restart command arrives, and the form then logs
            // the dropped link.
            stub.WaitFor("Restart.");
            host.WaitForLog("Disconnected");
        }
    }

    [Theory]
    [InlineData("btnUpgradeApp", "Upgrade App", "App image received: 2600 bytes")]
    [InlineData("btnUpgradeBaseband", "Upgrade Baseband", "Baseband image received: 2600 bytes")]
    public void UpgradeSendsTheFileInPackagesAndTheReaderRestarts(string button, string title, string received)
    {
        string file = Path.GetTempFileName();
        var image = new byte[2600];
        // A fixed seed gives the same 2600-byte image on every run.
        new Random(1).NextBytes(image);
        File.WriteAllBytes(file, image);
        using (var stub = new Stub("--port 8170"))
        {
            host.ConnectTcp(8170);
            host.ClickModal(button);
            Form upgrade = host.Window(title);
            // The path is typed into the upgrade window's txtFile box on the UI thread before
            // Start is pressed.
            host.On(() => upgrade.Controls["txtFile"].Text = file);
            host.Answer(title, "Start");
            string line = stub.WaitFor(received);
            // The Stub's line reports the CRC of the image it received, which must equal the local
            // CRC16_CCITT of the whole file as four hex digits.
            Assert.Contains("CRC " + Crc(image).ToString("X4"), line);
            host.WaitForLog("Disconnected");
            // Once the link drops, the upgrade window must no longer be visible.
            Assert.False(host.On(() => upgrade.Visible));
        }
    }

    static ushort Crc(byte[] bytes)
    {
        return DalmeRen.Tools.CRC16_CCITT(bytes, bytes.Length);
    }
}

/*
 * Tests drive the shared Windows Forms host against a stub reader over TCP on port 8160 and check
 * what the form shows and logs. ConnectedReader is the class fixture: it starts the stub, drops
 * any connection the shared FormHost still holds, then connects, and Dispose undoes this in
 * reverse order. Each test sets controls, clicks buttons or feeds commands to the stub through
 * Input, then waits on log lines, stub output or control states. The xUnit "Form" collection keeps
 * these tests from running in parallel with other tests in that collection.
 */
using System;
using System.Windows.Forms;
using Xunit;

/// <summary>A stand-in listening on 8160, with the form connected to it as a TCP client.</summary>
public class ConnectedReader : IDisposable
{
    public readonly Stub Stub;
    public readonly FormHost Host = FormHost.Instance;

    /// <summary>
    /// xUnit builds the fixture through this public constructor, which passes no tags file; derived
    /// fixtures use the protected one to supply their own.
    /// </summary>
    public ConnectedReader() : this(null) { }

    protected ConnectedReader(string tagsFile)
    {
        Stub = new Stub("--port 8160", tagsFile);
        // FormHost.Instance is one object shared by every fixture, so a connection left by an
        // earlier fixture is dropped before connecting to this stub.
        Host.Disconnect();
        Host.ConnectTcp(8160);
    }

    public void Dispose()
    {
        // The form disconnects before the stub is disposed, so the client side closes first.
        Host.Disconnect();
        Stub.Dispose();
    }
}

[Collection("Form")]
public class DeviceTests : IClassFixture<ConnectedReader>
{
    readonly FormHost host;
    readonly Stub stub;

    public DeviceTests(ConnectedReader reader)
    {
        host = reader.Host;
        stub = reader.Stub;
        // xUnit creates a new DeviceTests per test, so clearing here keeps each WaitForLog from
        // matching lines logged by an earlier test.
        host.ClearLog();
    }

    [Fact]
    public void InformationShowsTheReadersInfoVersionsAndMac()
    {
        host.Show("tabPage6");
        host.Show("tabPage3");
        host.WaitForLog("Received reader information.");
        host.WaitForLog("Received Base Version:2.1.5");
        Assert.Equal("SN-STAND-IN-0001", host.Text("lblSerialNo"));
        Assert.Equal("1.2.0.7", host.Text("lblReaderAppVer"));
        Assert.Equal("Linux 4.9", host.Text("lblSystemDate"));
        // Hours must be 00 and minutes and seconds 00–59, so the stub must have been running for
        // less than an hour.
        Assert.Matches("^00:[0-5][0-9]:[0-5][0-9]$", host.Text("lblReaderPowerOn"));
        Assert.Equal("2.1.5", host.Text("lblBaseBandVer"));
        host.Click("btnGetMAC");
        host.WaitUntil(() => host.Field("txtEthernetMac").Text == "02-00-0A-E7-00-02", "the MAC is shown");
    }

    [Fact]
    public void BasicSettingsAreStoredByTheReaderAndReadBack()
    {
        host.Select("cmbRs232Baudrate", 4);
        // The clear action resets the combo to index 0 before the read, so seeing index 4 again
        // shows the value came back from the reader.
        host.SetAndGet("btnSetRS232Baudrate", "RS232", "btnGetRS232Params", () => host.Select("cmbRs232Baudrate", 0), () => host.Selected("cmbRs232Baudrate") == 4);
        host.Set("txtRs485Address", "7");
        host.Select("cmbRs485Baudrate", 1);
        host.SetAndGet("btnSetRS485Baudrate", "RS485", "btnGetRS485Params", () => host.Set("txtRs485Address", ""), () => host.Text("txtRs485Address") == "7" && host.Selected("cmbRs485Baudrate") == 1);
        host.Check("rbStaticIP", true);
        host.Set("txtIP", Stub.Ip);
        host.Set("txtMask", "255.255.0.0");
        host.Set("txtGateway", "10.231.0.1");
        host.Set("txtDns1", "10.231.0.1");
        host.Set("txtDns2", "10.231.0.9");
        host.SetAndGet("btnSetEthernet", "Ethernet", "btnGetEthernet", () => host.Set("txtDns2", ""), () => host.Text("txtDns2") == "10.231.0.9" && host.Text("txtMask") == "255.255.0.0");
        host.Set("txtServerPort", "9000");
        host.SetAndGet("btnSetCS", "TCP Server", "btnGetCS", () => host.Set("txtServerPort", ""), () => host.Text("txtServerPort") == "9000");
        host.Set("txtReadTime", "2025-01-02 03:04:05");
        // The form shows the date with dots, and the clock runs on after 03:04:05 is set, so only
        // the prefix up to the tens of minutes is compared.
        host.SetAndGet("btnSetTime", "Time", "btnGetTime", () => host.Set("txtReadTime", ""), () => host.Text("txtReadTime").StartsWith("2025.01.02 03:0"));
        host.Select("cmbBeep", 1);
        host.Select("cmbBeepFreqs", 1);
        host.Select("cmbBeepOnOff", 0);
        // The form hides the Beep group, so its Set handler is run directly.
        host.Handler("btnSetBeep_Click");
        host.WaitForLog("SET_BEEP Send: 5A0001011F00020101");
        host.Select("cmbBeepOnOff", 1);
        host.Click("btnSetBeepOnOff");
        host.WaitForLog("Beep On/Off:Setting succeed.(0)");
    }

    [Fact]
    public void ASetTheReaderRefusesShowsItsErrorText()
    {
        // Port 0 is refused, and the form logs the reader's error text followed by its code in
        // parentheses.
        host.Set("txtServerPort", "0");
        host.Click("btnSetCS");
        host.WaitForLog("TCP Server:Server IP parameter error.(1)");
    }

    [Fact]
    public void GpioSetsOutputsReadsInputsAndLogsTriggerEvents()
    {
        host.Check("cbGPO1", true);
        host.Select("cmbGPO1", 1);
        host.Click("btnSetGPO");
        host.WaitForLog("GPO:Setting succeed.(0)");
        stub.Input("gpi 2 1");
        stub.Input("gpi 4 1");
        // Waiting for the stub to confirm the last input ensures both levels are set before the
        // form asks for them.
        stub.WaitFor("GPI 4 set to 1.");
        host.Click("button24");
        // Only inputs 2 and 4 were raised, so input 1 must still read low.
        host.WaitUntil(() => host.Field("lblGPI2").Text == "high" && host.Field("lblGPI4").Text == "high" && host.Field("lblGPI1").Text == "low", "GPI levels are shown");
        host.Select("cmbGPITriggerPort", 0);
        host.Select("cmbGPITriggerStart", 2);
        host.Select("cmbGPITriggerStop", 1);
        host.Set("txtDelayTime", "0");
        host.SetAndGet("btnSetGPITrigger", "GPI trigger settings", "btnGetGPITrigger", () => host.Select("cmbGPITriggerStart", 0),
            () => host.Selected("cmbGPITriggerStart") == 2 && host.Selected("cmbGPITriggerStop") == 1);
        stub.Input("gpi 1 1");
        // The stub's input 1 is the form's port index 0, which the log shows as Gpi 0.
        host.WaitForLog("[" + Stub.Ip + ":8160][Gpi 0 start][high]");
        stub.Input("gpi 1 0");
        host.WaitForLog("[" + Stub.Ip + ":8160][Gpi 0 over][high]");
    }

    [Fact]
    public void EasParametersAreStoredAndReadBack()
    {
        host.Show("btnSetEAS");
        host.Select("cmbEasOnOff", 1);
        host.Select("cmbMatchArea", 0);
        host.Set("txtMatchStart", "2");
        host.Set("txtMatchData", "3008");
        host.Set("txtEasMask", "FFFF");
        host.Set("txtEASMKeepTimes", "5");
        host.Check("ckMGPO1", true);
        host.Select("cmbMGPO1", 1);
        host.Set("txtEASUnMKeepTimes", "0");
        host.Check("ckUnMGPO2", true);
        host.Select("cmbUnMGPO2", 0);
        host.SetAndGet("btnSetEAS", "EAS", "btnGetEAS", () => { host.Set("txtMatchData", ""); host.Check("ckMGPO1", false); },
            () => host.Text("txtMatchData") == "3008" && host.Text("txtEASMKeepTimes") == "5" && ((CheckBox)host.Field("ckMGPO1")).Checked
                && host.Selected("cmbMGPO1") == 1 && ((CheckBox)host.Field("ckUnMGPO2")).Checked && !((CheckBox)host.Field("ckUnMGPO1")).Checked);
    }

    [Fact]
    public void RestoreFactorySettingsResetsTheReader()
    {
        host.Select("cmbRs232Baudrate", 4);
        host.Click("btnSetRS232Baudrate");
        host.WaitForLog("RS232:Setting succeed.(0)");
        host.ClickModal("btnFactoryReset");
        host.Answer("Tips", "OK");
        stub.WaitFor("Factory settings restored.");
        // The reset takes longer, so this wait gets a longer timeout.
        host.WaitUntil(() => host.Field("btnGetRS232Params").Enabled && host.Form.Enabled, "the form is enabled again", 20);
        host.Click("btnGetRS232Params");
        // Index 2 differs from the index 4 set above, so seeing it shows the reset took effect.
        host.WaitUntil(() => host.Selected("cmbRs232Baudrate") == 2, "the factory baud rate is shown");
    }

    [Fact]
    public void TemperatureIsPolledAndItsWarningShown()
    {
        host.WaitUntil(() => host.Field("lblWorkTemp").Text == "36.50℃", "the reader temperature is shown", 20);
        stub.Input("temp 75.25");
        host.WaitUntil(() => host.Field("lblWorkTemp").Text == "75.25℃" && host.Field("lblTemperatureWarning").Visible, "the warning is shown", 20);
        // The fixture outlives this test, so the default reading is restored for the tests that
        // follow.
        stub.Input("temp 36.5");
    }

    [Fact]
    public void HeartbeatsAreEchoed()
    {
        stub.Forget();
        stub.WaitFor("came back.", 10);
    }

    [Fact]
    public void MessageLogShowsCommandsSentAndReceived()
    {
        host.Click("btnGetRS232Params");
        // The sent frame and the reply frame differ only in their last byte.
        host.WaitForLog("GET_SERIAL_PARAM Send: 5A000101030000");
        host.WaitForLog("GET_SERIAL_PARAM Received: 5A000101030001");
    }
}

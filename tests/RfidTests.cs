/*
 * Sets RF settings on the connected Stub through the controls of tabPage13 and tabPage10 and reads
 * them back. Most tests go through SetAndGet: it clears the log, clicks Set, waits for the name's
 * "Setting succeed.(0)" line, changes a control so that the old value no longer shows, clicks Get,
 * and waits until the set values reappear. The scramble step proves that the values came back from
 * the reader and were not just left standing in the controls. Two tests instead check that invalid
 * input produces an error line.
 */
using System.Windows.Forms;
using Xunit;

[Collection("Form")]
public class RfidTests : IClassFixture<ConnectedReader>
{
    readonly FormHost host;

    public RfidTests(ConnectedReader reader)
    {
        host = reader.Host;
        host.Show("tabPage13");
        host.ClearLog();
    }

    [Fact]
    public void AntennaPowerIsSetPerAntennaAndForAll()
    {
        host.Check("cbPowerDownSave", true);
        host.Check("cbAntAll", true);
        // cbAntAll applies index 20 to every ticked antenna. cbAnt3 is then unticked and cmbAnt2
        // is changed to 25, so the readback expects 20 for antennas 1 and 8, 25 for antenna 2, and
        // 30 for antenna 3, a value this test never sends.
        host.Select("cmbAntAll", 20);
        host.Check("cbAnt3", false);
        host.Select("cmbAnt2", 25);
        host.SetAndGet("btnSetAntPower", "Ant Power", "btnGetAntPower", () => { host.Select("cmbAnt1", 0); host.Select("cmbAnt2", 0); },
            () => host.Selected("cmbAnt1") == 20 && host.Selected("cmbAnt2") == 25 && host.Selected("cmbAnt3") == 30 && host.Selected("cmbAnt8") == 20);
    }

    [Fact]
    public void FrequencyRegionAndFixedPointsAreStored()
    {
        // The combo box is bound to values, so the region is chosen by SelectedValue 4 rather than
        // by index, and the same value must show after the set.
        host.On(() => ((ComboBox)host.Field("cmbFreqRange")).SelectedValue = 4);
        host.Click("btnSetFreRange");
        host.WaitForLog("Frequency Range:Setting succeed.(0)");
        host.WaitUntil(() => (int)((ComboBox)host.Field("cmbFreqRange")).SelectedValue == 4, "ETSI is shown");
        host.Show("tabPage10");
        // Five points are expected for the region, and moving them all to the right joins them
        // with commas at three decimals.
        host.WaitUntil(() => ((ListBox)host.Field("lbFrequencies")).Items.Count == 5, "the ETSI points are listed");
        host.Click("btnAllToRight");
        Assert.Equal("865.700,866.300,866.900,867.500,868.100", host.Text("txtPointList"));
        host.Click("btnAllToLeft");
        // Indexes 1 and 3 select the second and fourth points, 866.300 and 867.500.
        host.On(() => { ((ListBox)host.Field("lbFrequencies")).ClearSelected(); ((ListBox)host.Field("lbFrequencies")).SetSelected(1, true); ((ListBox)host.Field("lbFrequencies")).SetSelected(3, true); });
        host.Click("btnLeftToRight");
        Assert.Equal("866.300,867.500", host.Text("txtPointList"));
        // Index 0 together with those two points is what the readback must restore after the point
        // list is emptied.
        host.Select("cmbFreqAutoFixed", 0);
        host.SetAndGet("btnSetFhop", "Frequency", "btnGetFhop", () => host.Set("txtPointList", ""),
            () => host.Text("txtPointList") == "866.300,867.500" && host.Selected("cmbFreqAutoFixed") == 0);
    }

    [Fact]
    public void FixedFrequencyWithoutPointsIsRefused()
    {
        host.Show("tabPage10");
        host.Select("cmbFreqAutoFixed", 0);
        host.Set("txtPointList", "");
        // The same mode with an empty point list must be refused with the (2) code.
        host.Click("btnSetFhop");
        host.WaitForLog("Frequency:Invalid frequency.(2)");
    }

    [Fact]
    public void AutoFreeIsStored()
    {
        host.Select("cmbAutoFree", 1);
        host.Set("txtAutoFreeTime", "250");
        host.SetAndGet("btnSetAutoFree", "Auto Free", "btnGetAutoFree", () => host.Set("txtAutoFreeTime", ""),
            () => host.Text("txtAutoFreeTime") == "250" && host.Selected("cmbAutoFree") == 1);
        // A non-numeric time must produce the form's invalid-time message.
        host.Set("txtAutoFreeTime", "abc");
        host.Click("btnSetAutoFree");
        host.WaitForLog("Free Time is invalid.");
    }

    [Fact]
    public void FilterIsStored()
    {
        host.Set("txtFilterRepeatTime", "30");
        host.Set("txtRSSIMax", "70");
        host.SetAndGet("btnSetFilter", "Filter", "btnGetFilter", () => host.Set("txtRSSIMax", ""),
            () => host.Text("txtRSSIMax") == "70" && host.Text("txtFilterRepeatTime") == "30");
    }

    [Fact]
    public void ResidenceTimeIsStored()
    {
        host.Set("txtAntMax", "300");
        host.Set("txtFreqPoint", "150");
        host.SetAndGet("btnSetResidenceTime", "Residence Time", "btnGetResidenceTime", () => host.Set("txtAntMax", ""),
            () => host.Text("txtAntMax") == "300" && host.Text("txtFreqPoint") == "150");
    }

    [Fact]
    public void EpcBasebandIsStored()
    {
        // The speed is chosen by value 3, while the other three boxes are chosen by index.
        host.On(() => ((ComboBox)host.Field("cmbEPCSpeed")).SelectedValue = 3);
        host.Select("cmbQV", 5);
        host.Select("cmbSeesion", 2);
        host.Select("cmbSearchType", 1);
        host.SetAndGet("btnSetEPCBaseband", "EPC Baseband", "btnGetEPCBaseband", () => host.Select("cmbQV", 0),
            () => host.Selected("cmbQV") == 5 && host.Selected("cmbSeesion") == 2 && host.Selected("cmbSearchType") == 1
                && (int)((ComboBox)host.Field("cmbEPCSpeed")).SelectedValue == 3);
    }
}

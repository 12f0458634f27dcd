/*
 * Checks that named controls are really placed in the form's tree of containers. Each entry in
 * pages maps a container name to a space-separated list of control field names that must sit
 * somewhere below that container. For every name, the field is fetched by reflection on the UI
 * thread and must have a matching Name, a nonzero width and height, and an ancestor whose Name
 * equals the key. The assertion message names the first control that fails.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

[Collection("Form")]
public class LayoutTests
{
    /// <summary>
    /// Keys are container names, and groupBox14 is a group box rather than a page. A double space
    /// in a list would produce an empty name, and the lookup of that name would fail.
    /// </summary>
    static readonly Dictionary<string, string> pages = new Dictionary<string, string>
    {
        { "groupBox14", "cbGPO1 cmbGPO1 cbGPO2 cmbGPO2 cbGPO3 cmbGPO3 cbGPO4 cmbGPO4 cbGPO5 cmbGPO5 cbGPO6" },
        { "tabPage8", "groupBox20 txtEasMask label66 txtMatchData label65 txtMatchStart label64 label57 label56 btnGetEAS groupBox21 "
            + "txtEASUnMKeepTimes label55 cmbUnMGPO4 ckUnMGPO4 cmbUnMGPO2 ckUnMGPO2 cmbUnMGPO3 ckUnMGPO3 cmbUnMGPO1 ckUnMGPO1 groupBox22 "
            + "txtEASMKeepTimes label54 cmbMGPO4 ckMGPO4 cmbMGPO2 ckMGPO2 cmbMGPO3 ckMGPO3 cmbMGPO1 ckMGPO1 btnSetEAS cmbMatchArea cmbEasOnOff" },
        { "tabPage5", "cbPowerDownSave tabRFID" },
        { "tabPage13", "groupBox29 label77 txtFreqPoint label73 txtAntMax label75 label76 btnSetResidenceTime btnGetResidenceTime groupBox28 "
            + "panel13 panel14 txtRSSIMax label12 label7 label17 label15 label74 txtFilterRepeatTime label71 label72 btnSetFilter btnGetFilter "
            + "groupBox27 txtAutoFreeTime label70 label69 cmbAutoFree btnSetAutoFree btnGetAutoFree groupBox26 cmbFreqRange btnSetFreRange "
            + "btnGetFreRange groupBox25 cmbAntAll cmbAnt5 cmbAnt6 cmbAnt8 cmbAnt7 cmbAnt4 cmbAnt3 cmbAnt2 cmbAnt1 btnSetAntPower btnGetAntPower "
            + "cbAnt3 cbAnt2 cbAnt4 cbAnt1 cbAnt7 cbAnt6 cbAnt8 cbAnt5 cbAntAll groupBox43 btnSetEPCBaseband btnGetEPCBaseband label68 label67 "
            + "label3 label106 cmbQV cmbSearchType cmbSeesion cmbEPCSpeed" },
        { "tabRFIDBase1", "groupBox30 label83 comboBox46 label82 comboBox45 label81 textBox32 textBox31 label79 label78 btnSetGBBaseband "
            + "btnGetGBBaseband label80 comboBox41 comboBox42 comboBox43 comboBox44" },
        { "tabPage10", "label85 btnSetFreqPoint cmbFreqAutoFixed cmbFreqPoint label84 btnSetFhop btnGetFhop groupBox31 btnAllToLeft "
            + "btnAllToRight btnLeftToRight lbFrequencies" },
    };

    [Fact]
    public void EveryControlOfPart3IsPlacedOnItsPage()
    {
        var host = FormHost.Instance;
        // These assertions pin which tab control each page hangs from.
        Assert.Equal("tabDeviceSettings", host.On(() => host.Field("tabPage8").Parent.Name));
        Assert.Equal("tabSettings", host.On(() => host.Field("tabPage5").Parent.Name));
        Assert.Equal("tabRFID", host.On(() => host.Field("tabPage13").Parent.Name));
        // tabRFIDBase1 must have no parent, so it is never shown, yet its controls are still
        // checked below against it as their ancestor.
        Assert.Null(host.On(() => host.Field("tabRFIDBase1").Parent));
        foreach (var page in pages)
        {
            foreach (string name in page.Value.Split(' '))
            {
                var placed = host.On(() =>
                {
                    Control control = host.Field(name);
                    // A Name that differs from the field name, or a zero width or height, counts
                    // as not placed.
                    if (control.Name != name || control.Size.Width == 0 || control.Size.Height == 0)
                        return false;
                    // The walk starts at the parent, so the control never matches its own key, and
                    // any depth of nesting below the key passes.
                    for (Control c = control.Parent; c != null; c = c.Parent)
                        if (c.Name == page.Key) return true;
                    return false;
                });
                Assert.True(placed, name + " is not named, sized and placed on " + page.Key);
            }
        }
    }
}

/*
 * Drives the inventory page against the Stub process that the ConnectedReader fixture supplies,
 * and checks the tag grid that the page fills. The constructor resets the shared form to one
 * baseline: grid emptied, every option box cleared, and rbIvt6c, rbIvtEPC, rbIvtSingle and antenna
 * 1 chosen, so each test ticks only what it needs. RunSingle returns only after the read has
 * logged success and the start button reads Start again, so rows are checked once reading has
 * ended. The Form collection runs these tests one after another with the other form tests, since
 * they all share one form.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[Collection("Form")]
public class InventoryTests : IClassFixture<ConnectedReader>
{
    /// <summary>
    /// These keys are looked up in column 4 of the grid, and the assertions expect the Stub to
    /// report both of them.
    /// </summary>
    const string Tag1 = "300833B2DDD9014000000001", Tag2 = "300833B2DDD9014000000002";
    readonly FormHost host;
    readonly Stub stub;

    public InventoryTests(ConnectedReader reader)
    {
        host = reader.Host;
        stub = reader.Stub;
        // The grid's page is brought to the front first, and any reads that the page change starts
        // are waited out before Clear empties the grid.
        host.Show("dgvTags");
        host.Click("btnClear");
        // Each box is cleared because the shared form keeps whatever an earlier test ticked.
        foreach (string box in new[] { "cbIvtTimer", "cbReadMatch", "cbIvtTID", "cbIvtUserData", "cbIvtReservedData", "cbIvtEPCBank", "cbIvtAntAll" })
            host.Check(box, false);
        host.Check("cbIvtAnt1", true);
        host.Check("rbIvt6c", true);
        host.Check("rbIvtEPC", true);
        host.Check("rbIvtSingle", true);
    }

    DataGridView Grid { get { return (DataGridView)host.Field("dgvTags"); } }

    int Rows() { return host.On(() => Grid.Rows.Count); }

    /// <summary>The cell of the row whose key column (EPC 4, tag code 6) holds the key.</summary>
    string Cell(string key, int column, int keyColumn = 4)
    {
        // The row is found by the text in its key column. SingleOrDefault gives null when no row
        // holds the key and throws if two rows do, so a duplicated tag fails the test. For
        // example, Cell(Tag2, 15) finds Tag2's row through column 4 and returns the text in its
        // column 15.
        return host.On(() => Grid.Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells[keyColumn].Value == key)
            .Select(r => r.Cells[column].Value == null ? null : r.Cells[column].Value.ToString()).SingleOrDefault());
    }

    void RunSingle()
    {
        host.Click("btnStartInventory");
        host.WaitForLog("ReadSuccessed");
        // The log line can come before the run ends, so the test also waits for the button text to
        // return to Start.
        host.WaitUntil(() => host.Field("btnStartInventory").Text == "Start", "the single inventory ends");
    }

    [Fact]
    public void SingleInventoryFillsOneRowPerTagWithItsBanks()
    {
        host.Check("cbIvtTID", true);
        host.Check("cbIvtUserData", true);
        RunSingle();
        // One row per tag read once, with lblTotalUnique agreeing on three.
        Assert.Equal(3, Rows());
        Assert.Equal("3", host.Text("lblTotalUnique"));
        Assert.Equal("3000", Cell(Tag1, 5));
        Assert.Equal("E2801160200074CF085F0A2B", Cell(Tag1, 8));
        Assert.Equal("11112222", Cell(Tag1, 9));
        Assert.Equal("1", Cell(Tag1, 12));
        Assert.Equal("-61", Cell(Tag2, 15));
        Assert.Equal("1", Cell(Tag2, 16));
        host.Click("btnClear");
        Assert.Equal(0, Rows());
    }

    [Fact]
    public void ReservedAndEpcBankReadsFillTheirColumns()
    {
        host.Check("cbIvtReservedData", true);
        host.Check("cbIvtEPCBank", true);
        RunSingle();
        Assert.Equal("1234567811223344", Cell(Tag2, 10));
        Assert.EndsWith("3000", Cell(Tag2, 11));
    }

    [Fact]
    public void RepeatInventoryRaisesCountsWithoutNewRowsUntilStopped()
    {
        host.Check("rbInventory", true);
        host.Click("btnStartInventory");
        // The first row's column 16 holds an int count, and that count reaching 3 with still three
        // rows shows that repeat reads add to the existing rows.
        host.WaitUntil(() => Grid.Rows.Count == 3 && (int)Grid.Rows[0].Cells[16].Value >= 3, "repeat reads are counted");
        Assert.Equal(3, Rows());
        // The second click stops the run, after which the Stub logs the frame the form sent.
        host.Click("btnStartInventory");
        stub.WaitFor("Sent 00011201 01");
        Assert.Equal("Start", host.Text("btnStartInventory"));
        // The first sleep lets late replies land, and the count must then stay the same over the
        // next 800 ms, which shows that reading really stopped.
        Thread.Sleep(500);
        string count = Cell(Tag1, 16);
        Thread.Sleep(800);
        Assert.Equal(count, Cell(Tag1, 16));
        // Three tags each counted at least three times give at least 9 in total.
        Assert.True(int.Parse(host.Text("lblTotalSingulation")) >= 9);
    }

    [Fact]
    public void TimedInventoryStopsByItself()
    {
        host.Check("rbInventory", true);
        host.Check("cbIvtTimer", true);
        host.Set("txtIvtTimems", "1500");
        // Old Stub lines are dropped so that the WaitFor below matches only a frame sent during
        // this timed run.
        stub.Forget();
        host.Click("btnStartInventory");
        host.WaitUntil(() => Grid.Rows.Count == 3, "tags are read");
        // The timer is 1500 ms, so 10 seconds leaves room for it to end the run without a second
        // click.
        host.WaitUntil(() => host.Field("btnStartInventory").Text == "Start", "the timer stops the inventory", 10);
        stub.WaitFor("Sent 00011201 01");
    }

    [Fact]
    public void MatchFilterAndAntennasChooseTheTags()
    {
        host.Check("cbReadMatch", true);
        host.Check("rbEPCr", true);
        // Matching Tag2's data from address 2 must leave only its row, and a pattern that no tag
        // holds leaves none.
        host.Set("txtReadMatchStartAddress", "2");
        host.Set("txtReadMatchData", Tag2);
        RunSingle();
        Assert.Equal(1, Rows());
        Assert.NotNull(Cell(Tag2, 0));
        host.Click("btnClear");
        host.Set("txtReadMatchData", "DEADBEEF");
        RunSingle();
        Assert.Equal(0, Rows());
        host.Check("cbReadMatch", false);
        // With antenna 2 alone the 6C read yields no rows, whereas the GB test below finds its tag
        // once antenna 2 is ticked.
        host.Check("cbIvtAnt1", false);
        host.Check("cbIvtAnt2", true);
        RunSingle();
        Assert.Equal(0, Rows());
    }

    [Fact]
    public void GbInventoryListsTheGbTags()
    {
        host.Check("cbIvtAnt2", true);
        host.Check("rbIvtGB", true);
        RunSingle();
        Assert.Equal(1, Rows());
        // GB rows are keyed by the tag code in column 6 rather than by the EPC in column 4.
        Assert.Equal("GB", Cell("A1B2C3D4E5F60718293A4B5C", 1, 6));
        Assert.Equal("-47", Cell("A1B2C3D4E5F60718293A4B5C", 15, 6));
        host.Check("rbInventory", true);
        stub.Forget();
        host.Click("btnStartInventory");
        host.WaitUntil(() => Grid.Rows.Count == 1 && (int)Grid.Rows[0].Cells[16].Value >= 3, "repeat GB reads are counted");
        host.Click("btnStartInventory");
        // The stop frame for GB has its own control code, different from the one awaited in the 6C
        // tests.
        stub.WaitFor("Sent 00011231 01");
        // This returns the form to 6C, the protocol the constructor also sets for the next test.
        host.Check("rbIvt6c", true);
    }

    [Fact]
    public void SensorTagsShowTheirValues()
    {
        host.Check("rbIvtMoisture", true);
        RunSingle();
        Assert.Equal(1, Rows());
        // Columns 2 and 3 carry the sensor readings, and the rbIvtMagnusS3 read is checked only on
        // column 3.
        Assert.Equal("500", Cell("E28011702000000000000003", 2));
        Assert.Equal("25.12", Cell("E28011702000000000000003", 3));
        host.Click("btnClear");
        host.Check("rbIvtMagnusS3", true);
        RunSingle();
        Assert.Equal(1, Rows());
        Assert.Equal("25.12", Cell("E28011702000000000000003", 3));
    }
}

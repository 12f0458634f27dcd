/*
 * Drives a reader form through its controls to read, write, lock and kill two tags whose memory is
 * listed in a temp file, then checks the returned text and log lines. Each helper fills in the
 * matching EPC, the target area, the addresses and the password, clicks one button and waits for
 * that operation's log line. All tests share one reader, so tag state carries over between them.
 */
using System.IO;
using Xunit;

/// <summary>A stand-in with two tags of known passwords, connected.</summary>
public sealed class ReaderWithTwoTags : ConnectedReader
{
    public ReaderWithTwoTags() : base(TagsFile()) { }

    static string TagsFile()
    {
        // Each line lists one tag's banks in hex. The reserved bank holds the kill password in its
        // first 8 digits and the access password in its last 8, which the kill and lock tests rely
        // on.
        string file = Path.GetTempFileName();
        File.WriteAllLines(file, new[]
        {
            "epc=AAAA0000000000000000000A tid=E2801160200000000000000A user=1111222233334444 reserved=00000000AABBCCDD ant=1",
            "epc=BBBB0000000000000000000B tid=E2801160200000000000000B user=5555666677778888 reserved=1234567800000000 ant=1",
        });
        return file;
    }
}

/// <summary>
/// Tests in one xunit collection don't run in parallel, so they never click the same form at once.
/// </summary>
[Collection("Form")]
public class TagTests : IClassFixture<ReaderWithTwoTags>
{
    const string TagA = "AAAA0000000000000000000A", TagB = "BBBB0000000000000000000B";
    readonly FormHost host;

    public TagTests(ReaderWithTwoTags reader)
    {
        host = reader.Host;
        // Both tags in the file sit on antenna 1.
        host.Check("cbIvtAnt1", true);
    }

    string Read(string epc, string area, int start, int length, string password = "")
    {
        host.Show("btnRead");
        host.Check("cbReadMatch", true);
        host.Check("rbEPCr", true);
        // Matching starts at EPC bank word 2, where the EPC itself begins in Gen2 tag memory.
        host.Set("txtReadMatchStartAddress", "2");
        host.Set("txtReadMatchData", epc);
        host.Check(area, true);
        host.Set("txtReadStartAddress", start.ToString());
        host.Set("txtReadLength", length.ToString());
        host.Set("txtReadPwd", password);
        // The log is cleared first so the awaited line and later Log checks come from this click.
        host.ClearLog();
        host.Click("btnRead");
        host.WaitForLog("READ_END Received");
        return host.Text("txtReadTagData").Trim();
    }

    void Write(string epc, string area, int start, string data, string password, string result)
    {
        host.Show("btnWrite");
        host.Check("cbMatchWrite", true);
        host.Check("rbWriteMatchEPC", true);
        host.Set("txtWriteMatchStartAddress", "2");
        host.Set("txtWriteMatchData", epc);
        host.Check(area, true);
        host.Set("txtWriteStartAddress", start.ToString());
        host.Set("txtWriteData", data);
        // Length counts 16-bit words of four hex digits each: "ABCD" gives 1, "00000000" gives 2.
        host.Set("txtWriteLength", (data.Length / 4).ToString());
        host.Set("txtWritePwd", password);
        host.ClearLog();
        host.Click("btnWrite");
        host.WaitForLog("Write:" + result);
    }

    void Lock(string epc, int area, int type, string password, string result)
    {
        host.Show("btnLock");
        host.Check("cbLockMatch", true);
        host.Check("rbLockMatchEPC", true);
        host.Set("txtLockStartAddress", "2");
        host.Set("txtLockMatchData", epc);
        host.Select("cmbLockArea", area);
        host.Select("cmbLockTypes", type);
        host.Set("txtLockPwd", password);
        host.ClearLog();
        host.Click("btnLock");
        host.WaitForLog("Lock:" + result);
    }

    void Kill(string epc, string password, string result)
    {
        host.Show("btnKill");
        host.Check("cbKillMatch", true);
        host.Check("rbKillMatchEPC", true);
        host.Set("txtKillStartAddress", "2");
        host.Set("txtKillMatchData", epc);
        host.Set("txtKillPwd", password);
        host.ClearLog();
        host.Click("btnKill");
        host.WaitForLog("Kill:" + result);
    }

    [Fact]
    public void ReadShowsTheMatchedTagsBankAndRefusesReadsPastItsEnd()
    {
        // User bank 1111222233334444 has words 0 to 3. Start 2 with length 2 gives 33334444, while
        // start 3 with length 2 would need word 4 and overflows.
        Assert.Equal("33334444", Read(TagA, "rbUserDataRead", 2, 2));
        Assert.Contains("Read:Read succeed.(0)", host.Log);
        Assert.Equal("E2801160200000000000000A", Read(TagA, "rbTIDRead", 0, 6));
        Assert.Equal("", Read(TagA, "rbUserDataRead", 3, 2));
        Assert.Contains("DataAreaOverFlow", host.Log);
    }

    [Fact]
    public void WriteChangesTheTagsMemoryWithinItsAreas()
    {
        Write(TagA, "rbWriteUserData", 1, "ABCD", "", "Write succeed.(0)");
        Assert.Equal("ABCD", Read(TagA, "rbUserDataRead", 1, 1));
        // Two words from word 3 would also need word 4, past the end of the bank.
        Write(TagA, "rbWriteUserData", 3, "00000000", "", "Data area overflow.(6)");
        Write(TagA, "rbWriteTID", 0, "0000", "", "Data area is locked.(7)");
    }

    [Fact]
    public void LockedAreasNeedTheAccessPassword()
    {
        Lock(TagA, 4, 1, "00000001", "Access password error.(8)");
        // AABBCCDD is TagA's access password, taken from its reserved bank.
        Lock(TagA, 4, 1, "AABBCCDD", "Option success.(0)");
        Write(TagA, "rbWriteUserData", 0, "7777", "", "Access password error.(8)");
        Write(TagA, "rbWriteUserData", 0, "7777", "AABBCCDD", "Write succeed.(0)");
        // Unlocking and then writing 1111 back to word 0 restores the user bank for the other
        // tests.
        Lock(TagA, 4, 0, "AABBCCDD", "Option success.(0)");
        Write(TagA, "rbWriteUserData", 0, "1111", "", "Write succeed.(0)");
    }

    [Fact]
    public void KillNeedsTheKillPasswordAndSilencesTheTag()
    {
        // Only TagB is killed, so TagA stays readable for the rest of the shared fixture. 12345678
        // is TagB's kill password.
        Kill(TagB, "11111111", "Kill password error.(5)");
        Kill(TagB, "12345678", "Kill succeed.(0)");
        Kill(TagB, "12345678", "Tag missing.(7)");
        Assert.Equal("", Read(TagB, "rbUserDataRead", 0, 2));
    }
}

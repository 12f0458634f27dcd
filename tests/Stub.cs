using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

/// <summary>
/// The reader stand-in, started as its own host in the "reader" network namespace; its console
/// lines are kept, and its console input drives the GPI levels and temperature.
/// </summary>
public sealed class Stub : IDisposable
{
    public const string Ip = "10.231.0.2";
    static readonly string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
    readonly Process process;
    readonly List<string> lines = new List<string>();

    public Stub(string options, string tagsFile = null)
    {
        string exe = Path.Combine(root, "stubs/ReaderStub/bin/Debug/net48/ReaderStub.exe");
        process = Process.Start(new ProcessStartInfo("ip", "netns exec reader mono " + exe + " " + (tagsFile ?? Path.Combine(root, "stubs/tags.txt")) + " " + options)
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        });
        process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
        process.BeginOutputReadLine();
        WaitFor("Reader stand-in at");
    }

    public void Input(string line)
    {
        process.StandardInput.WriteLine(line);
        process.StandardInput.Flush();
    }

    /// <summary>Drops the lines printed so far.</summary>
    public void Forget() { lock (lines) lines.Clear(); }

    /// <summary>How many console lines since Forget contain the text.</summary>
    public int Count(string text) { lock (lines) return lines.Count(l => l.Contains(text)); }

    /// <summary>The first console line from now on, or already there, that contains the text.</summary>
    public string WaitFor(string text, int seconds = 15)
    {
        for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(100))
        {
            lock (lines)
            {
                string line = lines.FirstOrDefault(l => l.Contains(text));
                if (line != null) return line;
            }
        }
        throw new TimeoutException("The stand-in never printed: " + text);
    }

    public void Dispose()
    {
        if (!process.HasExited) process.Kill();
        process.WaitForExit();
    }
}

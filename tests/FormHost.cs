using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AsReaderP52N_Demo;

/// <summary>
/// Runs the main form on its own UI thread, as Program does, once for the whole test run; tests
/// reach its controls by name and act on the UI thread.
/// </summary>
public sealed class FormHost
{
    static readonly Lazy<FormHost> instance = new Lazy<FormHost>(() => new FormHost());
    public static FormHost Instance { get { return instance.Value; } }
    public AsReaderP52NDemo Form;

    FormHost()
    {
        var shown = new ManualResetEvent(false);
        var ui = new Thread(() =>
        {
            Form = new AsReaderP52NDemo();
            Form.Shown += (s, e) => shown.Set();
            Application.Run(Form);
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.IsBackground = true;
        ui.Start();
        if (!shown.WaitOne(60000))
            throw new TimeoutException("The main form did not open.");
    }

    public T On<T>(Func<T> func) { return (T)Form.Invoke(func); }

    public void On(Action action) { Form.Invoke(action); }

    /// <summary>
    /// Brings the control's tab pages to the front, as a user does before using it, and lets the
    /// reads that a page change starts finish.
    /// </summary>
    public void Show(string name)
    {
        bool changed = On(() =>
        {
            bool any = false;
            for (Control c = Field(name); c != null; c = c.Parent)
                if (c is TabPage && c.Parent is TabControl && ((TabControl)c.Parent).SelectedTab != c)
                {
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                    any = true;
                }
            return any;
        });
        if (changed)
            WaitIdle();
    }

    /// <summary>Waits until the message log has not changed for a second.</summary>
    public void WaitIdle()
    {
        string last = null;
        for (int i = 0; i < 100 && Log != last; i++)
        {
            last = Log;
            Thread.Sleep(1000);
        }
    }

    /// <summary>Runs a handler of the form whose control the form hides.</summary>
    public void Handler(string method)
    {
        On(() => typeof(AsReaderP52NDemo).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { null, null }));
    }

    public void Click(string name)
    {
        Show(name);
        On(() => ((Button)Field(name)).PerformClick());
    }

    public string Text(string name) { return On(() => Field(name).Text); }

    public void Set(string name, string text)
    {
        Show(name);
        On(() => Field(name).Text = text);
    }

    public void Check(string name, bool value)
    {
        Show(name);
        On(() =>
        {
            if (Field(name) is RadioButton) ((RadioButton)Field(name)).Checked = value;
            else ((CheckBox)Field(name)).Checked = value;
        });
    }

    public void Select(string name, int index)
    {
        Show(name);
        On(() => ((ComboBox)Field(name)).SelectedIndex = index);
    }

    public int Selected(string name) { return On(() => ((ComboBox)Field(name)).SelectedIndex); }

    /// <summary>The message log.</summary>
    public string Log { get { return Text("Devmes"); } }

    /// <summary>Waits until the condition, read on the UI thread, holds.</summary>
    public void WaitUntil(Func<bool> condition, string what, int seconds = 15)
    {
        for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(100))
            if (On(condition)) return;
        throw new TimeoutException("Never came true: " + what + "\n" + Log);
    }

    /// <summary>Waits until the message log holds the text.</summary>
    public void WaitForLog(string text, int seconds = 15)
    {
        WaitUntil(() => Field("Devmes").Text.Contains(text), "log shows " + text, seconds);
    }

    /// <summary>Empties the message log, so later waits see only new lines.</summary>
    public void ClearLog() { On(() => Field("Devmes").Text = ""); }

    /// <summary>Sets a value through the form, scrambles the controls, and gets it back.</summary>
    public void SetAndGet(string set, string result, string get, Action scramble, Func<bool> readBack)
    {
        ClearLog();
        Click(set);
        WaitForLog(result + ":Setting succeed.(0)");
        On(scramble);
        Click(get);
        WaitUntil(readBack, "the reader's value is shown after " + get);
    }

    /// <summary>Connects to the stand-in as a TCP client, as a user does.</summary>
    public void ConnectTcp(int port)
    {
        Set("cmbTCPIPAddr", Stub.Ip);
        Set("TcpPort", port.ToString());
        Click("btnTcpConnect");
        WaitForLog("Received reader information.");
    }

    public void Disconnect()
    {
        if (!On(() => Field("btnTCPDisconnect").Enabled)) return;
        Click("btnTCPDisconnect");
        WaitForLog("Disconnected");
    }

    /// <summary>Clicks a button whose handler opens a modal window, without waiting for it.</summary>
    public void ClickModal(string name)
    {
        Show(name);
        Form.BeginInvoke(new Action(() => ((Button)Field(name)).PerformClick()));
    }

    /// <summary>The open window of that title, once it is shown.</summary>
    public Form Window(string title)
    {
        Form window = null;
        WaitUntil(() => (window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible)) != null, "window " + title);
        return window;
    }

    /// <summary>Clicks a button of a message box or dialog, found by its text.</summary>
    public void Answer(string title, string button)
    {
        Form window = Window(title);
        On(() => window.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == button).PerformClick());
    }

    /// <summary>The form's control field of that name, placed on a page or not.</summary>
    public Control Field(string name)
    {
        return (Control)typeof(AsReaderP52NDemo).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }
}

using System;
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

    /// <summary>The form's control field of that name, placed on a page or not.</summary>
    public Control Field(string name)
    {
        return (Control)typeof(AsReaderP52NDemo).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }
}

// Test helpers shared by the three programs' test projects: a device stand-in started behind socat, and a form's
// private members reached by reflection while its message loop runs (Application.DoEvents()).
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

public class DeviceLink : IDisposable
{
    readonly Process socat;

    // Starts stubs/<device> behind a pseudo-terminal linked at 'link' (relative to the tests' folder).
    public DeviceLink(string device, string link)
    {
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs", device)))
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        string exe = Path.Combine(root, "stubs", device, "bin/Debug/net48", device + ".exe");
        ProcessStartInfo start = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + link + " EXEC:\"mono " + exe + "\"");
        start.UseShellExecute = false;
        socat = Process.Start(start);
        for (int i = 0; i < 100 && !File.Exists(link); i++)
            Thread.Sleep(100);
    }

    public void Dispose()
    {
        // SIGTERM lets socat remove the link and end the stand-in.
        Process.Start("kill", socat.Id.ToString()).WaitForExit();
        if (!socat.WaitForExit(5000))
            socat.Kill();
    }
}

static class FormDriver
{
    const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static bool Until(Func<bool> done, int milliseconds = 10000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return done();
    }

    public static void Pump(int milliseconds)
    {
        Until(() => false, milliseconds);
    }

    public static T Get<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, Members).GetValue(o);
    }

    public static void Set(object o, string name, object value)
    {
        o.GetType().GetField(name, Members).SetValue(o, value);
    }

    public static object Prop(object o, string name)
    {
        return o.GetType().GetProperty(name).GetValue(o);
    }

    public static string Text(object o, string name)
    {
        return Get<Control>(o, name).Text;
    }

    public static void SetText(object o, string name, string text)
    {
        Get<Control>(o, name).Text = text;
    }

    public static bool Checked(object o, string name)
    {
        return Get<CheckBox>(o, name).Checked;
    }

    public static void Check(object o, string name, bool value)
    {
        Get<CheckBox>(o, name).Checked = value;
    }

    public static decimal Value(object o, string name)
    {
        return Get<NumericUpDown>(o, name).Value;
    }

    public static void SetValue(object o, string name, decimal value)
    {
        Get<NumericUpDown>(o, name).Value = value;
    }

    public static int Index(object o, string name)
    {
        return Get<ComboBox>(o, name).SelectedIndex;
    }

    public static void Select(object o, string name, int index)
    {
        Get<ComboBox>(o, name).SelectedIndex = index;
    }

    // Calls a private handler as its control would, with an empty EventArgs unless one is given.
    public static void Call(object o, string name, EventArgs args = null)
    {
        MethodInfo method = o.GetType().GetMethod(name, Members);
        object[] parameters = method.GetParameters().Length == 0 ? new object[0] : new object[] { o, args ?? EventArgs.Empty };
        method.Invoke(o, parameters);
    }

    // Raises a control's Click event, so the designer's wiring is what runs.
    public static void Click(object o, string name)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(o, name), new object[] { EventArgs.Empty });
    }
}

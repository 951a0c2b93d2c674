// Test helpers: the LED driver stand-in behind socat, linked as COM3 in the tests' working directory, and the form
// driven through its own private handlers, with every message box read and closed from a timer.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication2.Tests
{
    public class DriverFixture : IDisposable
    {
        readonly Process socat;

        public DriverFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs", "LedDriverDevice")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            string exe = Path.Combine(root, "stubs/LedDriverDevice/bin/Debug/net48/LedDriverDevice.exe");
            ProcessStartInfo start = new ProcessStartInfo("socat", "pty,raw,echo=0,link=COM3 EXEC:\"mono " + exe + "\"");
            start.UseShellExecute = false;
            start.WorkingDirectory = Directory.GetCurrentDirectory();
            socat = Process.Start(start);
            for (int i = 0; i < 100 && !File.Exists("COM3"); i++)
                Thread.Sleep(100);
        }

        public void Dispose()
        {
            // SIGTERM lets socat remove the COM3 link and end the stand-in.
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            if (!socat.WaitForExit(5000))
                socat.Kill();
        }
    }

    [CollectionDefinition("driver")]
    public class DriverCollection : ICollectionFixture<DriverFixture>
    {
    }

    static class Ui
    {
        // Texts of the message boxes shown since the form was opened; dialogs other than message boxes go to OnDialog.
        public static readonly List<string> Messages = new List<string>();
        public static Action<Form> OnDialog;
        static System.Windows.Forms.Timer closer;
        static Form main;

        public static Window_LED_Programer Open(byte language = 0)
        {
            object settings = Settings();
            settings.GetType().GetProperty("flag_language_save").SetValue(settings, language);
            Messages.Clear();
            OnDialog = null;
            closer = new System.Windows.Forms.Timer();
            closer.Interval = 100;
            closer.Tick += CloseDialogs;
            closer.Start();
            Window_LED_Programer form = new Window_LED_Programer();
            main = form;
            form.Show();
            Assert.True(Until(() => Text(form, "text_connect") == (language == 0 ? "Connected" : "连接状态：已连接") && form.flag_send == 0));
            return form;
        }

        public static void Close(Form form)
        {
            form.Close();
            form.Dispose();
            closer.Dispose();
        }

        public static object Settings()
        {
            Type type = typeof(Window_LED_Programer).Assembly.GetType("WindowsApplication2.Properties.Settings");
            return type.GetProperty("Default").GetValue(null);
        }

        static void CloseDialogs(object sender, EventArgs e)
        {
            // Message boxes from the port's thread join the list meanwhile, so it is walked by index.
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                Form open = Application.OpenForms[i];
                if (open == main)
                    continue;
                FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                    lock (Messages) Messages.Add((string)text.GetValue(open));
                else if (OnDialog != null)
                    OnDialog(open);
                open.Close();
                return;
            }
        }

        public static bool Until(Func<bool> done, int milliseconds = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        // Waits until the message box with this text has come (and been closed).
        public static bool Shown(string message, int milliseconds = 8000)
        {
            return Until(() => { lock (Messages) return Messages.Contains(message); }, milliseconds);
        }

        public static void Pump(int milliseconds)
        {
            Until(() => false, milliseconds);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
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
            MethodInfo method = o.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            object[] parameters = method.GetParameters().Length == 0 ? new object[0] : new object[] { o, args ?? EventArgs.Empty };
            method.Invoke(o, parameters);
        }
    }
}

// Test helpers: the LED driver stand-in behind socat, linked as COM3 in the tests' working directory, and the form
// driven through its own private handlers, with every message box read and closed from a timer.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static FormDriver;

namespace WindowsApplication2.Tests
{
    public class DriverFixture : DeviceLink
    {
        public DriverFixture() : base("LedDriverDevice", "COM3")
        {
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

        // Waits until the message box with this text has come (and been closed), then a moment more, as a user does
        // before the next click: the port's thread still sets flag_send to 0 once its box has closed.
        public static bool Shown(string message, int milliseconds = 8000)
        {
            bool shown = Until(() => { lock (Messages) return Messages.Contains(message); }, milliseconds);
            Pump(300);
            return shown;
        }
    }
}

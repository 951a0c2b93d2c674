// Test helpers: the LED driver stand-in behind socat, linked as COM3 in the tests' working directory, and the form
// driven through its own private handlers, with every message box read and closed from a timer.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static FormDriver;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication2.Tests
{
    public class DriverFixture : DeviceLink
    {
        /// <summary>
        /// One instance is shared by every test class in the "driver" collection, and parallel runs
        /// are off for the whole assembly, so tests reach the port one after another.
        /// </summary>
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
        public static readonly List<string> Messages = new List<string>();
        static System.Windows.Forms.Timer closer;
        static Form main;

        // Opens the form as Program does and waits until the start-up connect, read and record read are done.
        public static Window_LED_Programer Open(byte language = 0)
        {
            object settings = Settings();
            // The language is written into the settings before the form is built, so the form
            // starts in it: 0 gives English captions, and 1 gives captions that one toggle turns
            // back to English.
            settings.GetType().GetProperty("flag_language_save").SetValue(settings, language);
            Messages.Clear();
            // The timer ticks on the UI thread every 100 ms and closes message boxes that would
            // otherwise block the test.
            closer = new System.Windows.Forms.Timer();
            closer.Interval = 100;
            closer.Tick += CloseMessageBoxes;
            closer.Start();
            Window_LED_Programer form = new Window_LED_Programer();
            main = form;
            form.Show();
            // Start-up is done once the version box reads 2.3 and flag_send is back to 0. On
            // timeout the failure reports the connect label and every message seen so far.
            if (!Until(() => Text(form, "textBox_vesion") == "2.3" && Get<ushort>(form, "flag_send") == 0))
            {
                string state = Text(form, "label_connect_status") + " / " + string.Join(" / ", Messages);
                Close(form);
                Assert.Fail("connect, read and record read: " + state);
            }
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

        static void CloseMessageBoxes(object sender, EventArgs e)
        {
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                Form open = Application.OpenForms[i];
                // Only forms other than the main form that have a private msgbox_text field count
                // as message boxes. Their text is recorded before they close, and at most one is
                // closed per tick.
                FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (open == main || text == null)
                    continue;
                lock (Messages) Messages.Add((string)text.GetValue(open));
                open.Close();
                return;
            }
        }

        public static bool Shown(string message)
        {
            // Waits, through Until, for a box whose text equals this message exactly.
            return Until(() => { lock (Messages) return Messages.Contains(message); });
        }
    }
}

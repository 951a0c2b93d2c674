// Test helpers: the programmer-box stand-in behind socat at /dev/ttyUSB0, and MainForm driven through its own
// private handlers, with message boxes read and answered from a timer.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static FormDriver;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IrProgrammer.Tests
{
    public class DeviceFixture : DeviceLink
    {
        public DeviceFixture() : base("IrProgrammerDevice", "/dev/ttyUSB0")
        {
            // The port scan waits only 100 ms for the answer to its probe, so the stand-in must be up first: probe it
            // once through the program's own serial port (the type that shadows System.dll's), waiting for the answer.
            Type type = typeof(MainForm).Assembly.GetType("System.IO.Ports.SerialPort");
            object port = Activator.CreateInstance(type);
            type.GetProperty("PortName").SetValue(port, "/dev/ttyUSB0");
            type.GetProperty("ReadTimeout").SetValue(port, 30000);
            type.GetMethod("Open").Invoke(port, null);
            type.GetMethod("Write").Invoke(port, new object[] { new byte[] { 0x15 }, 0, 1 });
            type.GetMethod("ReadByte").Invoke(port, null);
            type.GetMethod("Close").Invoke(port, null);
        }
    }

    [CollectionDefinition("device")]
    public class DeviceCollection : ICollectionFixture<DeviceFixture>
    {
    }

    static class Ui
    {
        // Texts of the message boxes shown since the form was opened; Answer is what the next ones return.
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer;
        public static Action<Form> OnDialog;
        static System.Windows.Forms.Timer closer;
        static Form main;

        public static MainForm Open(bool english = false)
        {
            object settings = Settings();
            settings.GetType().GetProperty("Language_en_checked").SetValue(settings, english);
            settings.GetType().GetProperty("Language_cn_checked").SetValue(settings, !english);
            Messages.Clear();
            Answer = DialogResult.OK;
            OnDialog = null;
            closer = new System.Windows.Forms.Timer();
            closer.Interval = 100;
            closer.Tick += CloseDialogs;
            closer.Start();
            MainForm form = new MainForm();
            main = form;
            form.Show();
            Assert.True(Until(() => Get<bool>(form, "COM_Connected")));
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
            Type type = typeof(MainForm).Assembly.GetType("IrProgrammer.Properties.Settings");
            return type.GetProperty("Default").GetValue(null);
        }

        static void CloseDialogs(object sender, EventArgs e)
        {
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                Form open = Application.OpenForms[i];
                FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(open));
                    open.DialogResult = Answer;
                    return;
                }
                if (open != main && OnDialog != null && open.Modal)
                {
                    OnDialog(open);
                    return;
                }
            }
        }
    }
}

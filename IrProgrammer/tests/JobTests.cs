// One test per job of the IR programmer tool, run against the programmer-box stand-in, plus the rules those
// jobs rest on.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static IrProgrammer.Tests.Ui;
using static FormDriver;

namespace IrProgrammer.Tests
{
    /// <summary>
    /// Joins the device collection, so every test here shares one DeviceFixture. That fixture is
    /// built once and has already had the device on /dev/ttyUSB0 answer a probe before any form
    /// opens.
    /// </summary>
    [Collection("device")]
    public class JobTests
    {
        /// <summary>
        /// Flattens the DimCurve series into [x, y] pairs, with x the hour on the time axis and y
        /// the level, so tests can compare whole curves with Assert.Equal.
        /// </summary>
        static double[][] Points(MainForm form)
        {
            return Get<Chart>(form, "chart1").Series["DimCurve"].Points.Select(p => new[] { p.XValue, p.YValues[0] }).ToArray();
        }

        [Fact]
        public void StartLoadsTheDefaultScheduleIntoTheChart()
        {
            // Open sets the Chinese language flag and waits for COM_Connected, so each test starts
            // connected and with Chinese captions.
            MainForm form = Open();
            try
            {
                // With nothing changed, the schedule gives six points one hour apart, each at 100.
                // Only the dimming panel starts enabled.
                Assert.Equal(new[] { new[] { 0.0, 100 }, new[] { 1.0, 100 }, new[] { 2.0, 100 }, new[] { 3.0, 100 }, new[] { 4.0, 100 }, new[] { 5.0, 100 } }, Points(form));
                Assert.Equal("调光时序图", Get<Chart>(form, "chart1").Titles[0].Text);
                Assert.Equal("烧录", Text(form, "button_Prog"));
                Assert.True(Get<Panel>(form, "panel_Dim").Enabled);
                Assert.False(Get<Panel>(form, "panel_Iset").Enabled);
            }
            finally
            {
                // Closing in finally disposes the form and the dialog timer even when an assertion
                // fails, so nothing keeps running into the next test.
                Close(form);
            }
        }

        [Fact]
        public void ConnectFindsTheProgrammer()
        {
            MainForm form = Open();
            try
            {
                // The log is a RichTextBox, whose text uses \n line ends. The connect line names
                // the port that was found.
                Assert.EndsWith("已连接上 /dev/ttyUSB0\n", Text(form, "msg"));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void SetIoIsKeptByTheProgrammer()
        {
            MainForm form = Open();
            try
            {
                Check(form, "checkBox_I", true);
                Check(form, "checkBox_Dim", false);
                // With Ir 2 A and Io 0.5 A, the code is 0.5 / 2 * 1023 = 255.75, which the
                // read-back line below shows rounded to 256.
                SetValue(form, "num_Ir", 2);
                SetValue(form, "num_Io", 0.5m);
                Call(form, "button_setIo_Click");
                // A condition that never holds makes this a plain wait, giving the set-Io exchange
                // time to finish before the read is sent.
                Until(() => false, 300);
                Call(form, "button_Read_Click");
                // The read is answered asynchronously, so the test waits for its comparison line
                // before checking the text.
                Assert.True(Until(() => Text(form, "msg").Contains("与当前界面值")));
                Assert.Contains("Io: 256/1023 Ir, 0.500A", Text(form, "msg"));
                Assert.Contains("与当前界面值一致。", Text(form, "msg"));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void ProgramWritesEveryFrameForEachModel()
        {
            MainForm form = Open();
            try
            {
                // First pass: model 0 with current and additional data ticked, and dimming keeping
                // its default tick.
                Check(form, "checkBox_I", true);
                Check(form, "checkBox_additionData", true);
                Select(form, "comboBox_model", 0);
                SetValue(form, "num_Io", 0.8m);
                SetValue(form, "num_MinDuty", 30);
                Call(form, "button_Prog_Click");
                Assert.True(Until(() => Text(form, "msg").EndsWith("烧录成功！\n")));
                // The program button is enabled again once the run reports success.
                Assert.True(Get<Button>(form, "button_Prog").Enabled);

                // Second pass: only additional data stays ticked, now with model 1, so a
                // single-item run must also succeed.
                Check(form, "checkBox_I", false);
                Check(form, "checkBox_Dim", false);
                Select(form, "comboBox_model", 1);
                SetValue(form, "num_PirDelayTime", 30);
                Call(form, "button_Prog_Click");
                // Right after the click, the log holds only the start line. The click clears the
                // log, and the result arrives later.
                Assert.Equal("正在烧录...\n", Text(form, "msg"));
                Assert.True(Until(() => Text(form, "msg").EndsWith("烧录成功！\n")));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void ProgramWithNoItemTickedAsksForOne()
        {
            MainForm form = Open();
            try
            {
                // Current and additional data start unticked, so unticking dimming leaves no item.
                // The dialog timer records the message box text and closes the box.
                Check(form, "checkBox_Dim", false);
                Call(form, "button_Prog_Click");
                Assert.Equal(new[] { "请先选择烧录项目" }, Messages);
                Assert.True(Get<Button>(form, "button_Prog").Enabled);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void ReadBackShowsTheProgrammedValuesAndLoadsOthers()
        {
            MainForm form = Open();
            try
            {
                // Programs model 1 with non-default current, third-period and model-1 extra
                // values, so the read-back has distinct values to match.
                Check(form, "checkBox_I", true);
                Check(form, "checkBox_additionData", true);
                Select(form, "comboBox_model", 1);
                SetValue(form, "num_Io", 0.6m);
                SetValue(form, "num_Hour3", 3);
                SetValue(form, "num_Minute3", 20);
                SetValue(form, "num_Iout3", 40);
                SetValue(form, "num_PirDelayTime", 60);
                SetValue(form, "num_OnVoltage", 10);
                Call(form, "button_Prog_Click");
                Assert.True(Until(() => Text(form, "msg").EndsWith("烧录成功！\n")));

                Call(form, "button_Read_Click");
                Assert.True(Until(() => Get<Button>(form, "button_Read").Enabled));
                string msg = Text(form, "msg");
                // 614 is 0.6 / 1 * 1023 = 613.8 rounded, with Ir left at 1.
                Assert.Contains("读取成功！\n与当前界面值一致。\nIo: 614/1023 Ir, 0.600A", msg);
                Assert.Contains("时段3: 3小时，20分钟；40% Io", msg);
                Assert.Contains("PIR 延时: 60S \n启动电压: 10.00V", msg);

                // Changing two controls after programming makes the read differ. Answer = Yes
                // accepts the prompt to copy the read values into the form, which puts both
                // controls back to 40 and 60.
                SetValue(form, "num_Iout3", 90);
                SetValue(form, "num_PirDelayTime", 100);
                Answer = DialogResult.Yes;
                Call(form, "button_Read_Click");
                Assert.True(Until(() => Get<Button>(form, "button_Read").Enabled));
                Assert.Contains("与当前界面值不同。", Text(form, "msg"));
                Assert.Equal(new[] { "读取值与当前界面值不同，需要更新到界面吗？" }, Messages);
                Assert.Equal(40, Value(form, "num_Iout3"));
                Assert.Equal(60, Value(form, "num_PirDelayTime"));
            }
            finally
            {
                Close(form);
            }
        }

        /// <summary>
        /// Presses every button whose caption matches. File dialogs reach this as modal forms
        /// through OnDialog, which the dialog timer calls for a modal form other than the main one.
        /// </summary>
        static void Click(Form dialog, string button)
        {
            foreach (Control c in dialog.Controls)
                if (c is Button && c.Text == button)
                    ((Button)c).PerformClick();
        }

        [Fact]
        public void SaveAsSaveAndOpenBringEveryControlBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "IrProgrammerTest.ini");
            // Deleting the file first lets the File.Exists check after saving prove that the save
            // wrote it.
            File.Delete(path);
            MainForm form = Open();
            try
            {
                // Every saved control is moved off its default before saving, so the reload below
                // passes only if each value was written and read back.
                Check(form, "checkBox_I", true);
                SetValue(form, "num_Ir", 1.5m);
                SetValue(form, "num_Io", 1.2m);
                Check(form, "checkBox_Dim", false);
                SetValue(form, "num_Hour2", 5);
                SetValue(form, "num_Minute2", 30);
                SetValue(form, "num_Iout5", 45);
                Check(form, "checkBox_additionData", true);
                Select(form, "comboBox_model", 1);
                SetValue(form, "num_MinDuty", 35);
                Get<RadioButton>(form, "radioButton_5Vsignal").Checked = true;
                Check(form, "checkBox_softStart", true);
                SetValue(form, "num_PirDelayTime", 20);
                SetValue(form, "num_OnVoltage", 7.5m);
                Get<SaveFileDialog>(form, "saveFileDialog1").FileName = path;
                // The dialog timer clicks Save, and the dialog saves to the path preset in
                // FileName.
                OnDialog = d => Click(d, "Save");
                Call(form, "tsMenuItem_saveas_Click");
                Assert.True(File.Exists(path));

                // Each control is changed again, with button_noDim clearing the schedule, so the
                // load must restore all of them.
                Check(form, "checkBox_I", false);
                Check(form, "checkBox_Dim", true);
                Call(form, "button_noDim_Click");
                Check(form, "checkBox_additionData", false);
                Select(form, "comboBox_model", 0);
                SetValue(form, "num_MinDuty", 20);
                Get<RadioButton>(form, "radioButton_10Vsignal").Checked = true;
                Check(form, "checkBox_softStart", false);
                SetValue(form, "num_PirDelayTime", 5);
                SetValue(form, "num_OnVoltage", 5);
                Get<OpenFileDialog>(form, "openFileDialog1").FileName = path;
                OnDialog = d => Click(d, "Open");
                Call(form, "tsMenuItem_load_Click");

                // After loading, the window caption names the file, followed by a closing bracket.
                Assert.Contains("IrProgrammerTest.ini]", form.Text);
                Assert.True(Get<CheckBox>(form, "checkBox_I").Checked);
                Assert.Equal(new[] { 1.5m, 1.2m, 5, 30, 45 }, new[] { Value(form, "num_Ir"), Value(form, "num_Io"), Value(form, "num_Hour2"), Value(form, "num_Minute2"), Value(form, "num_Iout5") });
                Assert.False(Get<CheckBox>(form, "checkBox_Dim").Checked);
                Assert.True(Get<CheckBox>(form, "checkBox_additionData").Checked);
                Assert.Equal(1, Get<ComboBox>(form, "comboBox_model").SelectedIndex);
                Assert.Equal(new[] { 35, 20, 7.5m }, new[] { Value(form, "num_MinDuty"), Value(form, "num_PirDelayTime"), Value(form, "num_OnVoltage") });
                Assert.True(Get<RadioButton>(form, "radioButton_5Vsignal").Checked);
                Assert.False(Get<RadioButton>(form, "radioButton_10Vsignal").Checked);
                Assert.True(Get<CheckBox>(form, "checkBox_softStart").Checked);

                // Save writes to the open file without a dialog, replacing the key in place.
                OnDialog = null;
                // Changing one value after the load gives the save a single key to replace.
                SetValue(form, "num_Iout5", 55);
                Call(form, "tsMenuItem_save_Click");
                // Exactly one Iout5 line means the old line was overwritten, and IniFile reads the
                // new value from the DimSet section.
                Assert.Single(File.ReadAllLines(path), line => line.StartsWith("Iout5="));
                Assert.Equal("55", new INIFile.IniFile(path).ReadInivalue("DimSet", "Iout5"));
            }
            finally
            {
                Close(form);
                // The temp file is removed even when the test fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void FileWithoutAdditionDataOpensWithDefaults()
        {
            string path = Path.Combine(Path.GetTempPath(), "IrProgrammerOld.ini");
            string dim = "";
            for (int i = 1; i <= 5; i++)
                dim += "Hour" + i + "=2\nMinute" + i + "=10\nIout" + i + "=80\n";
            File.WriteAllText(path, "[Iset]\niEnable=1\nIr=2\nIo=1\n[DimSet]\ndEnable=1\n" + dim);
            MainForm form = Open();
            try
            {
                // The additional-data controls are moved off their defaults first, so the checks
                // after loading show that the load reset them.
                Check(form, "checkBox_additionData", true);
                Select(form, "comboBox_model", 0);
                SetValue(form, "num_MinDuty", 50);
                Get<RadioButton>(form, "radioButton_5Vsignal").Checked = true;
                Check(form, "checkBox_softStart", true);
                SetValue(form, "num_PirDelayTime", 100);
                SetValue(form, "num_OnVoltage", 12);
                Get<OpenFileDialog>(form, "openFileDialog1").FileName = path;
                OnDialog = d => Click(d, "Open");
                Call(form, "tsMenuItem_load_Click");

                Assert.Equal(2, Value(form, "num_Ir"));
                Assert.Equal(80, Value(form, "num_Iout4"));
                Assert.False(Get<CheckBox>(form, "checkBox_additionData").Checked);
                // With no additional data in the file, the model has no selection (-1) and the
                // extras return to 20, 5 and 5, 10 V signal and no soft start, with no message box
                // shown.
                Assert.Equal(-1, Get<ComboBox>(form, "comboBox_model").SelectedIndex);
                Assert.Equal(new[] { 20m, 5, 5 }, new[] { Value(form, "num_MinDuty"), Value(form, "num_PirDelayTime"), Value(form, "num_OnVoltage") });
                Assert.True(Get<RadioButton>(form, "radioButton_10Vsignal").Checked);
                Assert.False(Get<CheckBox>(form, "checkBox_softStart").Checked);
                Assert.Empty(Messages);
            }
            finally
            {
                Close(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void LanguageSwitchesCaptionsChartAndMessagesAndIsKept()
        {
            MainForm form = Open();
            object settings = Settings();
            try
            {
                // Switching to English changes button, label, menu and chart captions, and later
                // message boxes use English text.
                Call(form, "tsMenuItem_english_Click");
                Assert.Equal("Program", Text(form, "button_Prog"));
                Assert.Equal("Step 3", Text(form, "label6"));
                Assert.Equal("File", Get<ToolStripMenuItem>(form, "tsMenuItem_file").Text);
                Assert.Equal("Dimming Timing", Get<Chart>(form, "chart1").Titles[0].Text);
                Assert.Equal("Time (hours)", Get<Chart>(form, "chart1").ChartAreas[0].AxisX.Title);
                Check(form, "checkBox_Dim", false);
                Call(form, "button_Prog_Click");
                Assert.Equal(new[] { "No program items is selected. \n" }, Messages);
                Close(form);
                // Reloading the settings from their store after closing proves that the English
                // choice was saved, not just held in memory.
                settings.GetType().GetMethod("Reload").Invoke(settings, null);
                Assert.True((bool)settings.GetType().GetProperty("Language_en_checked").GetValue(settings));

                // Reopening with English set checks that the form starts in English. Switching
                // back then restores the Chinese captions and chart titles.
                form = Open(english: true);
                Assert.Equal("Read", Text(form, "button_Read"));
                Call(form, "tsMenuItem_chinese_Click");
                Assert.Equal("读取", Text(form, "button_Read"));
                Assert.Equal("调光时序图", Get<Chart>(form, "chart1").Titles[0].Text);
                Assert.Equal("时间（小时）", Get<Chart>(form, "chart1").ChartAreas[0].AxisX.Title);
            }
            finally
            {
                Close(form);
            }
            // Runs after the form closes, showing that the switch back to Chinese was saved as
            // well.
            settings.GetType().GetMethod("Reload").Invoke(settings, null);
            Assert.False((bool)settings.GetType().GetProperty("Language_en_checked").GetValue(settings));
        }

        [Fact]
        public void AdvancedWindowUnlocksAndShowsReceivedFrames()
        {
            MainForm form = Open();
            try
            {
                // Putting this exact phrase in the log before opening the Tools menu makes the
                // menu show the hidden advanced item and clears the log.
                Get<RichTextBox>(form, "msg").Text = "打开高级选项";
                Call(form, "tsMenuItem_tools_Click");
                Assert.True(Get<ToolStripMenuItem>(form, "tsMenuItem_advance").Available);
                Assert.Equal("", Text(form, "msg"));

                Call(form, "tsMenuItem_advance_Click");
                // The form keeps the advanced window in its private AdvForm field.
                FormAdvance advance = Get<FormAdvance>(form, "AdvForm");
                Assert.True(advance.Visible);
                // With receive enabled, the set-Io reply shows up in the window's text box as one
                // hex line.
                advance.checkBox_RxEn.Checked = true;
                Call(form, "button_setIo_Click");
                // The reply to Io 1023 (03 FF): length 7, flag, code 50|0x80, 03, FF, group sum, checksum.
                Assert.True(Until(() => Text(advance, "textBox_Rx") == "07 D8 B2 83 FF B4 B8\r\n"));
                advance.Close();
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void AboutBoxOpens()
        {
            MainForm form = Open();
            try
            {
                Call(form, "tsMenuItem_about_Click");
                // The about box is found among the open forms by type name, because its class has
                // no access modifier and is therefore internal.
                Form about = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "AboutBox1");
                Assert.True(about.Visible);
                // The product label shows the assembly title, or the file name without extension
                // when there is none.
                Assert.Equal("IrProgrammer", Text(about, "labelProductName"));
                about.Close();
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void DimmingScheduleRedrawsSnapsMinutesAndPresets()
        {
            MainForm form = Open();
            try
            {
                // Hour1 starts at 1, so with Hour2 at 3 and Minute1 snapped from 15 up to 20, the
                // periods start at 0, 4/3, 4/3 + 3 = 13/3, then 16/3, 19/3 and 22/3 hours.
                SetValue(form, "num_Hour2", 3);
                SetValue(form, "num_Iout3", 40);
                SetValue(form, "num_Minute1", 15);
                Assert.Equal(20, Value(form, "num_Minute1"));
                double[][] points = Points(form);
                Assert.Equal(new[] { 0, 4 / 3.0, 13 / 3.0, 16 / 3.0, 19 / 3.0, 22 / 3.0 }, points.Select(p => p[0]), new Near());
                // Each point carries the level of the period it starts, so Iout3's 40 sits on the
                // point at 13/3.
                Assert.Equal(new[] { 100.0, 100, 40, 100, 100, 100 }, points.Select(p => p[1]));

                // A first period of zero hours and zero minutes is drawn 0.00139 hours wide rather
                // than zero, and label_5S appears.
                SetValue(form, "num_Hour1", 0);
                SetValue(form, "num_Minute1", 0);
                Assert.True(Get<Label>(form, "label_5S").Visible);
                Assert.Equal(0.00139, Points(form)[1][0]);

                // The no-dimming button brings back one-hour periods at 100 and hides label_5S
                // again.
                Call(form, "button_noDim_Click");
                Assert.Equal(new[] { 0.0, 1, 2, 3, 4, 5 }, Points(form).Select(p => p[0]));
                Assert.All(Points(form), p => Assert.Equal(100, p[1]));
                Assert.False(Get<Label>(form, "label_5S").Visible);
            }
            finally
            {
                Close(form);
            }
        }

        /// <summary>
        /// Compares hours within 1e-9 because thirds cannot be stored exactly. The constant hash
        /// stops two values this comparer calls equal from hashing differently.
        /// </summary>
        class Near : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double a, double b) { return Math.Abs(a - b) < 1e-9; }
            public int GetHashCode(double a) { return 0; }
        }

        [Fact]
        public void IoAboveIrIsPulledBackWithTheCodesMessage()
        {
            MainForm form = Open();
            try
            {
                // Io is capped at Ir: 2.5 A is pulled back to 2 A, and lowering Ir to 1 A pulls Io
                // to 1 A. Each case shows its own message, recorded in order.
                Check(form, "checkBox_I", true);
                SetValue(form, "num_Ir", 2);
                SetValue(form, "num_Io", 2.5m);
                Assert.Equal(2, Value(form, "num_Io"));
                SetValue(form, "num_Ir", 1);
                Assert.Equal(1, Value(form, "num_Io"));
                Assert.Equal(new[] { "输出电流不能超过额定电流", "额定电流不能低于输出电流" }, Messages);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void PanelsFollowTheirBoxesAndTheModel()
        {
            MainForm form = Open();
            try
            {
                // Each panel is enabled by its own box, while the model only picks which
                // additional panel is visible: model 0 shows panel_addition_0, and model 1 shows
                // panel_addition_1.
                Check(form, "checkBox_I", true);
                Check(form, "checkBox_Dim", false);
                Check(form, "checkBox_additionData", true);
                Assert.True(Get<Panel>(form, "panel_Iset").Enabled);
                Assert.False(Get<Panel>(form, "panel_Dim").Enabled);
                Assert.True(Get<Panel>(form, "panel_additionData").Enabled);
                Select(form, "comboBox_model", 0);
                Assert.True(Get<Panel>(form, "panel_addition_0").Visible);
                Assert.False(Get<Panel>(form, "panel_addition_1").Visible);
                Select(form, "comboBox_model", 1);
                Assert.False(Get<Panel>(form, "panel_addition_0").Visible);
                Assert.True(Get<Panel>(form, "panel_addition_1").Visible);
                Check(form, "checkBox_I", false);
                Check(form, "checkBox_additionData", false);
                Assert.False(Get<Panel>(form, "panel_Iset").Enabled);
                Assert.False(Get<Panel>(form, "panel_additionData").Enabled);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void ReceiveRecordsOnlyWholeFramesWithTheirChecksum()
        {
            MainForm form = Open();
            try
            {
                // Reaches the private byte buffer of the form's serial port object and the
                // comRxTable the form fills, so frames can be fed in directly.
                object port = Get<object>(form, "com");
                System.Collections.Generic.List<byte> buffer = Get<System.Collections.Generic.List<byte>>(port, "buffer");
                byte[,] rx = Get<byte[,]>(form, "comRxTable");
                // Appends the bytes under a lock on the buffer, then calls the receive handler
                // directly with a null event argument, as if the port had raised it.
                Action<byte[]> receive = bytes =>
                {
                    lock (buffer) buffer.AddRange(bytes);
                    form.GetType().GetMethod("com_DataReceived", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { port, null });
                };
                // Reply for code 50 (Io) with data 01 02: wrong checksum, a byte without bit 7, then whole.
                receive(new byte[] { 0x02, 0x87, 0xC8, 0xB2, 0x81, 0x82, 0xB5, 0xC7, 0x0D });
                receive(new byte[] { 0x02, 0x87, 0xC8, 0xB2, 0x01, 0x82, 0xB5, 0xC6, 0x0D });
                // Neither broken frame reaches the table, so row 0 stays zero.
                Assert.Equal(0, rx[0, 0]);
                receive(new byte[] { 0x02, 0x87, 0xC8, 0xB2, 0x81, 0x82, 0xB5, 0xC6, 0x0D });
                // The whole frame fills row 0, with its last two entries being the data bytes 01
                // and 02.
                Assert.Equal(new byte[] { 1, 1, 2 }, new[] { rx[0, 0], rx[0, 1], rx[0, 2] });
            }
            finally
            {
                Close(form);
            }
        }
    }
}

// One test per job of the form, run against the LED driver stand-in (stubs/LedDriverDevice) at COM3.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static WindowsApplication2.Tests.Ui;
using static FormDriver;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Shares the driver fixture, so these tests run one at a time against the same device on COM3.
    /// </summary>
    [Collection("driver")]
    public class JobTests : IDisposable
    {
        Window_LED_Programer form;

        /// <summary>
        /// Each test opens its own form; Dispose closes it and the message-box timer unless the
        /// test has already done so and set form to null.
        /// </summary>
        public void Dispose()
        {
            if (form != null)
                Close(form);
        }

        /// <summary>
        /// Selects by item text; IndexOf returns -1 for text that is not an item, which clears the
        /// selection.
        /// </summary>
        static void SelectText(object form, string combo, string text)
        {
            ComboBox box = Get<ComboBox>(form, combo);
            box.SelectedIndex = box.Items.IndexOf(text);
        }

        [Fact]
        public void ConnectFindsTheDriverAndReadsItsParametersAndRecord()
        {
            form = Open();
            Assert.Equal(1, Get<byte>(form, "flag_connect_status"));
            Assert.Equal((int)Get<ulong>(form, "driver_model"), Get<ComboBox>(form, "comboBox_model").SelectedIndex);
            Assert.Equal("65", Text(form, "textBox_current_temp"));
            Assert.Equal("3", Text(form, "textBox_gwcs"));
            Assert.Equal("4660", Text(form, "textBox_work_time_Y"));
            Assert.Equal("007", Text(form, "textBox_vesion_high"));
            Assert.Equal("Succeed", Text(form, "label_connect_status"));
            // Clearing the version box makes the wait below see the reconnect's own read rather
            // than the old text.
            SetText(form, "textBox_vesion", "");
            Call(form, "button_reconnect_Click");
            Assert.True(Until(() => Text(form, "textBox_vesion") == "2.3"));
            Assert.Equal("COM3", Text(form, "comboBox_com"));
        }

        [Fact]
        public void ConnectButtonClosesAndOpensThePortAndTheBaudBoxSetsTheRate()
        {
            form = Open();
            // serialPort1 is reached through reflection, so its properties are read by name.
            object port = Get<object>(form, "serialPort1");
            Func<string, object> prop = name => port.GetType().GetProperty(name).GetValue(port);
            // The first click closes the port and enables the baud box; the second click reopens
            // the port at the rate chosen in between.
            Click(form, "button_connect");
            Assert.False((bool)prop("IsOpen"));
            Assert.Equal("COM is closed", Text(form, "label_connect_status"));
            Assert.True(Get<ComboBox>(form, "comboBox_boud").Enabled);
            SelectText(form, "comboBox_boud", "19200");
            Assert.Equal(19200, prop("BaudRate"));
            Click(form, "button_connect");
            Assert.True((bool)prop("IsOpen"));
            Assert.Equal("COM is open", Text(form, "label_connect_status"));
            Assert.Equal("Disconnect", Text(form, "button_connect"));
        }

        [Fact]
        public void ChoosingSeriesAndModelShowsItsRatingsAndDefaults()
        {
            form = Open();
            // Choosing series 1 alone loads model 0's OTP value. Choosing model 1 then refills
            // every rating box from the [1, 1] entries of the tables.
            Select(form, "comboBox_series", 1);
            Assert.Equal(Convert.ToString(Get<byte[,]>(form, "otp_buf")[1, 0]), Text(form, "textBox_OTP"));
            Select(form, "comboBox_model", 1);
            Assert.Equal(Get<ushort[]>(form, "model_count")[1], Get<ComboBox>(form, "comboBox_model").Items.Count);
            Assert.Equal(Get<string[,]>(form, "model_buf")[1, 1], Text(form, "comboBox_model"));
            float[,] maxI = Get<float[,]>(form, "max_I_buf");
            Assert.Equal("I:" + maxI[1, 1] + "A  U:" + Get<float[,]>(form, "max_U_buf")[1, 1] + "V  P:" + Get<float[,]>(form, "max_P_buf")[1, 1] + "W", Text(form, "label_text_IUP"));
            Assert.Equal(Convert.ToString(maxI[1, 1]), Text(form, "textBox_Max100_I"));
            Assert.Equal(Convert.ToString(Get<float[,]>(form, "def_I_buf")[1, 1]), Text(form, "textBox_Set100_I"));
            Assert.Equal(Convert.ToString(Get<byte[,]>(form, "otp_buf")[1, 1]), Text(form, "textBox_OTP"));
            Assert.Equal(Convert.ToString(Get<byte[,]>(form, "min_I_buf")[1, 1]), Text(form, "textBox_min_value"));
            Assert.Equal(Get<byte[,]>(form, "off_or_no")[1, 1] != 0, Checked(form, "checkBox_output_off_enable"));
            Assert.NotNull(Get<PictureBox>(form, "pictureBox_dim_curve").Image);
        }

        [Fact]
        public void AFourthSeriesShowsItsOwnValues()
        {
            // Driver_model.txt in the working directory is the model file the form reads at
            // start-up. The finally block puts the shipped copy back even when an assert fails.
            string shipped = File.ReadAllText("Driver_model.txt");
            try
            {
                // The trailing '*' is stripped, and '#' opens a fourth series named on its own
                // line, followed by one model line ending in '*'. The asserts read this model's
                // 100 as OTP, 450 as maximum current and 6 as off value.
                File.WriteAllText("Driver_model.txt", shipped.TrimEnd().TrimEnd('*') + "#\nLDD,\nLDD20-350,20,60,450,350,20,8,1,1,1,6,9,100,30*\n");
                form = Open();
                // Index 3 is the fourth series.
                Select(form, "comboBox_series", 3);
                Assert.Equal("100", Text(form, "textBox_OTP"));
                Assert.Equal("450", Text(form, "textBox_Max100_I"));
                Assert.Equal("6", Text(form, "textBox_off_value"));
            }
            finally
            {
                File.WriteAllText("Driver_model.txt", shipped);
            }
        }

        [Fact]
        public void ReadDriverShowsWhatWasWritten()
        {
            form = Open();
            // Ticking every update box makes the write include each group that is changed below.
            foreach (string update in new[] { "current_settings", "min_current", "cut_off_settings", "dimming_mode", "time_dimming", "OTP_value", "dimming_vol", "up_pull" })
                Check(form, "checkBox_update_" + update, true);
            // Half of the model's maximum current keeps the set current in range.
            SetText(form, "textBox_Set100_I", Convert.ToString(Convert.ToInt32(Text(form, "textBox_Max100_I")) / 2));
            string current = Text(form, "textBox_Set100_I");
            SetText(form, "textBox_min_value", "15");
            Check(form, "checkBox_output_off_enable", true);
            SetText(form, "textBox_off_value", "6");
            SetText(form, "textBox_on_value", "9");
            Check(form, "checkBox_Dim_timer", true);
            Check(form, "checkBox_time_ctr2", true);
            SetValue(form, "numericUpDown_time_ctr_H2", 5);
            SetValue(form, "numericUpDown_time_ctr_M2", 30);
            SetValue(form, "numericUpDown_time_ctr_P2", 80);
            SetText(form, "textBox_OTP", "95");
            SelectText(form, "comboBox_dimming_vol", "0--5V");
            Check(form, "checkBox_enable_opposite", true);
            Check(form, "checkBox_enable_compensate", true);
            SetText(form, "textBox_kH14", "40");
            SetText(form, "textBox_IP14", "19");
            // A successful write shows as "Succeed：1 次" in the program-count box.
            Call(form, "button_configure_param_Click");
            Assert.True(Until(() => Text(form, "tb_progrmTimes") == "Succeed：1 次"));

            // Defaults and different voltage and line choices overwrite the form, so only a read
            // from the device can bring the written values back.
            Call(form, "button_restore_defaults_Click");
            SelectText(form, "comboBox_dimming_vol", "0--10V");
            Check(form, "checkBox_Dim_line", true);
            SetText(form, "textBox_vesion", "");
            Call(form, "button_read_driver_Click");
            Assert.True(Until(() => Text(form, "textBox_vesion") == "2.3"));
            Assert.Equal(current, Text(form, "textBox_Set100_I"));
            Assert.Equal("15", Text(form, "textBox_min_value"));
            Assert.Equal("6", Text(form, "textBox_off_value"));
            Assert.Equal("9", Text(form, "textBox_on_value"));
            Assert.True(Checked(form, "checkBox_Dim_timer"));
            Assert.Equal(5, Value(form, "numericUpDown_time_ctr_H2"));
            Assert.Equal(30, Value(form, "numericUpDown_time_ctr_M2"));
            Assert.Equal(80, Value(form, "numericUpDown_time_ctr_P2"));
            Assert.Equal("95", Text(form, "textBox_OTP"));
            Assert.Equal("0--5V", Text(form, "comboBox_dimming_vol"));
            Assert.True(Checked(form, "checkBox_enable_opposite"));
            Assert.True(Checked(form, "checkBox_enable_compensate"));
            Assert.Equal("40", Text(form, "textBox_kH14"));
            Assert.Equal("19", Text(form, "textBox_IP14"));
            // The temperature reading is unaffected by the write.
            Assert.Equal("65", Text(form, "textBox_current_temp"));
        }

        [Fact]
        public void ReadAndConnectUnderTheSecondSeriesShowThatSeriesModel()
        {
            form = Open();
            Select(form, "comboBox_series", 1);
            Select(form, "comboBox_model", 1);
            Check(form, "checkBox_update_current_settings", true);
            // 1600 is written while series 1, model 1 is selected.
            SetText(form, "textBox_Set100_I", "1600");
            Call(form, "button_configure_param_Click");
            Assert.True(Until(() => Text(form, "tb_progrmTimes") == "Succeed：1 次"));

            // Both the read button and a full reconnect must switch the form back to series 1's
            // model, even though model 0 is selected before each one.
            foreach (string connect in new[] { "button_read_driver_Click", "button_reconnect_Click" })
            {
                Select(form, "comboBox_model", 0);
                SetText(form, "textBox_vesion", "");
                Call(form, connect);
                Assert.True(Until(() => Text(form, "textBox_vesion") == "2.3"));
                Assert.Equal("LDB150-3000", Text(form, "comboBox_model"));
                Assert.Equal("4000", Text(form, "textBox_Max100_I"));
                Assert.Equal("1600", Text(form, "textBox_Set100_I"));
            }
        }

        [Fact]
        public void ConfigureRefusesACurrentAboveTheMaximumAndSendsNothing()
        {
            form = Open();
            // One above ed_I in the max-current box makes configure refuse before anything is
            // sent, so flag_send and the program count both stay 0.
            SetText(form, "textBox_Max_I", Convert.ToString(Get<float>(form, "ed_I") + 1));
            Call(form, "button_configure_param_Click");
            Assert.True(Shown("Error:Set current > Max current"));
            Assert.Equal(0, Get<ushort>(form, "flag_send"));
            Assert.Equal(0u, Get<uint>(form, "u32ProgramTimes"));
        }

        [Fact]
        public void DownloadToTheOfflineProgrammerSucceeds()
        {
            form = Open();
            Call(form, "button_load_to_scslq_Click");
            // flag_send is 13 straight after the call, and completion shows in the program-count
            // box.
            Assert.Equal(13, Get<ushort>(form, "flag_send"));
            Assert.True(Until(() => Text(form, "tb_progrmTimes") == "Succeed：1 次"));
        }

        [Fact]
        public void WorkLogRequestEndsInTheCodesTimeout()
        {
            // The code sends 'T' but waits for send_long (15) + 29 bytes after an 11-byte echo and has no decoder for
            // the reply: the request ends in its timeout text.
            form = Open();
            Call(form, "button_read_system_param_Click_1");
            Assert.True(Until(() => Text(form, "label_connect_status") == "Time out,read failed"));
        }

        [Fact]
        public void SavedConfigurationComesBackOnImport()
        {
            form = Open();
            string file = Path.GetFullPath("saved.bin");
            // 50 below ed_I keeps the maximum current in range.
            SetText(form, "textBox_Max_I", Convert.ToString(Get<float>(form, "ed_I") - 50));
            string current = Text(form, "textBox_Max_I");
            SetText(form, "textBox_off_value", "8");
            SetText(form, "textBox_on_value", "12");
            SetValue(form, "numericUpDown_time_ctr_H1", 9);
            SetText(form, "textBox_kH2", "13");
            SelectText(form, "comboBox_dimming_vol", "0--9V");
            Get<SaveFileDialog>(form, "saveFileDialog1").FileName = file;
            // FileOk is invoked directly with the file name preset, so no dialog appears.
            Call(form, "saveFileDialog1_FileOk", new CancelEventArgs());
            Assert.Equal("Save Success", Text(form, "label_connect_status"));
            // A saved configuration is exactly SAVE_LENTH_MAX (96) bytes long.
            Assert.Equal(Window_LED_Programer.SAVE_LENTH_MAX, new FileInfo(file).Length);

            // Defaults and a different voltage range wipe the edited values, so the import has
            // something to restore.
            Call(form, "button_restore_defaults_Click");
            SelectText(form, "comboBox_dimming_vol", "0--10V");
            Get<OpenFileDialog>(form, "openFileDialog1").FileName = file;
            Call(form, "openFileDialog1_FileOk", new CancelEventArgs());
            Assert.True(Shown("Import success"));
            Assert.Equal(current, Text(form, "textBox_Max_I"));
            Assert.Equal("8", Text(form, "textBox_off_value"));
            Assert.Equal("12", Text(form, "textBox_on_value"));
            Assert.Equal(9, Value(form, "numericUpDown_time_ctr_H1"));
            Assert.Equal("13", Text(form, "textBox_kH2"));
            Assert.Equal("0--9V", Text(form, "comboBox_dimming_vol"));

            // A box that does not parse stops the save and leaves the saved file as it was.
            byte[] saved = File.ReadAllBytes(file);
            string set100 = Text(form, "textBox_Set100_I");
            SetText(form, "textBox_Set100_I", "x");
            Call(form, "saveFileDialog1_FileOk", new CancelEventArgs());
            Assert.Equal(saved, File.ReadAllBytes(file));
            SetText(form, "textBox_Set100_I", set100);
            // A du of 300 is the second value the save must turn down, leaving the file
            // byte-for-byte unchanged.
            SetText(form, "textBox_du", "300");
            Call(form, "saveFileDialog1_FileOk", new CancelEventArgs());
            Assert.Equal(saved, File.ReadAllBytes(file));
        }

        [Fact]
        public void ImportRefusesAFileWithAWrongChecksumOrLength()
        {
            form = Open();
            string file = Path.GetFullPath("bad.bin");
            Get<SaveFileDialog>(form, "saveFileDialog1").FileName = file;
            Call(form, "saveFileDialog1_FileOk", new CancelEventArgs());
            byte[] bytes = File.ReadAllBytes(file);
            // Changing the last byte makes the checksum no longer match, so the import must show
            // "File error" and then "Import fail".
            bytes[bytes.Length - 1]++;
            File.WriteAllBytes(file, bytes);
            Get<OpenFileDialog>(form, "openFileDialog1").FileName = file;
            Call(form, "openFileDialog1_FileOk", new CancelEventArgs());
            Assert.True(Shown("Import fail"));
            Assert.Contains("File error", Messages);
            Messages.Clear();
            // A 20-byte file is shorter than SAVE_LENTH_MAX and must be refused as well.
            File.WriteAllBytes(file, new byte[20]);
            Call(form, "openFileDialog1_FileOk", new CancelEventArgs());
            Assert.True(Shown("Import fail"));
        }

        [Fact]
        public void RestoreDefaultsButtonsResetTheirGroups()
        {
            form = Open();
            // The selected series and model index the table entries the reset boxes are checked
            // against.
            ushort series = Get<ushort>(form, "selected_series"), model = Get<ushort>(form, "selected_model");
            SetText(form, "textBox_OTP", "111");
            SetValue(form, "numericUpDown_time_ctr_H1", 1);
            SetText(form, "textBox_IP1", "5");
            // The main defaults button resets every group: OTP and set current come from the model
            // tables, step 1 hours become 7 and IP1 becomes 1.
            Click(form, "button_restore_defaults");
            Assert.Equal(Convert.ToString(Get<byte[,]>(form, "otp_buf")[series, model]), Text(form, "textBox_OTP"));
            Assert.Equal(Convert.ToString(Get<float[,]>(form, "def_I_buf")[series, model]), Text(form, "textBox_Set100_I"));
            Assert.Equal(7, Value(form, "numericUpDown_time_ctr_H1"));
            Assert.Equal("1", Text(form, "textBox_IP1"));

            // Each group's own button resets only that group: off value index 4, step 2 power 50,
            // du 90 with protect voltage ed_U / 10 cast to short, and kH1 back to 10.
            Select(form, "comboBox_off_value", 0);
            Click(form, "button_DIM_defaults");
            Assert.Equal(4, Get<ComboBox>(form, "comboBox_off_value").SelectedIndex);
            SetValue(form, "numericUpDown_time_ctr_P2", 20);
            Click(form, "button_timing_dim_defaults");
            Assert.Equal(50, Value(form, "numericUpDown_time_ctr_P2"));
            SetText(form, "textBox_du", "1");
            Click(form, "button_protection_defaults");
            Assert.Equal("90", Text(form, "textBox_du"));
            Assert.Equal(Convert.ToString((short)(Get<float>(form, "ed_U") / 10)), Text(form, "textBox_protect_V"));
            SetText(form, "textBox_kH1", "50");
            Click(form, "button_defaults");
            Assert.Equal("10", Text(form, "textBox_kH1"));
        }

        [Fact]
        public void LanguageButtonTogglesCaptionsAndKeepsTheChoice()
        {
            form = Open();
            Assert.Equal("Series", Text(form, "label_product_series"));
            Call(form, "button_language_Click");
            Assert.NotEqual("Series", Text(form, "label_product_series"));
            // After one toggle the captions are in Chinese, including the read button.
            Assert.Equal("读取驱动", Text(form, "button_read_driver"));
            Close(form);
            form = null;
            // A fresh Settings instance loads the stored user settings, so this checks that the
            // language choice was saved when the form closed.
            object saved = Activator.CreateInstance(Settings().GetType());
            Assert.Equal((byte)1, saved.GetType().GetProperty("flag_language_save").GetValue(saved));
            form = Open(1);
            Call(form, "button_language_Click");
            Assert.Equal("Series", Text(form, "label_product_series"));
        }

        [Fact]
        public void CurvesAreDrawnOnTheirPages()
        {
            form = Open();
            // The Paint handler only flags the drawing, so the wait checks that the counter
            // returns to 0.
            Call(form, "tabPage1_Paint", new PaintEventArgs(form.CreateGraphics(), Rectangle.Empty));
            Assert.True(Until(() => Get<byte>(form, "flag_count_paint_tabPage1") == 0));
            Get<TabControl>(form, "tabControl2").SelectedTab = Get<TabPage>(form, "tabPage2_2");
            Click(form, "button_timing_dim_defaults");
            // Looping widens the chart to 30 hours, so the last hour label reads 30. Turning
            // looping off brings back the 15-hour scale for the default steps.
            Check(form, "checkBox_circulate", true);
            Assert.True(Until(() => Text(form, "label_time_H15") == "30"));
            Check(form, "checkBox_circulate", false);
            Assert.True(Until(() => Text(form, "label_time_H15") == "15"));
            // The top label of the dimming-curve scale follows the chosen voltage range.
            SelectText(form, "comboBox_dimming_vol", "0--3.3V");
            Assert.Equal("3.3", Text(form, "label_dim_curve6"));
            SelectText(form, "comboBox_dimming_vol", "0--5V");
            Assert.Equal("5", Text(form, "label_dim_curve6"));
            Call(form, "panel2_Paint", new PaintEventArgs(form.CreateGraphics(), Rectangle.Empty));
            Assert.StartsWith(Convert.ToString(Get<float>(form, "zx_U")) + " - ", Text(form, "label_Vo"));
        }

        [Fact]
        public void TimerDimmingStepsAndAdaptiveModes()
        {
            form = Open();
            // Line dimming disables the timer-dimming group, and timer dimming enables it again.
            Check(form, "checkBox_Dim_line", true);
            Assert.False(Get<GroupBox>(form, "groupBox_traditional_timing_program").Enabled);
            Check(form, "checkBox_Dim_timer", true);
            Assert.True(Get<GroupBox>(form, "groupBox_traditional_timing_program").Enabled);
            Click(form, "button_timing_dim_defaults");
            // With a default duration of 12 hours, turning on adaptive duration makes step 1 6 h 0
            // min and step 2 3 h.
            SetValue(form, "numericUpDown_defualt_H", 12);
            Check(form, "checkBox_Enable_Adaptive_duration", true);
            Assert.Equal(6, Value(form, "numericUpDown_time_ctr_H1"));
            Assert.Equal(0, Value(form, "numericUpDown_time_ctr_M1"));
            Assert.Equal(3, Value(form, "numericUpDown_time_ctr_H2"));

            Check(form, "checkBox_update_time_dimming", true);
            Assert.True(Get<GroupBox>(form, "groupBox_adaptPercent").Enabled);
            Check(form, "checkBox_enable__middnight", true);
            Assert.True(Get<GroupBox>(form, "groupBox_midnight").Enabled);
            // The midnight and start times are parsed from the combo text into the byte fields
            // checked below.
            SelectText(form, "comboBox_MiddTime", "23:30");
            SelectText(form, "comboBox_initrailTime_Hour", "9");
            SelectText(form, "comboBox_initrailTime_Minute", "15");
            Assert.Equal(23, Get<byte>(form, "MiddHour"));
            Assert.Equal(30, Get<byte>(form, "MiddMinu"));
            Assert.Equal(9, Get<byte>(form, "StartHour"));
            Assert.Equal(15, Get<byte>(form, "StartMinu"));
        }

        [Fact]
        public void LeavingABoxWithOutOfRangeInputResetsIt()
        {
            form = Open();
            ushort s = Get<ushort>(form, "selected_series"), m = Get<ushort>(form, "selected_model");
            // An OTP of 200 is reset to 90 when the box is left. The other out-of-range boxes fall
            // back to the selected model's table values.
            SetText(form, "textBox_OTP", "200");
            Call(form, "textBox_OTP_Leave_2");
            Assert.Equal("90", Text(form, "textBox_OTP"));
            SetText(form, "textBox_min_value", "150");
            Call(form, "textBox_min_value_Leave");
            Assert.Equal(Convert.ToString(Get<byte[,]>(form, "min_I_buf")[s, m]), Text(form, "textBox_min_value"));
            SetText(form, "textBox_off_value", "60");
            Call(form, "textBox_off_value_Leave_1");
            Assert.Equal(Convert.ToString(Get<byte[,]>(form, "off_I_buf")[s, m]), Text(form, "textBox_off_value"));
            SetText(form, "textBox_on_value", "80");
            Call(form, "textBox_on_value_Leave_1");
            Assert.Equal(Convert.ToString(Get<byte[,]>(form, "on_I_buf")[s, m]), Text(form, "textBox_on_value"));
            // A set current that does not parse also falls back to def_I_buf.
            SetText(form, "textBox_Set100_I", "x");
            Call(form, "textBox_Set100_I_Leave");
            Assert.Equal(Convert.ToString(Get<float[,]>(form, "def_I_buf")[s, m]), Text(form, "textBox_Set100_I"));
        }
    }
}

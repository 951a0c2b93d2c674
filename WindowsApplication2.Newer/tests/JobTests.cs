// One test per job of the LED programmer's newer edition, run against the driver stand-in, plus the rules those jobs
// rest on.
using System;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static WindowsApplication2.Tests.Ui;
using static FormDriver;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Every test here shares the DriverFixture link with StartTests through the "driver"
    /// collection, and the assembly turns off parallel runs, so only one form talks to COM3 at a
    /// time. Each test opens the form with Ui.Open, which waits for "Connected" and flag_send 0.
    /// Each test closes it in a finally block, so the message-box timer is disposed even when an
    /// assertion fails.
    /// </summary>
    [Collection("driver")]
    public class JobTests
    {
        [Fact]
        public void StartFindsTheDriverReconnectsAndReportsNoPort()
        {
            Window_LED_Programer form = Open();
            try
            {
                // The port chosen at start is the one DriverFixture links as COM3 in the working
                // directory.
                Assert.Equal("COM3", Get<ComboBox>(form, "comboBox_com").Text);
                // Blanking the status label first means the wait below passes only if the
                // reconnect writes "Connected" again, not because Open left it there.
                SetText(form, "text_connect", "");
                Call(form, "button_reconnect_Click");
                Assert.True(Until(() => Text(form, "text_connect") == "Connected"));

                string cwd = Directory.GetCurrentDirectory();
                // Temp has no COM3 link, so a reconnect run from there finds no port.
                Directory.SetCurrentDirectory(Path.GetTempPath());
                try
                {
                    Call(form, "button_reconnect_Click");
                }
                finally
                {
                    // The directory is restored before any assertion, so a failure cannot leave
                    // later tests reading Driver_model.txt, or looking for COM3, in the wrong
                    // folder.
                    Directory.SetCurrentDirectory(cwd);
                }
                // Shown waits for the timer to read and close the "No Port" box, then pumps a
                // little longer.
                Assert.True(Shown("No Port"));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void TripleClickShowsManualConnectDisconnectAndBaud()
        {
            Window_LED_Programer form = Open();
            try
            {
                ComboBox baud = Get<ComboBox>(form, "comboBox_boud");
                // Records whether the baud box starts hidden, so the check after the clicks holds
                // whichever way it began.
                bool hidden = !baud.Visible;
                // The first two clicks each wait for the form's click counter to pass 16 before
                // the next click. The third click is not waited on.
                for (int click = 0; click < 3; click++)
                {
                    Call(form, "Window_LED_Programer_Click");
                    if (click < 2)
                        Assert.True(Until(() => form.click_form_count > 16));
                }
                // Visible now equals the starting value of hidden, so the three clicks flipped the
                // box's visibility.
                Assert.Equal(hidden, baud.Visible);

                // The port is read as a plain object, and its IsOpen and BaudRate are read through
                // Prop.
                object port = Get<object>(form, "serialPort1");
                // Open has already connected, so this first click closes the port and sets the
                // caption to "Connect".
                Call(form, "button_connect_Click");
                Assert.False((bool)Prop(port, "IsOpen"));
                Assert.Equal("Connect", Text(form, "button_connect"));
                baud.SelectedIndex = baud.Items.Count - 1;
                // Choosing a rate while the port is closed applies it to the port at once.
                Assert.Equal(Convert.ToInt32(baud.Text), Prop(port, "BaudRate"));
                Call(form, "button_connect_Click");
                Assert.True((bool)Prop(port, "IsOpen"));
                Assert.Equal("Disconnect", Text(form, "button_connect"));
                // The second click reopens the port, and the baud box stays disabled while
                // connected.
                Assert.False(baud.Enabled);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void SeriesAndModelShowTheirRatings()
        {
            // Same parse as StartTests: all whitespace is stripped, text after the first '*' is
            // dropped, and '#' splits the series.
            string[] series = Regex.Replace(File.ReadAllText("Driver_model.txt"), @"\s", "").Split('*')[0].Split('#');
            int s = series.Length - 1;
            // Skipping to just past the first comma drops the series name. The trailing ';' is
            // trimmed so Split yields no empty last model. Each model then reads
            // MODEL,P,U,I,DEF_I.
            string[] models = series[s].Substring(series[s].IndexOf(',') + 1).TrimEnd(';').Split(';');
            int m = models.Length - 1;
            string[] v = models[m].Split(',');
            Window_LED_Programer form = Open();
            try
            {
                // Selecting series 0 first makes the move to series s a real change, even when the
                // last series is already selected at start.
                Select(form, "comboBox_series", 0);
                Select(form, "comboBox_series", s);
                Select(form, "comboBox_model", m);
                Assert.Equal(v[0], Get<ComboBox>(form, "comboBox_model").Text);
                // float.Parse followed by Convert.ToString gives the text the form shows. For a
                // model "M2,20,36,500,350" the label is "I:500mA  U:36V  P:20W", the rated current
                // field gets "500" and Max_I gets "350".
                Assert.Equal("I:" + Convert.ToString(float.Parse(v[3])) + "mA  U:" + Convert.ToString(float.Parse(v[2])) + "V  P:" + Convert.ToString(float.Parse(v[1])) + "W", Text(form, "label_text_IUP"));
                Assert.Equal(Convert.ToString(float.Parse(v[3])), Text(form, "textBox_edcuurent"));
                Assert.Equal(Convert.ToString(float.Parse(v[4])), Text(form, "textBox_Max_I"));
                // Choosing a model also puts an image into the min-value picture box.
                Assert.NotNull(Get<PictureBox>(form, "pictureBox_min_value").Image);
            }
            finally
            {
                Close(form);
            }
        }

        // Fills every field the configure frame carries with values other than the defaults.
        static void FillForm(Window_LED_Programer form)
        {
            ComboBox series = Get<ComboBox>(form, "comboBox_series");
            // The last series and its last model give values unlike the defaults, which start at
            // series 0.
            Select(form, "comboBox_series", series.Items.Count - 1);
            ComboBox model = Get<ComboBox>(form, "comboBox_model");
            Select(form, "comboBox_model", model.Items.Count - 1);
            // Half of ed_I, truncated to a whole number, keeps Max_I below ed_I. For example, ed_I
            // 700 gives "350".
            SetText(form, "textBox_Max_I", Convert.ToString((int)(form.ed_I / 2)));
            Check(form, "checkBox_Dim_line", true);
            Check(form, "checkBox_Dim_timer", true);
            Check(form, "checkBox_soft_start", true);
            ComboBox soft = Get<ComboBox>(form, "comboBox_soft_start_value");
            // Searches down from the seventh item, or the last if there are fewer, for a single
            // digit 1 to 9 that differs from the current text, so the soft-start value really
            // changes. If no item qualifies, the value is left as it is.
            for (int i = Math.Min(soft.Items.Count, 7) - 1; i >= 0; i--)
                if (soft.Items[i].ToString() != soft.Text && Regex.IsMatch(soft.Items[i].ToString(), @"^[1-9]$"))
                {
                    soft.SelectedIndex = i;
                    break;
                }
            Check(form, "checkBox_sense_direction", true);
            // Unchecked here because being checked is the default state this fill must differ
            // from.
            Check(form, "checkBox_enable_up", false);
            Select(form, "comboBox_DIM_gear", 0);
            Check(form, "checkBox_output_off_enable", true);
            SetText(form, "textBox_min_value", "20");
            SetText(form, "textBox_off_value", "10");
            SetText(form, "textBox_on_value", "30");
            Check(form, "checkBox_circulate", true);
            Select(form, "comboBox_gradual_change", 3);
            Check(form, "checkBox_time_ctr3", true);
            Check(form, "checkBox_time_ctr0", true);
            // Sets three steps of hours, minutes and percent (H, M, P for 1 to 3), plus step 0
            // with S0 and P0.
            SetValue(form, "numericUpDown_time_ctr_H1", 2);
            SetValue(form, "numericUpDown_time_ctr_M1", 30);
            SetValue(form, "numericUpDown_time_ctr_P1", 80);
            SetValue(form, "numericUpDown_time_ctr_H2", 0);
            SetValue(form, "numericUpDown_time_ctr_M2", 45);
            SetValue(form, "numericUpDown_time_ctr_P2", 60);
            SetValue(form, "numericUpDown_time_ctr_H3", 1);
            SetValue(form, "numericUpDown_time_ctr_M3", 0);
            SetValue(form, "numericUpDown_time_ctr_P3", 40);
            SetValue(form, "numericUpDown_time_ctr_S0", 5);
            SetValue(form, "numericUpDown_time_ctr_P0", 50);
            Check(form, "checkBox_enable_compensate", true);
            // Compensation points 1 to 14 get kH = 5·i, from 5 up to 70, and IP = i.
            for (int i = 1; i <= 14; i++)
            {
                SetText(form, "textBox_kH" + i, Convert.ToString(5 * i));
                SetText(form, "textBox_IP" + i, Convert.ToString(i));
            }
        }

        // The fields FillForm sets, as a user reads them.
        static string Fields(Window_LED_Programer form)
        {
            string text = "";
            // Text fields and combo boxes are compared by their shown text.
            foreach (string name in new[] { "comboBox_series", "comboBox_model", "textBox_Max_I", "comboBox_soft_start_value", "comboBox_DIM_gear", "textBox_min_value", "textBox_off_value", "textBox_on_value", "comboBox_gradual_change" })
                text += name + "=" + Text(form, name) + " ";
            // Besides the checks FillForm sets, this list covers compatible signal dimming,
            // adaptive duration and timer steps 1, 2 and 4. The form's own changes to those also
            // count in the comparison.
            foreach (string name in new[] { "checkBox_Dim_line", "checkBox_Dim_timer", "checkBox_soft_start", "checkBox_sense_direction", "checkBox_enable_up", "checkBox_output_off_enable", "checkBox_circulate", "checkBox_compatible_signal_dimming", "checkBox_Enable_Adaptive_duration", "checkBox_enable_compensate", "checkBox_time_ctr0", "checkBox_time_ctr1", "checkBox_time_ctr2", "checkBox_time_ctr3", "checkBox_time_ctr4" })
                text += name + "=" + Checked(form, name) + " ";
            // The numeric boxes are named by suffix, for example "H1" reads
            // numericUpDown_time_ctr_H1.
            foreach (string name in new[] { "H1", "M1", "P1", "H2", "M2", "P2", "H3", "M3", "P3", "S0", "P0" })
                text += name + "=" + Value(form, "numericUpDown_time_ctr_" + name) + " ";
            for (int i = 1; i <= 14; i++)
                text += "kH" + i + "=" + Text(form, "textBox_kH" + i) + " IP" + i + "=" + Text(form, "textBox_IP" + i) + " ";
            // Everything is joined into one string, so a single Assert.Equal compares all fields
            // and shows the first difference.
            return text;
        }

        /// <summary>
        /// Pushes the shown fields back to defaults, so a read from the driver has to rewrite them.
        /// Restore defaults resets the series to 0 and soft start to off, and protection defaults
        /// reset textBox_du to 90.
        /// </summary>
        static void AllDefaults(Window_LED_Programer form)
        {
            Call(form, "button_restore_defaults_Click");
            Call(form, "button_protection_defaults_Click");
        }

        [Fact]
        public void ReadDriverShowsEveryFieldConfigured()
        {
            Window_LED_Programer form = Open();
            try
            {
                FillForm(form);
                string written = Fields(form);
                Call(form, "button_configure_param_Click");
                // The joined messages become the failure text, so an error box shows up in the
                // test output.
                Assert.True(Shown("Succeed"), string.Join("|", Messages));
                AllDefaults(form);
                // Without this check the read-back comparison could pass just because nothing
                // changed on screen.
                Assert.NotEqual(written, Fields(form));
                // Clearing the list stops Shown from matching the configure's earlier "Succeed"
                // instead of the read's own.
                Messages.Clear();
                Call(form, "button_read_driver_Click");
                Assert.True(Shown("Succeed"), string.Join("|", Messages));
                // Per the Shown comment, flag_send returns to 0 only after the box closes, and the
                // fields are compared after that.
                Assert.True(Until(() => form.flag_send == 0));
                Assert.Equal(written, Fields(form));

                // Compatible signal dimming needs output-off, which the read shows after the mode.
                Check(form, "checkBox_compatible_signal_dimming", true);
                // S0 and P0 are zeroed for this second round trip. written is captured again after
                // all of these changes.
                SetValue(form, "numericUpDown_time_ctr_S0", 0);
                SetValue(form, "numericUpDown_time_ctr_P0", 0);
                written = Fields(form);
                Messages.Clear();
                Call(form, "button_configure_param_Click");
                Assert.True(Shown("Succeed"), string.Join("|", Messages));
                AllDefaults(form);
                Messages.Clear();
                Call(form, "button_read_driver_Click");
                Assert.True(Shown("Succeed"), string.Join("|", Messages));
                Assert.True(Until(() => form.flag_send == 0));
                Assert.Equal(written, Fields(form));

                // Adaptive duration shows its reference days and the start length the configure worked out.
                Check(form, "checkBox_Enable_Adaptive_duration", true);
                SetValue(form, "numericUpDown_Reference_days", 9);
                Messages.Clear();
                Call(form, "button_configure_param_Click");
                Assert.True(Shown("Succeed"), string.Join("|", Messages));
                // Captured after the configure, so the expected text includes the default_H value
                // that the configure worked out.
                written = Fields(form) + Value(form, "numericUpDown_Reference_days") + " " + Value(form, "numericUpDown_defualt_H");
                AllDefaults(form);
                Messages.Clear();
                Call(form, "button_read_driver_Click");
                Assert.True(Shown("Succeed"), string.Join("|", Messages));
                Assert.True(Until(() => form.flag_send == 0));
                Assert.Equal(written, Fields(form) + Value(form, "numericUpDown_Reference_days") + " " + Value(form, "numericUpDown_defualt_H"));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void ConfigureRefusesAnOffValueOutOfRangeAndSendsNothing()
        {
            Window_LED_Programer form = Open();
            try
            {
                // 99 lies outside the off value's range. The handler must reject it before
                // anything goes to the port.
                SetText(form, "textBox_off_value", "99");
                Call(form, "button_configure_param_Click");
                Assert.True(Shown("Off value is wrong"));
                // The rejected field is put back to "5", and flag_send stays 0.
                Assert.Equal("5", Text(form, "textBox_off_value"));
                Assert.Equal(0, form.flag_send);
                Pump(1500);
                Assert.DoesNotContain("Succeed", Messages);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void ZeroStepsAreSentWithSignalDimmingOnly()
        {
            Window_LED_Programer form = Open();
            try
            {
                // Signal dimming on and timed dimming off, with step 1 at 0 h 0 min. The configure
                // must succeed and must not raise the timing-dim error.
                Check(form, "checkBox_Dim_line", true);
                Check(form, "checkBox_Dim_timer", false);
                SetValue(form, "numericUpDown_time_ctr_H1", 0);
                SetValue(form, "numericUpDown_time_ctr_M1", 0);
                SetText(form, "textBox_Max_I", Convert.ToString((int)(form.ed_I / 2)));
                Call(form, "button_configure_param_Click");
                Assert.True(Shown("Succeed"), string.Join("|", Messages));
                Assert.DoesNotContain("The param of timing DIM is wrong", Messages);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void OtpSaveAndReadSucceed()
        {
            Window_LED_Programer form = Open();
            try
            {
                Messages.Clear();
                SetText(form, "textBox_OTP_value", "77");
                Check(form, "checkBox_reset_OTP", true);
                Check(form, "checkBox_reset_vender", true);
                Call(form, "button_Save_OTP_Click");
                // The save must end with exactly one box, "Succeed", and an idle port before the
                // read is clicked.
                Assert.True(Until(() => Messages.Count == 1 && form.flag_send == 0));
                Assert.Equal("Succeed", Messages[0]);
                // As in Shown: the port's thread sets flag_send once more after its box has closed.
                Pump(300);
                Call(form, "button_Read_OTP_Click");
                // The read adds the second box, and it must also be "Succeed".
                Assert.True(Until(() => Messages.Count == 2 && form.flag_send == 0));
                Assert.Equal("Succeed", Messages[1]);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void SaveAndImportBringEveryFieldBackAndAWrongChecksumFails()
        {
            // The save and the import both use this file. The finally block deletes it.
            string file = Path.Combine(Path.GetTempPath(), "led003_test.bin");
            Window_LED_Programer form = Open();
            try
            {
                FillForm(form);
                // These fields lie outside Fields, so they are checked one by one after the
                // import.
                SetText(form, "textBox_du", "80");
                SetValue(form, "numericUpDown_Reference_days", 9);
                SetValue(form, "numericUpDown_defualt_H", 15);
                Select(form, "comboBox_PWM_rate", 3);
                Select(form, "comboBox_resistance_gear", 2);
                Select(form, "comboBox_initial_grade", 4);
                Select(form, "comboBox_retention_time", 5);
                Check(form, "checkBox_enable_protection", true);
                SetText(form, "textBox_off_output", "110");
                SetText(form, "textBox_protect_output1", "20");
                SetText(form, "textBox_protect_output2", "30");
                string saved = Fields(form);
                Get<SaveFileDialog>(form, "saveFileDialog1").FileName = file;
                // The FileName is set directly and the FileOk handler is called, so no file dialog
                // ever opens.
                Call(form, "saveFileDialog1_FileOk", new CancelEventArgs());
                Assert.True(Shown("Save Success"));
                // Defaults overwrite the screen, so only the import can bring the saved values
                // back.
                AllDefaults(form);
                Get<OpenFileDialog>(form, "openFileDialog1").FileName = file;
                Call(form, "openFileDialog1_FileOk", new CancelEventArgs());
                Assert.True(Shown("Import success"));
                Assert.Equal(saved, Fields(form));
                Assert.Equal("80 110 20 30 True", Text(form, "textBox_du") + " " + Text(form, "textBox_off_output") + " " + Text(form, "textBox_protect_output1") + " " + Text(form, "textBox_protect_output2") + " " + Checked(form, "checkBox_enable_protection"));
                // These are the numeric values and combo indexes set above, in the same order: 9,
                // 15, 3, 2, 4, 5.
                Assert.Equal("9 15 3 2 4 5", Value(form, "numericUpDown_Reference_days") + " " + Value(form, "numericUpDown_defualt_H") + " " + Index(form, "comboBox_PWM_rate") + " " + Index(form, "comboBox_resistance_gear") + " " + Index(form, "comboBox_initial_grade") + " " + Index(form, "comboBox_retention_time"));

                // A field that fails mid-save leaves the saved file whole; a missing folder is reported.
                byte[] bytes = File.ReadAllBytes(file);
                // A du of 300 makes the save fail partway, and the existing file must keep its
                // exact bytes.
                SetText(form, "textBox_du", "300");
                Call(form, "saveFileDialog1_FileOk", new CancelEventArgs());
                Assert.Equal(bytes, File.ReadAllBytes(file));
                SetText(form, "textBox_du", "80");
                Messages.Clear();
                // The folder does not exist. Exactly one box must appear, and it must not be "Save
                // Success".
                Get<SaveFileDialog>(form, "saveFileDialog1").FileName = Path.Combine(Path.GetTempPath(), "led003_missing", "a.bin");
                Call(form, "saveFileDialog1_FileOk", new CancelEventArgs());
                Assert.True(Until(() => Messages.Count == 1));
                Assert.DoesNotContain("Save Success", Messages);

                // Bumping one byte, with byte arithmetic wrapping 255 to 0, makes the import
                // report "Import fail".
                bytes[90]++;
                File.WriteAllBytes(file, bytes);
                Call(form, "openFileDialog1_FileOk", new CancelEventArgs());
                Assert.True(Shown("Import fail"));
            }
            finally
            {
                Close(form);
                File.Delete(file);
            }
        }

        [Fact]
        public void SaveWithoutAModelFileWritesTheChosenFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "led003_nomodel.bin");
            Window_LED_Programer form = Open();
            try
            {
                // With no model file path set, the save still writes the chosen file, and it comes
                // out 91 bytes long.
                form.str_file_default_param = null;
                Get<SaveFileDialog>(form, "saveFileDialog1").FileName = file;
                Call(form, "saveFileDialog1_FileOk", new CancelEventArgs());
                Assert.True(Shown("Save Success"));
                Assert.Equal(91, new FileInfo(file).Length);
            }
            finally
            {
                Close(form);
                File.Delete(file);
            }
        }

        [Fact]
        public void DefaultsRestoreEachGroup()
        {
            Window_LED_Programer form = Open();
            try
            {
                FillForm(form);
                SetText(form, "textBox_du", "80");
                // DIM defaults reset on value to "7", the gear to index 1 and the sense direction
                // to off. They leave the timer step checks alone.
                Call(form, "button_DIM_defaults_Click");
                Assert.Equal("7", Text(form, "textBox_on_value"));
                Assert.Equal(1, Index(form, "comboBox_DIM_gear"));
                Assert.False(Checked(form, "checkBox_sense_direction"));
                Assert.True(Checked(form, "checkBox_time_ctr3"));
                // Timing defaults clear step 3 and set H1 to 20 and P1 to 100. They do not touch
                // textBox_du.
                Call(form, "button_timing_dim_defaults_Click");
                Assert.False(Checked(form, "checkBox_time_ctr3"));
                Assert.Equal(20, Value(form, "numericUpDown_time_ctr_H1"));
                Assert.Equal(100, Value(form, "numericUpDown_time_ctr_P1"));
                Assert.Equal("80", Text(form, "textBox_du"));
                // Protection defaults set du to "90" but leave the compensation points: kH14 still
                // holds FillForm's 5·14 = 70.
                Call(form, "button_protection_defaults_Click");
                Assert.Equal("90", Text(form, "textBox_du"));
                Assert.Equal("70", Text(form, "textBox_kH14"));
                // The compensation defaults set kH14 to "36" and uncheck compensation.
                Call(form, "button_defaults_Click");
                Assert.Equal("36", Text(form, "textBox_kH14"));
                Assert.False(Checked(form, "checkBox_enable_compensate"));
                // Restore defaults brings the series back to index 0 and turns soft start off.
                Call(form, "button_restore_defaults_Click");
                Assert.Equal(0, Index(form, "comboBox_series"));
                Assert.False(Checked(form, "checkBox_soft_start"));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void LanguageTogglesEveryCaptionAndIsKept()
        {
            object settings = Settings();
            // Reload reads the stored settings, so before holds the persisted language, not a
            // value changed in memory by an earlier test.
            settings.GetType().GetMethod("Reload").Invoke(settings, null);
            object before = settings.GetType().GetProperty("flag_language_save").GetValue(settings);
            // Open sets language 0 in memory, so the captions start in English.
            Window_LED_Programer form = Open();
            try
            {
                Assert.Equal("Read", Text(form, "button_read_driver"));
                Call(form, "button_language_Click");
                Assert.Equal("读取驱动", Text(form, "button_read_driver"));
                // The port is connected, so the Chinese caption is the one for disconnect.
                Assert.Equal("断开", Text(form, "button_connect"));
                Assert.Equal("光衰补偿设置", Get<TabControl>(form, "tabControl2").TabPages[2].Text);
                // Reloading proves the click saved language 1 to storage, not only in memory.
                settings.GetType().GetMethod("Reload").Invoke(settings, null);
                Assert.Equal((byte)1, settings.GetType().GetProperty("flag_language_save").GetValue(settings));
                Call(form, "button_language_Click");
                Assert.Equal("Read", Text(form, "button_read_driver"));
                settings.GetType().GetMethod("Reload").Invoke(settings, null);
                Assert.Equal((byte)0, settings.GetType().GetProperty("flag_language_save").GetValue(settings));
            }
            finally
            {
                Close(form);
                // The stored language is put back and saved, so later runs start with the user's
                // own choice.
                settings.GetType().GetProperty("flag_language_save").SetValue(settings, before);
                settings.GetType().GetMethod("Save").Invoke(settings, null);
            }
        }

        [Fact]
        public void CurvesFollowModelStepsCompensationAndGear()
        {
            Window_LED_Programer form = Open();
            try
            {
                Select(form, "comboBox_series", Get<ComboBox>(form, "comboBox_series").Items.Count - 1);
                SetText(form, "textBox_Max_I", Convert.ToString((int)(form.ed_I / 2)));
                // Blanked so the wait passes only once the paint handler writes the label.
                SetText(form, "label_U10", "");
                Call(form, "tabPage1_Paint", new PaintEventArgs(Get<Control>(form, "tabPage1").CreateGraphics(), new System.Drawing.Rectangle()));
                // The top voltage label is ed_U/100 + 1, truncated, times 100. For example, ed_U
                // 36 gives 1.36 → 1 → "100", and ed_U 250 gives 3.5 → 3 → "300".
                Assert.True(Until(() => Text(form, "label_U10") == Convert.ToString((uint)(form.ed_U / 100f + 1f) * 100u)));

                Call(form, "button_timing_dim_defaults_Click");
                // After timing defaults, the time axis label follows H1: 16 shows "30", and 10
                // shows "15".
                SetValue(form, "numericUpDown_time_ctr_H1", 16);
                Call(form, "tabPage2_2_Paint", new PaintEventArgs(Get<Control>(form, "tabPage2_2").CreateGraphics(), new System.Drawing.Rectangle()));
                Assert.True(Until(() => Text(form, "label_time_H15") == "30"));
                SetValue(form, "numericUpDown_time_ctr_H1", 10);
                Call(form, "tabPage2_2_Paint", new PaintEventArgs(Get<Control>(form, "tabPage2_2").CreateGraphics(), new System.Drawing.Rectangle()));
                Assert.True(Until(() => Text(form, "label_time_H15") == "15"));

                SetText(form, "textBox_kH14", "101");
                Call(form, "button_formation_curve_Click");
                // Forming the curve caps a point of 101 at 100.
                Assert.Equal("100", Text(form, "textBox_kH14"));
                // panel2_Paint is given graphics from panel_compensate, and its label_gs_t25 must
                // then read "100".
                Call(form, "panel2_Paint", new PaintEventArgs(Get<Control>(form, "panel_compensate").CreateGraphics(), new System.Drawing.Rectangle()));
                Assert.True(Until(() => Text(form, "label_gs_t25") == "100"));
                // An empty current is reported, not thrown.
                SetText(form, "textBox_Max_I", "");
                Messages.Clear();
                Call(form, "button_formation_curve_Click");
                Assert.True(Until(() => Messages.Count > 0));
                // Max_I is refilled so the later steps work with a valid current.
                SetText(form, "textBox_Max_I", Convert.ToString((int)(form.ed_I / 2)));

                Call(form, "button_DIM_defaults_Click");
                Check(form, "checkBox_output_off_enable", true);
                SetText(form, "textBox_min_value", "30");
                Select(form, "comboBox_DIM_gear", 0);
                // The gear handler is called directly after Select, so the curve labels are
                // recomputed whether or not Select raised it.
                Call(form, "comboBox_DIM_gear_SelectedIndexChanged");
                // With min value 30 and output-off on, gear 0 gives labels "5" and "1.5", and gear
                // 2 makes label 9 "3.3".
                Assert.Equal("5", Text(form, "label_curve_min_value9"));
                Assert.Equal("1.5", Text(form, "label_curve_min_value7"));
                Select(form, "comboBox_DIM_gear", 2);
                Call(form, "comboBox_DIM_gear_SelectedIndexChanged");
                Assert.Equal("3.3", Text(form, "label_curve_min_value9"));
                // The reversed sense reports an empty percentage as the forward one does.
                SetText(form, "textBox_min_value", "");
                // Pumping lets the empty text settle before the list is cleared, so only the
                // sense-direction change can add a box.
                Pump(300);
                Messages.Clear();
                Check(form, "checkBox_sense_direction", true);
                Assert.True(Until(() => Messages.Count == 1));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void TimerStepsAdaptiveDurationAndLeaveChecks()
        {
            Window_LED_Programer form = Open();
            try
            {
                // Checking step 4 also checks steps 2 and 3, and unchecking step 2 clears step 4
                // again.
                Check(form, "checkBox_time_ctr4", true);
                Assert.True(Checked(form, "checkBox_time_ctr2") && Checked(form, "checkBox_time_ctr3"));
                Check(form, "checkBox_time_ctr2", false);
                Assert.False(Checked(form, "checkBox_time_ctr4"));
                SetValue(form, "numericUpDown_time_ctr_H1", 2);
                SetValue(form, "numericUpDown_time_ctr_M1", 45);
                // Minutes of 45 with H1 at 2 read back as 50.
                Assert.Equal(50, Value(form, "numericUpDown_time_ctr_M1"));

                Check(form, "checkBox_circulate", true);
                // Adaptive duration switches to timed dimming: it clears the signal dim check and
                // circulate, and checks the timer dimming box.
                Check(form, "checkBox_Enable_Adaptive_duration", true);
                Assert.False(Checked(form, "checkBox_Dim_line"));
                Assert.True(Checked(form, "checkBox_Dim_timer"));
                Assert.False(Checked(form, "checkBox_circulate"));

                SetText(form, "textBox_min_value", "5");
                // Each Leave handler corrects a value out of range: min 5 becomes "10", off 60
                // becomes "5", and on 60 becomes "7".
                Call(form, "textBox_min_value_Leave");
                Assert.Equal("10", Text(form, "textBox_min_value"));
                SetText(form, "textBox_off_value", "60");
                Call(form, "textBox_off_value_Leave");
                Assert.Equal("5", Text(form, "textBox_off_value"));
                SetText(form, "textBox_on_value", "60");
                Call(form, "textBox_on_value_Leave");
                Assert.Equal("7", Text(form, "textBox_on_value"));
                // One above ed_I makes the Leave handler show the max-current error.
                SetText(form, "textBox_Max_I", Convert.ToString(form.ed_I + 1));
                Call(form, "textBox_Max_I_Leave");
                Assert.True(Shown("Error:Constant current > Max current"));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void DeveloperDialogGetsThePortAndTheMainFormReopensIt()
        {
            Window_LED_Programer form = Open();
            try
            {
                object port = Get<object>(form, "serialPort1");
                Form dialog = null;
                bool openMeanwhile = true;
                // The closing timer passes the developer dialog, which has no msgbox_text, to this
                // callback before closing it. The port's state is read here while the dialog is
                // still open.
                OnDialog = open => { dialog = open; openMeanwhile = (bool)Prop(port, "IsOpen"); };
                Call(form, "button_open_develop_Click");
                Assert.Same(form.Form2_develop, dialog);
                // The port is closed while the dialog owns the device.
                Assert.False(openMeanwhile);
                // The dialog receives the port name, a connected flag of 1 and the current baud
                // rate.
                Assert.Equal("COM3", form.Form2_develop.flag_com_form1);
                Assert.Equal(1, form.Form2_develop.flag_connect_form1);
                Assert.Equal(Prop(port, "BaudRate"), form.Form2_develop.flag_baud_form1);
                // Once the dialog closes, the main form reopens the port and shows "Disconnect"
                // again.
                Assert.True((bool)Prop(port, "IsOpen"));
                Assert.Equal("Disconnect", Text(form, "button_connect"));
            }
            finally
            {
                Close(form);
            }
        }
    }
}

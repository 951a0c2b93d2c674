/*
 * Switches the programming window's captions between English and Chinese, sets the form up on
 * load, turns a temperature ADC reading into text, and copies the timer-dimming controls into the
 * TimeData array. flag_language is the shared switch: 0 selects English and any other value
 * selects Chinese. The click handler flips this flag, saves it in application settings and redraws
 * the captions. On load the form runs its read calls, restores the saved language (forced to
 * English when bOsramver is set) and fills every caption through show_language. It then enables,
 * checks or hides controls according to bProduceOrUser and bAllFunc. get_temp picks a 5-degree
 * band for a reading and relies on count_temp to interpolate within it, leaving the result in
 * temp_value_str.
 */
namespace WindowsApplication2
{
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Net;
    using System.Net.Sockets;
    using System.Net.NetworkInformation;
    using System.Threading;
    using System.Windows.Forms;
    using WindowsApplication2.Properties;
    
    public partial class Window_LED_Programer : Form
    {
        /// <summary>
        /// Rewrites the caption of every labelled control for the current language. Some captions
        /// depend on form state rather than language alone: flag_connect_status, the connect
        /// button's present text, flag_switchable, bAdaptEnable and bOsramver. Call it again after
        /// any of those change if the captions should follow them.
        /// </summary>
        public void show_language()
        {
            // Only 0 gives English; 1, or any other value read back from settings, falls through
            // to the Chinese branch.
            if (this.flag_language == 0)
            {
                // A flag_connect_status of 0 shows the disconnected wording and any other value
                // the connected wording. In English, text_connect and label_connect_status receive
                // the same word.
                if (this.flag_connect_status == 0)
                {
                    this.text_connect.Text = "Disconnected";
                    this.label_connect_status.Text = "Disconnected";
                }
                else
                {
                    this.text_connect.Text = "Connected";
                    this.label_connect_status.Text = "Connected";
                }
                // The status label's colour also follows the language: DimGray here, Black in the
                // Chinese branch. The production layout in the load handler changes its font, not
                // its colour.
                this.label_connect_status.ForeColor = Color.DimGray;
                // Tabs are addressed by index, so tabControl1 needs at least one page and
                // tabControl2 at least three. Otherwise the indexer throws
                // ArgumentOutOfRangeException.
                this.tabControl1.TabPages[0].Text = "U-I Curve";
                this.tabControl2.TabPages[1].Text = "Timer Dimming";
                this.tabControl2.TabPages[2].Text =  "Data Record";
                this.tabControl2.TabPages[0].Text = "Signal Dimming";
                this.label_product_series.Text = "Series";
                this.label_product_model.Text = "Model";
                this.groupBox_select_driver.Text = "Model";
                this.groupBox_select_Dim.Text = "Dimming mode";
                this.checkBox_Dim_line.Text = "Signal Dimming";
                this.checkBox_Dim_timer.Text = "Timer Dimming";
                this.button_read_driver.Text = "Read";
                this.button_save_configure.Text = "Save";
                this.button_import_configure.Text = "Import";
                this.button_restore_defaults.Text = "Default";
                this.button_configure_param.Text = "Programming";
                this.checkBox_soft_start.Text = "Soft Start";
                // The English caption of the output-current group box is set to empty, while the
                // Chinese branch gives it a title.
                this.groupBox_output_current_settings.Text = "";
                this.label_constant_current.Text = "I Set";
                this.label_constant_voltage.Text = "Constant Voltage";
                this.label_constant_power.Text = "Constant Power";
                this.label_on_value.Text = "On Value";
                this.label_off_value.Text = "Off Value";
                this.checkBox_output_off_enable.Text = "Cut-off";
                this.groupBox_output_off.Text = "Output Off";
                this.button_DIM_defaults.Text = "Dim Default";
                this.groupBox_DIM_logic.Text = "Dim Logic";
                this.label_sense_direciton.Text = "Sense Direct";
                this.checkBox_sense_direction.Text = "Opposite";
                this.groupBox_DIM_elec_level.Text = "Dim Elec Level";
                this.label_DIM_gear.Text = "Dim Gear";
                this.label_PWM_rate.Text = "PWM Rate";
                this.label_resistance_gear.Text = "Resistance Gear";
                this.groupBox_timming_param.Text = "Timming Param Settings";
                this.checkBox_circulate.Text = "Circulate";
                this.label_gradual_change.Text = "Gradual Change";
                this.label_initial_grade.Text = "Initial Grade";
                this.checkBox_compatible_signal_dimming.Text = "Compatible Sense Dim";
                this.button_timing_dim_defaults.Text = "Default";
                this.groupBox_traditional_timing_program.Text = "Set Time";
                this.label_hour.Text = "Hour";
                this.label_minute.Text = "Minute";
                this.label1_power.Text = "Power";
                this.groupBox_OTP.Text = "OTP";
                this.checkBox_enable_protection.Text = "Enable Protection";
                this.label_protect_output.Text = "Protect Output";
                this.label_off_output.Text = "OFF Output";
                this.groupBox_short_circuit_protection.Text = "Short Circuit Protection";
                this.label_protect_V.Text = "Protect Voltge";
                this.label_protect_output2.Text = "Output Current";
                this.button_protection_defaults.Text = "Protection Defaults";
                this.label_current_pesent.Text = "Current(%)";
                this.label_time_kH.Text = "Time(kHour)";
                this.button_formation_curve.Text = "Refresh Curve";
                this.checkBox_enable_compensate.Text = "Enable";
                this.button_defaults.Text = "Default";
                this.button_reconnect.Text = "Connect";
                // The connect button is translated only when it shows exactly one of the two
                // Chinese captions; any other text is left as it is. This lets the button keep its
                // connect or disconnect meaning across a language switch; for example "断开" becomes
                // "Disconnect".
                if (this.button_connect.Text == "连接")
                {
                    this.button_connect.Text = "Connect";
                }
                else if (this.button_connect.Text == "断开")
                {
                    this.button_connect.Text = "Disconnect";
                }
                this.label_min_value.Text = "Min Value";
                this.label_second.Text = "Second";
                this.checkBox_Enable_Adaptive_duration.Text = "Enable Adapt duration";
                this.label_defualt_total_length.Text = "Initial Length";
                this.label_Reference_days.Text = "Reference Days";
                this.label_Style_user_defined.Text = "Drive model customization";
                this.label_max_current.Text = "I Max";
                this.button_read_system_param.Text = "Read";
                this.label_current_temp.Text = "Current temp";
                this.label_gwcs.Text = "OTP times";
                this.label_Max_temp.Text = "Historical T_max.";
                this.label_Max_temp_time1.Text = "Previous time T_max.";
                this.label_Max_temp_time0.Text = "This time T_max.";
                this.label_work_times.Text = "Total working time";
                // label_on_off follows flag_switchable: 0 shows "No switchable" and any other
                // value shows "Switchable".
                if (this.flag_switchable == 0)
            {
                this.label_on_off.Text = "No switchable";
            }
            else
            {
                this.label_on_off.Text = "Switchable";
            }
            this.label_dim_vesion.Text = "Code Ver.";
            this.label_vesion.Text = "Firmware Ver.";
            this.checkBox_update_current_settings.Text = "Set Current";
            this.checkBox_update_min_current.Text = "Set Min Current";
            this.checkBox_update_OTP_value.Text = "OTP Setup";
            this.checkBox_update_cut_off_settings.Text = "Cut-off Setup";
            this.checkBox_update_dimming_vol.Text = "Set Dimmer Voltage";
            this.checkBox_update_dimming_mode.Text = "Set Dimming Mode";
            this.button_load_to_scslq.Text = "Download to offline programmer";
            this.checkBox_update_up_pull.Text = "Set Reverse Dimming";
            this.checkBox_enable_up_pull.Text = "Signal Line Max.Voltage";
            this.checkBox_enable_opposite.Text = "Enable reverse dimming";
            this.checkBox_update_xx_compensate.Text = "Set linear compensation";
            this.checkBox_enable_xx_compensate.Text = "Enable linear compensation";
            this.checkBox_lock.Text = "Lock";
            // With bAdaptEnable set, the timing checkbox and the reference-day, midnight and
            // duration labels get adaptive-mode captions. Otherwise only the checkbox caption
            // changes, and those labels keep whatever text they already had.
            if (bAdaptEnable == true)
            {
                this.checkBox_update_time_dimming.Text = "Self Adapting-Percent";
                this.label16.Text = "Reference day";
                this.label17.Text = "days";
                this.checkBox_enable__middnight.Text = "Self Adapting-Midnight";
                this.label_refdays.Text = "Reference day";
                this.label19.Text = "days";
                this.label21.Text = "Midnight";
                this.label_initrailTime.Text = "Initial time";
                this.label22.Text = "Actual time";
            }
            else
            {
                this.checkBox_update_time_dimming.Text = "Set Timing Dimming";
            }
            this.checkBox_update_DVCC.Text = "Set checking DVCC";
            this.checkBox_enable_DVCC.Text = "Enable checking DVCC";
            this.tabPage2_3.Text = "Constant Lumen Output";
            this.checkBox_set_compensate.Text = "Update CLO";
            // This second assignment to checkBox_enable_compensate replaces the "Enable" written
            // earlier, so "Enabled" is the caption that remains.
            this.checkBox_enable_compensate.Text = "Enabled";
            this.labelVoRange.Text = "Vout(Vdc):";
            this.labelPoRange.Text = "Pout(Watt):";
            // When bOsramver is set, tab captions written above are overwritten. The third tab of
            // tabControl2 becomes "Product Info", the first gains a trailing space, and tabPage2_3
            // is shortened to "Constant Lumen".
            if (this.bOsramver)
            {
                this.tabControl2.TabPages[0].Text = "Signal Dimming ";
                this.tabControl2.TabPages[1].Text = "Timer Dimming";
                this.tabControl2.TabPages[2].Text = "Product Info";
                this.tabPage2_3.Text = "Constant Lumen";
                this.tabPage2_1.Text = "Product Info";
            }else
            {
                // Without bOsramver, tabPage2_1 is titled "Data Record", the same text the third
                // tab of tabControl2 received above.
                this.tabPage2_1.Text = "Data Record";            
            }
            }
            else
            {
                // This branch assigns Chinese captions to the same controls as the English branch.
                // text_connect receives a longer caption than label_connect_status.
                if (this.flag_connect_status == 0)
                {
                    this.text_connect.Text = "连接状态：未连接";
                    this.label_connect_status.Text = "未连接";
                }
                else
                {
                    this.text_connect.Text = "连接状态：已连接";
                    this.label_connect_status.Text = "连接成功";
                }
                // Black here versus DimGray in English, so switching language also changes the
                // status label's colour.
                this.label_connect_status.ForeColor = Color.Black;
                // Same index rule as in the English branch: one page in tabControl1 and three in
                // tabControl2 must exist.
                this.tabControl1.TabPages[0].Text = "U-I 曲线";
                this.tabControl2.TabPages[1].Text = "定时调光设置";
                this.tabControl2.TabPages[2].Text = "系统参数";
                this.tabControl2.TabPages[0].Text = "信号线调光设置";
                this.label_product_series.Text = "产品系列";
                this.label_product_model.Text = "产品型号";
                this.groupBox_select_driver.Text = "驱动器型号";
                this.groupBox_select_Dim.Text = "调光方式";
                this.checkBox_Dim_line.Text = " 信号线调光";
                this.checkBox_Dim_timer.Text = " 定时调光";
                this.button_read_driver.Text = "读取驱动";
                this.button_save_configure.Text = "保存配置";
                this.button_import_configure.Text = "导入配置";
                this.button_restore_defaults.Text = "恢复默认";
                this.button_configure_param.Text = "配置驱动参数";
                this.checkBox_soft_start.Text = "软启动";
                this.groupBox_output_current_settings.Text = "输出电流设置";
                this.label_constant_current.Text = "设定电流";
                // The leading spaces are part of these two captions and shift the text within the
                // label.
                this.label_constant_voltage.Text = "      最大电压";
                this.label_constant_power.Text = "      最大功率";
                this.label_on_value.Text = "恢复值";
                this.label_off_value.Text = "关断值";
                this.checkBox_output_off_enable.Text = "开启关断功能";
                this.groupBox_output_off.Text = "输出关断";
                this.button_DIM_defaults.Text = "信号线调光默认参数";
                this.groupBox_DIM_logic.Text = "调光逻辑";
                this.label_sense_direciton.Text = "信号方向";
                this.checkBox_sense_direction.Text = "反向";
                this.groupBox_DIM_elec_level.Text = "调光电平";
                this.label_DIM_gear.Text = "Dim档位";
                this.label_PWM_rate.Text = "PWM频率";
                this.label_resistance_gear.Text = "电阻档位";
                this.groupBox_timming_param.Text = "定时参数设置";
                this.checkBox_circulate.Text = "循环";
                this.label_gradual_change.Text = "渐变速率";
                this.label_initial_grade.Text = "初始等级";
                this.checkBox_compatible_signal_dimming.Text = "兼容信号线调光";
                this.button_timing_dim_defaults.Text = "默认参数";
                this.groupBox_traditional_timing_program.Text = "定时编程";
                this.label_hour.Text = "小时";
                this.label_minute.Text = "分钟";
                this.label1_power.Text = "功率";
                this.groupBox_OTP.Text = "过温保护";
                this.checkBox_enable_protection.Text = "开启保护功能";
                this.label_protect_output.Text = "保护输出";
                this.label_off_output.Text = "关断输出";
                this.groupBox_short_circuit_protection.Text = "短路保护";
                this.label_protect_V.Text = "保护电压";
                this.label_protect_output2.Text = "输出电流";
                this.button_protection_defaults.Text = "保护功能默认参数";
                this.label_current_pesent.Text = "补偿电流(%)";
                this.label_time_kH.Text = "时间(千小时)";
                this.button_formation_curve.Text = "刷新曲线";
                this.checkBox_enable_compensate.Text = "开启光衰补偿";
                this.button_defaults.Text = "默认参数";
                this.button_reconnect.Text = "连接";
                // Mirror of the English case: the button is translated only when it shows exactly
                // "Connect" or "Disconnect", so its state meaning survives the switch.
                if (this.button_connect.Text == "Connect")
                {
                    this.button_connect.Text = "连接";
                }
                else if (this.button_connect.Text == "Disconnect")
                {
                    this.button_connect.Text = "断开";
                }
                this.label_min_value.Text = "最小值";
                this.label_second.Text = "秒";
                this.checkBox_Enable_Adaptive_duration.Text = "自适应时长编程";
                this.label_defualt_total_length.Text = "起始总时长";
                this.label_Reference_days.Text = "参考天数";
                this.label_Style_user_defined.Text = "驱动器型号自定义";
                this.label_max_current.Text = "最大电流";
                this.button_read_system_param.Text = "读取工作日志";
                this.label_current_temp.Text = "当前温度";
                this.label_gwcs.Text = "OTP次数";
                this.label_Max_temp.Text = "历史最高温度";
                this.label_Max_temp_time1.Text = "上次最高温度";
                this.label_Max_temp_time0.Text = "本次最高温度";                
                this.label_work_times.Text = "工作总时长";
                // Same rule as in English: 0 in flag_switchable selects the non-switchable
                // caption, and any other value the switchable one.
                if (this.flag_switchable == 0)
            {
                this.label_on_off.Text = "不可关断";
            }
            else
            {
                this.label_on_off.Text = "可关断";
            }
            this.label_dim_vesion.Text = "程序编码";
            this.label_vesion.Text = "固件版本";
            this.checkBox_update_current_settings.Text = "更新电流设置";
            this.checkBox_update_min_current.Text = "更新最小电流";
            this.checkBox_update_OTP_value.Text = "更新OTP值";
            this.checkBox_update_cut_off_settings.Text = "更新关断设置";
            this.checkBox_update_dimming_vol.Text = "更新调光电压";
            this.checkBox_update_dimming_mode.Text = "更新调光方式";
            this.button_load_to_scslq.Text = "下载到离线烧录器";
            this.checkBox_update_up_pull.Text = "更新反向调光设置";
            this.checkBox_enable_up_pull.Text = "调光线最大电压";
            this.checkBox_enable_opposite.Text = "反向调光";
            this.checkBox_update_xx_compensate.Text = "更新线性补偿设置";
            this.checkBox_enable_xx_compensate.Text = "开启线性补偿";
            this.checkBox_lock.Text = "锁定";
            // Adaptive-mode captions again depend on bAdaptEnable. Without it, the day and time
            // labels keep their previous text.
            if (bAdaptEnable == true)
            {
                this.checkBox_update_time_dimming.Text = "自适应-百分比";
                this.label16.Text = "参考天数";
                this.label17.Text = "天";
                this.checkBox_enable__middnight.Text = "自适应-中点对齐";
                this.label_refdays.Text = "参考天数";
                this.label19.Text = "天";
                this.label21.Text = "中点";
                this.label_initrailTime.Text = "初始时长";
                this.label22.Text = "实际时长";
            }
            else
            {
                this.checkBox_update_time_dimming.Text = "更新定时参数";            
            }
            this.checkBox_update_DVCC.Text = "更新DVCC检测";
            this.checkBox_enable_DVCC.Text = "DVCC检测";
            this.tabPage2_3.Text = "光衰补偿设置";
            this.checkBox_set_compensate.Text = "更新光衰补偿";
            this.labelVoRange.Text = "输出电压(V)：";
            this.labelPoRange.Text = "输出功率(W)：";
            // The Chinese branch has no bOsramver case, so tabPage2_1 always gets this caption
            // here. The load handler forces English when bOsramver is set, so this branch runs in
            // that mode only after a language switch.
            this.tabPage2_1.Text = "系统参数";
            }
        }

        /// <summary>
        /// Flips the language: 0 becomes 1, and any other value becomes 0. The choice is stored in
        /// user settings and saved before captions are redrawn, so Window_LED_Programer_Load reads
        /// it back on the next start.
        /// </summary>
        private void button_language_Click(object sender, EventArgs e)
        {
            if (flag_language == 0)
            {
                flag_language = 1;
            }else
            {
                flag_language = 0;
            }
            // flag_language_save holds the same numeric value as flag_language, so whatever is
            // saved here is what the load handler restores.
            WindowsApplication2.Properties.Settings.Default.flag_language_save = flag_language;
            WindowsApplication2.Properties.Settings.Default.Save();
            Properties.Settings.Default.Upgrade();
            // Captions are redrawn last so that they follow the new flag.
            show_language();
        }
        /// <summary>
        /// 获取主机名称
        /// </summary>
        /// <returns></returns>
        public string GetHostName()
        {
            // Returns the local computer's host name from Dns.GetHostName. If the name cannot be
            // obtained, the SocketException reaches the caller.
            string name = Dns.GetHostName();
            return name;
        }

        /// <summary>
        /// Setup runs in a fixed order. First come data and driver reads, then the language and
        /// captions, then parsing of the minimum-value box. Finally control states are set from
        /// bProduceOrUser and bAllFunc, and DisableTimeOrNot runs last, after every checkbox has
        /// its final state.
        /// </summary>
        private void Window_LED_Programer_Load(object sender, EventArgs e)
        {
            Initdata();
            this.check_com();

            read_driver_model();
            read_system_param();
            int_adjust_current();

            //双语显示
            flag_language = WindowsApplication2.Properties.Settings.Default.flag_language_save;

            //该版本默认全英文显示
            if (bOsramver == true)
            {
                // bOsramver forces English for this session only. The saved setting itself is not
                // changed here.
                flag_language = 0;
            }

            // Captions are drawn after the read calls above, so captions that depend on
            // flag_connect_status and flag_switchable use whatever values are set by then.
            show_language();

            // Convert.ToByte accepts only whole numbers from 0 to 255. Text such as "abc", "300"
            // or an empty box throws, the exception message is shown, and both the box and
            // P_min_value fall back to 10.
            try
            {
                P_min_value = Convert.ToByte(textBox_min_value.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                textBox_min_value.Text = "10";
                P_min_value = 10;
            }

            // bProduceOrUser 1 selects the production layout: model selection is enabled and most
            // update checkboxes start checked. Fields guarded by bAllFunc are disabled first and
            // re-enabled only when bAllFunc is true, so disabled is their default.
            if (bProduceOrUser == 1)
            {
                comboBox_model.Enabled = true;
                // Current settings, dimming mode and signal-line dimming all start checked in this
                // layout. The cut-off update box is both checked and editable.
                checkBox_update_current_settings.Checked = true;
                checkBox_update_dimming_mode.Checked = true;
                checkBox_Dim_line.Checked = true;
                checkBox_update_cut_off_settings.Checked = true;
                checkBox_update_cut_off_settings.Enabled = true;
                label_off_value.Enabled = false;
                label_on_value.Enabled = false;
                textBox_off_value.Enabled = false;
                textBox_on_value.Enabled = false;
                label_baifenhao9.Enabled = false;
                label_baifenbgao12.Enabled = false;
            // With bAllFunc, the on and off values and their percent labels become editable.
            // Without it, they keep the disabled state set just above.
            if (bAllFunc == true)
            {
                label_off_value.Enabled = true;
                label_on_value.Enabled = true;
                textBox_off_value.Enabled = true;
                textBox_on_value.Enabled = true;
                label_baifenhao9.Enabled = true;
                label_baifenbgao12.Enabled = true;
            }
                // Cut-off is enabled, and dimming voltage and reverse-dimming updates start
                // checked, whatever the value of bAllFunc.
                checkBox_output_off_enable.Checked = true;
            checkBox_output_off_enable.Enabled = true;
            checkBox_update_dimming_vol.Checked = true;
            checkBox_update_up_pull.Checked = true;
            checkBox_enable_up_pull.Checked = true;
            checkBox_update_min_current.Checked = true;
            checkBox_update_min_current.Enabled = false;
            checkBox_update_min_current.Visible = true;
            label_min_value.Visible = true;
            label_min_value.Enabled = false;
            textBox_min_value.Visible = true;
            textBox_min_value.Enabled = false;
            label1.Visible = true;
            label1.Enabled = false;
            // The minimum-current controls are always visible in this layout but stay greyed
            // unless bAllFunc is set.
            if (bAllFunc == true)
            {
                checkBox_update_min_current.Enabled = true;
                label_min_value.Enabled = true;
                textBox_min_value.Enabled = true;
                label1.Enabled = true;
            }
                // The OTP controls follow the same pattern: checked and visible, editable only
                // with bAllFunc. panel2 itself is shown and enabled either way.
                checkBox_update_OTP_value.Checked = true;
                checkBox_update_OTP_value.Enabled = false;
                checkBox_update_OTP_value.Visible = true;
                label_OTP.Visible = true;
                label_OTP.Enabled = false;
                label_ssd.Visible = true;
                label_ssd.Enabled = false;
                textBox_OTP.Enabled = false;
                textBox_OTP.Visible = true;
                panel2.Visible = true;
                panel2.Enabled = true;
            if (bAllFunc == true)
            {
                checkBox_update_OTP_value.Enabled = true;
                label_OTP.Enabled = true;
                label_ssd.Enabled = true;
                textBox_OTP.Enabled = true;            
            }
                // Linear compensation starts unticked and locked. With bAllFunc, the block below
                // both unlocks it and ticks the enable box, so full-function builds begin with it
                // on.
                checkBox_update_xx_compensate.Checked = true;
                checkBox_update_xx_compensate.Enabled = false;
                checkBox_update_xx_compensate.Visible = true;
                checkBox_enable_xx_compensate.Checked = false;
                checkBox_enable_xx_compensate.Enabled = false;
                checkBox_enable_xx_compensate.Visible = true;
            if (bAllFunc == true)
            {
                checkBox_update_xx_compensate.Enabled = true;
                checkBox_enable_xx_compensate.Checked = true;
                checkBox_enable_xx_compensate.Enabled = true;           
            }
                // The DVCC panel is made visible here, but it is enabled only in the bAllFunc
                // block. Otherwise its Enabled state stays whatever it was before.
                checkBox_update_DVCC.Checked = true;
                checkBox_update_DVCC.Enabled = false;
                checkBox_update_DVCC.Visible = true;
                panel_DVCC.Visible = true;
            if (bAllFunc == true)
            {
                checkBox_update_DVCC.Enabled = true;
                panel_DVCC.Enabled = true;
            }
                // Timer-dimming updates and constant-lumen updates start checked and editable,
                // regardless of bAllFunc.
                checkBox_update_time_dimming.Checked = true;
                checkBox_update_time_dimming.Visible = true;
                checkBox_update_time_dimming.Enabled = true;
            button_timing_dim_defaults.Visible = true;
            checkBox_set_compensate.Checked = true;
                checkBox_set_compensate.Enabled = true;
                panel3.Visible = true;
                labelVoRange.Visible = true;
                labelPoRange.Visible = true;
                label_Vo.Visible = true;
                label_Po.Visible = true;
                label_gwcs.Visible = true;
                label_gwcs.Enabled = true;
                textBox_gwcs.Visible = true;
                textBox_gwcs.Enabled = true;
                label_dim_vesion.Visible = true;
                label_dim_vesion.Enabled = true;
                textBox_vesion_high.Visible = true;
                textBox_vesion_high.Enabled = true;
                // The production layout draws the connection status in 16-point bold Arial and
                // shows tb_progrmTimes. It also shows the OTP count and version fields that the
                // user layout hides.
                this.label_connect_status.Font = new Font("Arial", 16, FontStyle.Bold);
                tb_progrmTimes.Visible = true;
            }
            else
            {
                // User layout: the model cannot be changed, and the dimming group is disabled with
                // signal-line dimming ticked. Advanced update options start unticked.
                comboBox_model.Enabled = false;
                checkBox_update_current_settings.Checked = true;
                checkBox_update_dimming_mode.Checked = false;
                checkBox_Dim_line.Checked = true;
                groupBox_select_Dim.Enabled = false;
                checkBox_update_cut_off_settings.Checked = false;
                checkBox_update_cut_off_settings.Enabled = true;
                checkBox_output_off_enable.Checked = true;
                checkBox_output_off_enable.Enabled = true;
                // The on/off panel stays visible but disabled, so cut-off remains enabled without
                // its values being editable.
                panel_on_off.Enabled = false;
                panel_on_off.Visible = true;
                checkBox_update_cut_off_settings.Visible = true;
                label_off_value.Enabled = false;
                label_on_value.Enabled = false;
                textBox_off_value.Enabled = false;
                textBox_on_value.Enabled = false;
                label_baifenhao9.Enabled = false;
                label_baifenbgao12.Enabled = false;
                // Reverse dimming keeps its enable box ticked, but the update box is cleared and
                // panel_reverse is disabled.
                checkBox_update_dimming_vol.Checked = false;
                checkBox_update_up_pull.Checked = false; 
                checkBox_enable_up_pull.Checked = true;
                panel_reverse.Enabled = false;
                // Minimum-current, OTP, linear-compensation and DVCC controls are unticked,
                // disabled and hidden together in this layout.
                checkBox_update_min_current.Checked = false;
                checkBox_update_min_current.Enabled = false;
                checkBox_update_min_current.Visible = false;
                label_min_value.Visible = false;
                label_min_value.Enabled = false;
                textBox_min_value.Visible = false;
                textBox_min_value.Enabled = false;
                label1.Visible = false;
                label1.Enabled = false;
                checkBox_update_OTP_value.Checked = false;
                checkBox_update_OTP_value.Enabled = false;
                checkBox_update_OTP_value.Visible = false;
                label_OTP.Visible = false;
                label_OTP.Enabled = false;
                label_ssd.Visible = false;
                label_ssd.Enabled = false;
                textBox_OTP.Enabled = false;
                textBox_OTP.Visible = false;
                panel2.Visible = false;
                panel2.Enabled = false;
                checkBox_update_xx_compensate.Checked = false;
                checkBox_update_xx_compensate.Enabled = false;
                checkBox_update_xx_compensate.Visible = false;
                checkBox_enable_xx_compensate.Checked = false;
                checkBox_enable_xx_compensate.Enabled = false;
                checkBox_enable_xx_compensate.Visible = false;
                checkBox_update_DVCC.Checked = false;
                checkBox_update_DVCC.Enabled = false;
                checkBox_update_DVCC.Visible = false;
                panel_DVCC.Visible = false;
                panel_DVCC.Enabled = false;
                // Timer dimming stays visible and editable but starts unticked, unlike the
                // production layout where it starts ticked.
                checkBox_update_time_dimming.Checked = false;
                checkBox_update_time_dimming.Visible = true;
                checkBox_update_time_dimming.Enabled = true;
            button_timing_dim_defaults.Visible = true;
                groupBox_traditional_timing_program.Enabled = true;
                // Constant-lumen updates start ticked and the compensation panel is shown, but the
                // curve refresh button is hidden.
                checkBox_set_compensate.Checked = true;
                checkBox_set_compensate.Enabled = true;
                panel_compensate.Visible = true;
                button_formation_curve.Visible = false;
                button_defaults.Visible = true;
                panel3.Visible = true;
                labelVoRange.Visible = true;
                labelPoRange.Visible = true;
                label_Vo.Visible = true;
                label_Po.Visible = true;
                // The OTP count and code-version fields are hidden in this layout.
                label_gwcs.Visible = false;
                label_gwcs.Enabled = false;
                textBox_gwcs.Visible = false;
                textBox_gwcs.Enabled = false;
                label_dim_vesion.Visible = false;
                label_dim_vesion.Enabled = false;
                textBox_vesion_high.Visible = false;
                textBox_vesion_high.Enabled = false;
            // The language button is hidden only in the user layout with bOsramver. There the
            // forced English cannot be switched for the session.
            if (bOsramver == true)
            {
                button_language.Visible = false;
            }        
            }

            DisableTimeOrNot();
        }

        /// <summary>
        /// Keeps at least one dimming mode ticked: clearing signal-line dimming ticks timer
        /// dimming. Both may be ticked at once; only clearing both through these boxes is
        /// prevented.
        /// </summary>
        private void checkBox_Dim_line_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_Dim_line.Checked)
            {
                checkBox_Dim_timer.Checked = true;
            }else
            {
                // Ticking signal-line dimming also clears the compatible-signal and
                // adaptive-duration options.
                checkBox_compatible_signal_dimming.Checked = false;
                checkBox_Enable_Adaptive_duration.Checked = false;
            }
        }

        /// <summary>
        /// Mirror of the signal-line handler: clearing timer dimming re-ticks signal-line dimming.
        /// Ticking timer dimming changes nothing else.
        /// </summary>
        private void checkBox_Dim_timer_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_Dim_timer.Checked)
            {
                // The compatible-signal option is cleared along with timer dimming; adaptive
                // duration is left as it is here.
                checkBox_Dim_line.Checked = true;
                checkBox_compatible_signal_dimming.Checked = false;
            }
        }
        //温度计算
        public void count_temp()
        {
            // temp_start, ADC_data_h, ADC_data_l and the reading ADC_data must be set by get_temp
            // before this is called. The reading is placed within its band's 5 degrees; the
            // division is integer division, so the fraction is dropped before the result is
            // cast to ushort.
            temp_value_cout = (ushort)(temp_start + (ADC_data_h - ADC_data) * 5 / (ADC_data_h - ADC_data_l));
        }

        /// <summary>
        /// Joins two bytes into a 16-bit reading, stores it in ADC_data, and finds the band whose
        /// bounds bracket it. Higher readings mean lower temperatures: bands run from 796 down to
        /// 279 in 5-degree steps from 50 to 115. Each band sets temp_start and the two bounds that
        /// count_temp interpolates between.
        /// </summary>
        public void get_temp(byte read_data_h, byte read_data_l)
        {
            ushort d = 0;
            // The high byte is shifted into the upper half and the masks keep each byte in its own
            // half. For example, 0x03 and 0x0A give 768 + 10 = 778.
            d = (ushort)((((read_data_h << 8) & 0xff00) + (read_data_l & 0xff)));
            ADC_data = d;

            // Readings above 796 lie outside the table on the cold side and show "50-". count_temp
            // is not called, so temp_value_cout keeps its earlier value.
            if (d > 796)
            {
                temp_value_str = "50-";
            }
            else if (d >= 760)
            {
                // Worked example: d = 778 falls here, and (796 − 778) × 5 / (796 − 760) = 90 / 36
                // = 2 once the fraction is dropped, so the text is "52". At the ends of the band,
                // d = 796 gives 50 and d = 760 gives 55.
                temp_start = 50;
                ADC_data_h = 796;
                ADC_data_l = 760;
                count_temp();
                // temp_value_str carries the result as text; temp_value_cout keeps the number from
                // count_temp.
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 723)
            {
                // Example: d = 740 gives (760 − 740) × 5 / 38 = 100 / 38 = 2, so the text is "57".
                temp_start = 55;
                ADC_data_h = 760;
                ADC_data_l = 722;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 683)
            {
                temp_start = 60;
                ADC_data_h = 722;
                ADC_data_l = 683;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 642)
            {
                // Example: d = 660 gives 65 + (683 − 660) × 5 / 41 = 65 + 115 / 41 = 65 + 2 = 67.
                temp_start = 65;
                ADC_data_h = 683;
                ADC_data_l = 642;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 601)
            {
                temp_start = 70;
                ADC_data_h = 642;
                ADC_data_l = 601;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 560)
            {
                temp_start = 75;
                ADC_data_h = 601;
                ADC_data_l = 560;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 519)
            {
                temp_start = 80;
                ADC_data_h = 560;
                ADC_data_l = 519;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 479)
            {
                temp_start = 85;
                ADC_data_h = 519;
                ADC_data_l = 479;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 441)
            {
                temp_start = 90;
                ADC_data_h = 479;
                ADC_data_l = 441;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 404)
            {
                temp_start = 95;
                ADC_data_h = 441;
                ADC_data_l = 404;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 370)
            {
                temp_start = 100;
                ADC_data_h = 404;
                ADC_data_l = 370;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 337)
            {
                temp_start = 105;
                ADC_data_h = 370;
                ADC_data_l = 337;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 307)
            {
                temp_start = 110;
                ADC_data_h = 337;
                ADC_data_l = 307;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else if (d >= 279)
            {
                // Last band: d = 279 gives 115 + 28 × 5 / 28 = 120, and d = 307 gives 115.
                temp_start = 115;
                ADC_data_h = 307;
                ADC_data_l = 279;
                count_temp();
                temp_value_str = Convert.ToString(temp_value_cout);
            }
            else 
            {
                // Readings below 279 lie beyond the table on the hot side and show "120+", again
                // without updating temp_value_cout.
                temp_value_str = "120+";
            }
        }

        /// <summary>
        /// Copies the seven timing rows from the form into one layer of TimeData and retitles the
        /// timing group box to match the mode. Each row stores the enable flag, hour, minute and
        /// power at third index 0 to 3. Only one layer is written per call; the other layer keeps
        /// its previous contents.
        /// </summary>
        private void set_timeData(byte bUse2Para, byte bModel)
        {
            // Layer 1 is chosen when bUse2Para is 0 and the midnight box is ticked, or when
            // bUse2Para is 1 and bModel is 2; in the second case the checkbox is ignored. For
            // example, bUse2Para 1 with bModel 0 writes layer 0 even if the midnight box is
            // ticked.
            if((checkBox_enable__middnight.Checked==true && bUse2Para==0) || (bUse2Para==1 && bModel==2))
            {
            if (checkBox_time_ctr1.Checked)
            {
                // Rows follow the control number minus one: checkBox_time_ctr1 writes row 0 and
                // checkBox_time_ctr7 writes row 6. The flag is 1 when ticked and 0 otherwise.
                this.TimeData[1, 0, 0] = 1;
            }
            else
            {
                this.TimeData[1, 0, 0] = 0;
            }
            if (checkBox_time_ctr2.Checked)
            {
                this.TimeData[1, 1, 0] = 1;
            }
            else
            {
                this.TimeData[1, 1, 0] = 0;
            }
            if (checkBox_time_ctr3.Checked)
            {
                this.TimeData[1, 2, 0] = 1;
            }
            else
            {
                this.TimeData[1, 2, 0] = 0;
            }
            if (checkBox_time_ctr4.Checked)
            {
                this.TimeData[1, 3, 0] = 1;
            }
            else
            {
                this.TimeData[1, 3, 0] = 0;
            }
            if (checkBox_time_ctr5.Checked)
            {
                this.TimeData[1, 4, 0] = 1;
            }
            else
            {
                this.TimeData[1, 4, 0] = 0;
            }
            if (checkBox_time_ctr6.Checked)
            {
                this.TimeData[1, 5, 0] = 1;
            }
            else
            {
                this.TimeData[1, 5, 0] = 0;
            }
            if (checkBox_time_ctr7.Checked)
            {
                this.TimeData[1, 6, 0] = 1;
            }
            else
            {
                this.TimeData[1, 6, 0] = 0;
            }
            // Converting a NumericUpDown decimal to byte drops any fraction and throws
            // OverflowException outside 0 to 255. The controls' limits therefore have to keep
            // hour, minute and power within byte range.
            this.TimeData[1, 0, 1] = (byte)this.numericUpDown_time_ctr_H1.Value;
            this.TimeData[1, 0, 2] = (byte)this.numericUpDown_time_ctr_M1.Value;
            this.TimeData[1, 0, 3] = (byte)this.numericUpDown_time_ctr_P1.Value;
            this.TimeData[1, 1, 1] = (byte)this.numericUpDown_time_ctr_H2.Value;
            this.TimeData[1, 1, 2] = (byte)this.numericUpDown_time_ctr_M2.Value;
            this.TimeData[1, 1, 3] = (byte)this.numericUpDown_time_ctr_P2.Value;
            this.TimeData[1, 2, 1] = (byte)this.numericUpDown_time_ctr_H3.Value;
            this.TimeData[1, 2, 2] = (byte)this.numericUpDown_time_ctr_M3.Value;
            this.TimeData[1, 2, 3] = (byte)this.numericUpDown_time_ctr_P3.Value;
            this.TimeData[1, 3, 1] = (byte)this.numericUpDown_time_ctr_H4.Value;
            this.TimeData[1, 3, 2] = (byte)this.numericUpDown_time_ctr_M4.Value;
            this.TimeData[1, 3, 3] = (byte)this.numericUpDown_time_ctr_P4.Value;
            this.TimeData[1, 4, 1] = (byte)this.numericUpDown_time_ctr_H5.Value;
            this.TimeData[1, 4, 2] = (byte)this.numericUpDown_time_ctr_M5.Value;
            this.TimeData[1, 4, 3] = (byte)this.numericUpDown_time_ctr_P5.Value;
            this.TimeData[1, 5, 1] = (byte)this.numericUpDown_time_ctr_H6.Value;
            this.TimeData[1, 5, 2] = (byte)this.numericUpDown_time_ctr_M6.Value;
            this.TimeData[1, 5, 3] = (byte)this.numericUpDown_time_ctr_P6.Value;
            this.TimeData[1, 6, 1] = (byte)this.numericUpDown_time_ctr_H7.Value;
            this.TimeData[1, 6, 2] = (byte)this.numericUpDown_time_ctr_M7.Value;
            this.TimeData[1, 6, 3] = (byte)this.numericUpDown_time_ctr_P7.Value;

                // In midnight mode the title depends only on the language, not on
                // checkBox_update_time_dimming.
                if (flag_language == 0)
                {
                    groupBox_traditional_timing_program.Text = "Set time(midnight)";
                }
                else
                {
                    groupBox_traditional_timing_program.Text = "编程（中点对齐）";
                }
            }
            else
            {
            // Layer 0 uses the same row and column layout as layer 1, filled from the same
            // controls.
            if (checkBox_time_ctr1.Checked)
            {
                this.TimeData[0, 0, 0] = 1;
            }
            else
            {
                this.TimeData[0, 0, 0] = 0;
            }
            if (checkBox_time_ctr2.Checked)
            {
                this.TimeData[0, 1, 0] = 1;
            }
            else
            {
                this.TimeData[0, 1, 0] = 0;
            }
            if (checkBox_time_ctr3.Checked)
            {
                this.TimeData[0, 2, 0] = 1;
            }
            else
            {
                this.TimeData[0, 2, 0] = 0;
            }
            if (checkBox_time_ctr4.Checked)
            {
                this.TimeData[0, 3, 0] = 1;
            }
            else
            {
                this.TimeData[0, 3, 0] = 0;
            }
            if (checkBox_time_ctr5.Checked)
            {
                this.TimeData[0, 4, 0] = 1;
            }
            else
            {
                this.TimeData[0, 4, 0] = 0;
            }
            if (checkBox_time_ctr6.Checked)
            {
                this.TimeData[0, 5, 0] = 1;
            }
            else
            {
                this.TimeData[0, 5, 0] = 0;
            }
            if (checkBox_time_ctr7.Checked)
            {
                this.TimeData[0, 6, 0] = 1;
            }
            else
            {
                this.TimeData[0, 6, 0] = 0;
            }
            // The same byte conversion rules apply here: fractions are dropped and values outside
            // 0 to 255 throw.
            this.TimeData[0, 0, 1] = (byte)this.numericUpDown_time_ctr_H1.Value;
            this.TimeData[0, 0, 2] = (byte)this.numericUpDown_time_ctr_M1.Value;
            this.TimeData[0, 0, 3] = (byte)this.numericUpDown_time_ctr_P1.Value;
            this.TimeData[0, 1, 1] = (byte)this.numericUpDown_time_ctr_H2.Value;
            this.TimeData[0, 1, 2] = (byte)this.numericUpDown_time_ctr_M2.Value;
            this.TimeData[0, 1, 3] = (byte)this.numericUpDown_time_ctr_P2.Value;
            this.TimeData[0, 2, 1] = (byte)this.numericUpDown_time_ctr_H3.Value;
            this.TimeData[0, 2, 2] = (byte)this.numericUpDown_time_ctr_M3.Value;
            this.TimeData[0, 2, 3] = (byte)this.numericUpDown_time_ctr_P3.Value;
            this.TimeData[0, 3, 1] = (byte)this.numericUpDown_time_ctr_H4.Value;
            this.TimeData[0, 3, 2] = (byte)this.numericUpDown_time_ctr_M4.Value;
            this.TimeData[0, 3, 3] = (byte)this.numericUpDown_time_ctr_P4.Value;
            this.TimeData[0, 4, 1] = (byte)this.numericUpDown_time_ctr_H5.Value;
            this.TimeData[0, 4, 2] = (byte)this.numericUpDown_time_ctr_M5.Value;
            this.TimeData[0, 4, 3] = (byte)this.numericUpDown_time_ctr_P5.Value;
            this.TimeData[0, 5, 1] = (byte)this.numericUpDown_time_ctr_H6.Value;
            this.TimeData[0, 5, 2] = (byte)this.numericUpDown_time_ctr_M6.Value;
            this.TimeData[0, 5, 3] = (byte)this.numericUpDown_time_ctr_P6.Value;
            this.TimeData[0, 6, 1] = (byte)this.numericUpDown_time_ctr_H7.Value;
            this.TimeData[0, 6, 2] = (byte)this.numericUpDown_time_ctr_M7.Value;
            this.TimeData[0, 6, 3] = (byte)this.numericUpDown_time_ctr_P7.Value;

            // In layer 0 the title depends on checkBox_update_time_dimming: ticked shows the
            // percent caption, and unticked shows the traditional-timing caption.
            if (checkBox_update_time_dimming.Checked)
            {
                if (flag_language == 0)
                {
                    groupBox_traditional_timing_program.Text = "Set time(percent)";
                }
                else
                {
                    groupBox_traditional_timing_program.Text = "编程（百分比）";
                }
            }
            else
            {
                if (flag_language == 0)
                {
                    groupBox_traditional_timing_program.Text = "Traditional Timing";
                }
                else
                {
                    groupBox_traditional_timing_program.Text = "传统定时";
                }
            }
            }
        }
    }
}

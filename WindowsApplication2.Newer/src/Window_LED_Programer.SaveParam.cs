/*
 * Turns the settings entered on the dimming-module form into a binary parameter file. Clicking the
 * save button opens a save dialog filtered to .bin files. Confirming a name runs
 * saveFileDialog1_FileOk, which records the path on the form and calls Saveparam; after a first
 * successful save, it calls Saveparam again for the default parameter path. Saveparam first checks
 * the limit and threshold fields and stops at the first bad one, showing a message in English when
 * flag_language is 0 and in Chinese otherwise. It then packs every setting into a byte record,
 * closes it with an additive checksum and writes the record in one call.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace WindowsApplication2
{
	/// <summary>
	/// 用于配置 多功能调光模块 的配置工具
	/// </summary>
	public partial class Window_LED_Programer : System.Windows.Forms.Form
	{
		
		#region 参数保存
		/// <summary>
		/// 参数保存
		/// </summary>
		/// <returns>成功返回true</returns>
		public bool Saveparam (string str_buf)
		{
			// Every byte written is also added into sum_buf with byte wraparound, so the final
			// byte is the sum of all earlier bytes modulo 256. buf_temp is reused as the single
			// staging variable for each byte.
			byte buf_temp = 0;
			byte s_buf;
			byte sum_buf = 0;
			float f_Max_I = 0;
			float f_Max_U = 0;
			float f_Max_P = 0;
			ushort f_Max_I_temp = 0;
			ushort f_Max_U_temp = 0;
			ushort f_Max_P_temp = 0;
			// Set to 1 only after File.WriteAllBytes returns; it decides the return value once the
			// streams are closed.
			byte ok_flag = 0;
			// A parse failure here shows the message and returns false before the file is written.
			try {
				f_Max_I = (float)System.Convert.ToDouble (this.textBox_Max_I.Text);
				f_Max_I_temp = ((ushort)(f_Max_I));
				f_Max_U = (float)System.Convert.ToDouble (this.textBox_Max_U.Text);
				f_Max_U_temp = ((ushort)(f_Max_U));
				f_Max_P = (float)System.Convert.ToDouble (this.textBox_Max_P.Text);
				f_Max_P_temp = ((ushort)(f_Max_P));
			} catch (Exception ArgEx) {
				MessageBox.Show (ArgEx.Message);
				return false;
			}
			// The untruncated current is compared with ed_I, so 10.5 against an ed_I of 10 is
			// rejected even though 10 would be the stored value.
			if (f_Max_I > this.ed_I) {
				if (this.flag_language == 0) {
					System.Windows.Forms.MessageBox.Show ("Error:Output current > Max current");
				} else {
					System.Windows.Forms.MessageBox.Show ("错误：输出电流 > 最大电流");
				}
				return false;
			}
			// This compares list positions, not values: the off threshold may not sit further down
			// its list than the on threshold. Equal indexes pass.
			if (this.comboBox_off_value.SelectedIndex > this.comboBox_on_value.SelectedIndex) {
				if (this.flag_language == 0) {
					System.Windows.Forms.MessageBox.Show ("Error:Off value > Min power");
				} else {
					System.Windows.Forms.MessageBox.Show ("错误：关断值 > 恢复值");
				}
				return false;
			}
			try {
				// The off value must lie in 1..98 inclusive. Out-of-range or unparsable text
				// resets the box to 5 and stops the save, so the user sees the replacement when
				// retrying.
				if ((System.Convert.ToInt32 (this.textBox_off_value.Text) > 98) || (System.Convert.ToInt32 (this.textBox_off_value.Text) < 1)) {
					if (this.flag_language == 0) {
						System.Windows.Forms.MessageBox.Show ("Off value is wrong");
					} else {
						System.Windows.Forms.MessageBox.Show ("关断值 错误");
					}
					this.textBox_off_value.Text = "5";
					return false;
				}
			} catch (Exception ArgEx) {
				MessageBox.Show (ArgEx.Message);
				this.textBox_off_value.Text = "5";
				return false;
			}
			try {
				// The on value must lie in 3..100 and falls back to 7; the min value below allows
				// 0..100 and falls back to 10. These three texts are converted again to bytes near
				// the end of the record, and the ranges here keep them within a byte.
				if ((System.Convert.ToInt32 (this.textBox_on_value.Text) > 100) || (System.Convert.ToInt32 (this.textBox_on_value.Text) < 3)) {
					if (this.flag_language == 0) {
						System.Windows.Forms.MessageBox.Show ("On value is wrong");
					} else {
						System.Windows.Forms.MessageBox.Show ("恢复值 错误");
					}
					this.textBox_on_value.Text = "7";
					return false;
				}
			} catch (Exception ArgEx) {
				MessageBox.Show (ArgEx.Message);
				this.textBox_on_value.Text = "7";
				return false;
			}
			try {
				if ((System.Convert.ToInt32 (this.textBox_min_value.Text) > 100) || (System.Convert.ToInt32 (this.textBox_min_value.Text) < 0)) {
					if (this.flag_language == 0) {
						System.Windows.Forms.MessageBox.Show ("Min value is wrong");
					} else {
						System.Windows.Forms.MessageBox.Show ("最小值 错误");
					}
					this.textBox_min_value.Text = "10";
					return false;
				}
			} catch (Exception ArgEx) {
				MessageBox.Show (ArgEx.Message);
				this.textBox_min_value.Text = "10";
				return false;
			}
			try {
				// Convert.ToByte throws for text outside 0..255, which aborts the save. Values
				// 101..255 are pulled down to 100 and written back to the box, so the later read
				// of this box for the record sees at most 100.
				buf_temp = System.Convert.ToByte (this.textBox_protect_output1.Text);
				if ((buf_temp > 100) || (buf_temp < 0)) {
					buf_temp = 100;
					this.textBox_protect_output1.Text = System.Convert.ToString (buf_temp);
				}
			} catch (Exception ArgEx) {
				MessageBox.Show (ArgEx.Message);
				return false;
			}
			// The bytes are gathered in memory and the file is written only after every check
			// above and every field below has been taken, so a rejected entry or a failed write
			// leaves any existing file untouched.
			if (str_buf == null) return false; // no Driver_model.txt: no default parameter file
			// The record is assembled in memory first. The Close calls at the end release both the
			// writer and the stream on success and failure alike.
			MemoryStream fx = new MemoryStream ();
			BinaryWriter m = new BinaryWriter (fx);
			try {
				sum_buf = 0;
				buf_temp = 0;
				// The record starts with a fixed 0 byte and a fixed 17 byte, ahead of the language
				// flag, series and model. Each field goes through BinaryWriter.Write(byte), so the
				// file holds exactly one byte per field.
				m.Write (buf_temp);
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = 17;
				m.Write (buf_temp);//0
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = this.flag_language;
				m.Write (buf_temp);//00- 1 is Chinese
				sum_buf = ((byte)(sum_buf + buf_temp));
				// selected_series and selected_model are cast to byte, so only their low eight
				// bits are stored.
				buf_temp = ((byte)(this.selected_series));
				m.Write (buf_temp);//1 series
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.selected_model));
				m.Write (buf_temp);//2 model
				sum_buf = ((byte)(sum_buf + buf_temp));
				// Dim mode encodes the two check boxes: both ticked gives 0, line only gives 1,
				// timer only gives 2. With neither ticked, the form is switched to line only and 1
				// is written; that change to the check boxes stays even if the save later fails.
				if ((this.checkBox_Dim_line.Checked == true) && (this.checkBox_Dim_timer.Checked == true)) {
					buf_temp = 0;
				} else if ((this.checkBox_Dim_line.Checked == true) && (this.checkBox_Dim_timer.Checked == false)) {
					buf_temp = 1;
				} else if ((this.checkBox_Dim_timer.Checked == true) && (this.checkBox_Dim_line.Checked == false)) {
					buf_temp = 2;
				} else {
					this.checkBox_Dim_timer.Checked = false;
					this.checkBox_Dim_line.Checked = true;
					buf_temp = 1;
				}
				m.Write (buf_temp);//3 dim mode
				sum_buf = ((byte)(sum_buf + buf_temp));
				// Flags are summed as bits. For example, soft start and adaptive duration ticked
				// with enable up clear gives 1 + 4 = 5.
				if (this.checkBox_soft_start.Checked == true) {
					buf_temp = 1;
				} else {
					buf_temp = 0;
				}
				if (this.checkBox_enable_up.Checked == true) {
					buf_temp = ((byte)(buf_temp + 2));
				}
				if (this.checkBox_Enable_Adaptive_duration.Checked == true) {
					buf_temp = ((byte)(buf_temp + 4));
				}
				m.Write (buf_temp);//0x01=enable soft start 0x02 enable up 0x04 adaptive duration
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.comboBox_soft_start_value.SelectedIndex));
				m.Write (buf_temp);//5 slope
				sum_buf = ((byte)(sum_buf + buf_temp));
				// sj_I, sj_U and sj_P keep the full parsed values on the form, not the truncated
				// ones written below. They are updated even if a later step throws and nothing is
				// saved.
				this.sj_I = ((float)(System.Convert.ToDouble (this.textBox_Max_I.Text)));
				this.sj_U = ((float)(System.Convert.ToDouble (this.textBox_Max_U.Text)));
				this.sj_P = ((float)(System.Convert.ToDouble (this.textBox_Max_P.Text)));
				// Each limit is stored as two bytes, high then low. A current of 700 is 0x02BC and
				// gives 2 then 188; both bytes enter the checksum.
				buf_temp = ((byte)((f_Max_I_temp >> 8) & 255));
				m.Write (buf_temp);//I H
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(f_Max_I_temp & 255));
				m.Write (buf_temp);//I L
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)((f_Max_U_temp >> 8) & 255));
				m.Write (buf_temp);//V H
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(f_Max_U_temp & 255));
				m.Write (buf_temp);//V L
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)((f_Max_P_temp >> 8) & 255));
				m.Write (buf_temp);//P H
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(f_Max_P_temp & 255));
				m.Write (buf_temp);//P L
				sum_buf = ((byte)(sum_buf + buf_temp));
				if (this.checkBox_sense_direction.Checked == true) {
					buf_temp = 1;
				} else {
					buf_temp = 0;
				}
				m.Write (buf_temp);//10
				sum_buf = ((byte)(sum_buf + buf_temp));
				if (this.checkBox_output_off_enable.Checked == true) {
					buf_temp = 1;
				} else {
					buf_temp = 0;
				}
				m.Write (buf_temp);//11
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.comboBox_DIM_gear.SelectedIndex));
				m.Write (buf_temp);//12
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.comboBox_PWM_rate.SelectedIndex));
				m.Write (buf_temp);//13
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.comboBox_resistance_gear.SelectedIndex));
				m.Write (buf_temp);//14
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.comboBox_off_value.SelectedIndex));
				m.Write (buf_temp);//15
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.comboBox_on_value.SelectedIndex));
				m.Write (buf_temp);//16
				sum_buf = ((byte)(sum_buf + buf_temp));
				// The eight time-control boxes form a bit mask, with box n setting bit n. For
				// example, boxes 0 and 3 ticked give 1 + 8 = 9.
				buf_temp = 0;
				if (this.checkBox_time_ctr0.Checked == true) {
					buf_temp++;
				}
				if (this.checkBox_time_ctr1.Checked == true) {
					buf_temp = ((byte)(buf_temp + 2));
				}
				if (this.checkBox_time_ctr2.Checked == true) {
					buf_temp = ((byte)(buf_temp + 4));
				}
				if (this.checkBox_time_ctr3.Checked == true) {
					buf_temp = ((byte)(buf_temp + 8));
				}
				if (this.checkBox_time_ctr4.Checked == true) {
					buf_temp = ((byte)(buf_temp + 16));
				}
				if (this.checkBox_time_ctr5.Checked == true) {
					buf_temp = ((byte)(buf_temp + 32));
				}
				if (this.checkBox_time_ctr6.Checked == true) {
					buf_temp = ((byte)(buf_temp + 64));
				}
				if (this.checkBox_time_ctr7.Checked == true) {
					buf_temp = ((byte)(buf_temp + 128));
				}
				m.Write (buf_temp);//17
				sum_buf = ((byte)(sum_buf + buf_temp));
				// The 21 hour, minute and P values follow in three groups of seven. Each up-down
				// Value is a decimal converted to byte: a fraction is dropped, and a value outside
				// 0..255 throws, which the catch reports before any file is written.
				buf_temp = ((byte)(this.numericUpDown_time_ctr_H1.Value));
				m.Write (buf_temp);//18 H1
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_H2.Value));
				m.Write (buf_temp);//19 H2
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_H3.Value));
				m.Write (buf_temp);//20 H3
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_H4.Value));
				m.Write (buf_temp);//21 H4
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_H5.Value));
				m.Write (buf_temp);//22 H5
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_H6.Value));
				m.Write (buf_temp);//23 H6
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_H7.Value));
				m.Write (buf_temp);//24 H7
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_M1.Value));
				m.Write (buf_temp);//25 M1
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_M2.Value));
				m.Write (buf_temp);//26 M2
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_M3.Value));
				m.Write (buf_temp);//27 
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_M4.Value));
				m.Write (buf_temp);//28 
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_M5.Value));
				m.Write (buf_temp);//29 
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_M6.Value));
				m.Write (buf_temp);//30
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_M7.Value));
				m.Write (buf_temp);//31M7
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_P1.Value));
				m.Write (buf_temp);//32 P1
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_P2.Value));
				m.Write (buf_temp);//33 
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_P3.Value));
				m.Write (buf_temp);//34 
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_P4.Value));
				m.Write (buf_temp);//35
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_P5.Value));
				m.Write (buf_temp);//36
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_P6.Value));
				m.Write (buf_temp);//37
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_P7.Value));
				m.Write (buf_temp);//38
				sum_buf = ((byte)(sum_buf + buf_temp));
				if (this.checkBox_circulate.Checked == true) {
					buf_temp = 1;
				} else {
					buf_temp = 0;
				}
				m.Write (buf_temp);//39
				sum_buf = ((byte)(sum_buf + buf_temp));
				if (this.checkBox_compatible_signal_dimming.Checked == true) {
					buf_temp = 1;
				} else {
					buf_temp = 0;
				}
				m.Write (buf_temp);//40
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.comboBox_gradual_change.SelectedIndex));
				m.Write (buf_temp);//41
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.comboBox_initial_grade.SelectedIndex));
				m.Write (buf_temp);//42
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.comboBox_retention_time.SelectedIndex));
				m.Write (buf_temp);//43
				sum_buf = ((byte)(sum_buf + buf_temp));
				if (this.checkBox_enable_protection.Checked == true) {
					buf_temp = 1;
				} else {
					buf_temp = 0;
				}
				m.Write (buf_temp);//44-save_protection_enable
				sum_buf = ((byte)(sum_buf + buf_temp));
				// Unlike the checks at the top, values from here on are clamped rather than
				// rejected. Anything above 150 becomes 90, and the box is updated to show it.
				buf_temp = System.Convert.ToByte (textBox_du.Text);
				if (buf_temp > 150) {
					buf_temp = 90;
					this.textBox_du.Text = System.Convert.ToString (buf_temp);
				}
				m.Write (buf_temp);//45-protection_du  
				sum_buf = ((byte)(sum_buf + buf_temp));
				// Same clamp as the previous field, but with a fallback of 120.
				buf_temp = System.Convert.ToByte (textBox_off_output.Text);
				if (buf_temp > 150) {
					buf_temp = 120;
					this.textBox_off_output.Text = System.Convert.ToString (buf_temp);
				}
				m.Write (buf_temp);//46-off_output  
				sum_buf = ((byte)(sum_buf + buf_temp));
				// Replaced with 10 above 100 without touching the box, though the earlier check
				// already holds this box at 100 or less.
				buf_temp = System.Convert.ToByte (textBox_protect_output1.Text);
				if (buf_temp > 100) {
					buf_temp = 10;
				}
				m.Write (buf_temp);//47- protection_duty_fill
				sum_buf = ((byte)(sum_buf + buf_temp));
				// The low-voltage threshold is limited to half of ed_U and otherwise set to a
				// tenth of it. With ed_U at 48, anything above 24 is stored as 4. The box keeps
				// showing the entered value.
				buf_temp = System.Convert.ToByte (textBox_protect_V.Text);
				if (buf_temp > ((byte)(this.ed_U / 2))) {
					buf_temp = ((byte)(this.ed_U / 10));
				}
				m.Write (buf_temp);//48-protection_voltage_low 
				sum_buf = ((byte)(sum_buf + buf_temp));
				// Stored as 10 when above 100; the box keeps its text.
				buf_temp = System.Convert.ToByte (this.textBox_protect_output2.Text);
				if (buf_temp > 100) {
					buf_temp = 10;
				}
				m.Write (buf_temp);//49 
				sum_buf = ((byte)(sum_buf + buf_temp));
				if (this.checkBox_enable_compensate.Checked == true) {
					buf_temp = 1;
				} else {
					buf_temp = 0;
				}
				m.Write (buf_temp);//50 
				sum_buf = ((byte)(sum_buf + buf_temp));
				check_GSBC_param (true);
				// The fourteen IP boxes and then the fourteen kH boxes are written without range
				// checks. Any text that is not a whole number in 0..255 throws and ends the save
				// with no file written.
				buf_temp = System.Convert.ToByte (this.textBox_IP1.Text);
				m.Write (buf_temp);//51 
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP2.Text);
				m.Write (buf_temp);//52
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP3.Text);
				m.Write (buf_temp);//53
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP4.Text);
				m.Write (buf_temp);//54
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP5.Text);
				m.Write (buf_temp);//55
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP6.Text);
				m.Write (buf_temp);//56
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP7.Text);
				m.Write (buf_temp);//57
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP8.Text);
				m.Write (buf_temp);//58
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP9.Text);
				m.Write (buf_temp);//59
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP10.Text);
				m.Write (buf_temp);//60
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP11.Text);
				m.Write (buf_temp);//61
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP12.Text);
				m.Write (buf_temp);//62
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP13.Text);
				m.Write (buf_temp);//63
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_IP14.Text);
				m.Write (buf_temp);//64
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH1.Text);
				s_buf = buf_temp;
				m.Write (buf_temp);//65
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH2.Text);
				m.Write (buf_temp);//66
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH3.Text);
				m.Write (buf_temp);//67
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH4.Text);
				m.Write (buf_temp);//68
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH5.Text);
				m.Write (buf_temp);//69
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH6.Text);
				m.Write (buf_temp);//70
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH7.Text);
				m.Write (buf_temp);//71
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH8.Text);
				m.Write (buf_temp);//72
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH9.Text);
				m.Write (buf_temp);//73
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH10.Text);
				m.Write (buf_temp);//74
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH11.Text);
				m.Write (buf_temp);//75
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH12.Text);
				m.Write (buf_temp);//76
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH13.Text);
				m.Write (buf_temp);//77
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_kH14.Text);
				m.Write (buf_temp);//78
				sum_buf = ((byte)(sum_buf + buf_temp));
				// The three threshold texts validated at the top are written again here as whole
				// bytes, in addition to the combo-box positions stored earlier.
				buf_temp = System.Convert.ToByte (this.textBox_off_value.Text);
				m.Write (buf_temp);//79 
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_on_value.Text);
				m.Write (buf_temp);//80 
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = System.Convert.ToByte (this.textBox_min_value.Text);
				m.Write (buf_temp);//81 
				sum_buf = ((byte)(sum_buf + buf_temp));
				// S0, P0, the default hour and the reference days close the data part of the
				// record.
				buf_temp = ((byte)(this.numericUpDown_time_ctr_S0.Value));
				m.Write (buf_temp);//82 
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_time_ctr_P0.Value));
				m.Write (buf_temp);//83
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_defualt_H.Value));
				m.Write (buf_temp);//84 
				sum_buf = ((byte)(sum_buf + buf_temp));
				buf_temp = ((byte)(this.numericUpDown_Reference_days.Value));
				m.Write (buf_temp);//85 
				sum_buf = ((byte)(sum_buf + buf_temp));
				// The checksum is the 91st byte, after 90 data bytes. It is written directly, so
				// it is not added into itself.
				m.Write (sum_buf);//86 checksum write
				// The whole array is written in one call, replacing any existing file at that
				// path.
				File.WriteAllBytes (str_buf, fx.ToArray ());
				ok_flag = 1;
			} catch (Exception ArgEx) {
				MessageBox.Show (ArgEx.Message);
				ok_flag = 0;
			}
			m.Close ();
			fx.Close ();
			if (ok_flag == 1) {
				return true;
			} else {
				return false;
			}
		}
		#endregion
		/// <summary>
		/// Runs when the user confirms a name in the save dialog. The chosen path goes into the
		/// form's str_buf field and the file box before saving, so both show it even if the save
		/// fails. Because e.Cancel is never set, the dialog closes either way.
		/// </summary>
		private void saveFileDialog1_FileOk (object sender, System.ComponentModel.CancelEventArgs e)
		{
			str_buf = this.saveFileDialog1.FileName;
			this.textBox_file.Text = str_buf;
			// Only a successful first save sets flag_save_ok and shows the success message; a
			// failure leaves flag_save_ok as it was. After success, the same settings are saved
			// again to str_file_default_param, repeating every check and conversion. That second
			// result is ignored, and a null path there makes Saveparam return false without a
			// message.
			if (true == this.Saveparam (str_buf)) {//第一个configure
				this.flag_save_ok = 1;
				if (this.flag_language == 0) {
					System.Windows.Forms.MessageBox.Show ("Save Success");
				} else {
					System.Windows.Forms.MessageBox.Show ("保存配置成功");
				}
				//第二个configure
				this.Saveparam (this.str_file_default_param);
			}
		}

		/// <summary>
		/// Sets the filter to .bin files and opens the save dialog. Its DialogResult is not used,
		/// so saving is left to the FileOk handler and cancelling does nothing.
		/// </summary>
		void button_save_configure_Click (object sender, System.EventArgs e)
		{
			saveFileDialog1.Filter = "BIN文件(*.bin)|*.bin";
			saveFileDialog1.ShowDialog ();
		}
	}
}

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System;
namespace WindowsApplication2
{
	public partial class Window_LED_Programer : Form
	{
		public bool bAdaptEnable;

		public byte MiddHour;

		public byte MiddMinu;

		public byte StartHour;

		public byte StartMinu;

		public byte flag_language;

		public string str_buf;

		public ushort selected_series;

		public ushort selected_model;

		public byte Value_OTP;

		/// <summary>
		/// Validates the form, then writes one binary record to the path given. Returns false after
		/// showing a message on the first failure. The parameter hides the field of the same name,
		/// so the record goes to the argument path, not to the field. Some text boxes are reset or
		/// corrected as a side effect.
		/// </summary>
		public bool Saveparam(string str_buf)
		{
			byte value = 0;
			byte checksum = 0;
			float maxCurrent = 0f;
			float maxVoltage = 0f;
			float maxPower = 0f;
			ushort maxCurrentMilli = 0;
			ushort maxVoltageValue = 0;
			ushort maxPowerValue = 0;
			byte result;
			float set100Current = 0f;
			float max100Current = 0f;
			ushort set100CurrentValue = 0;
			ushort max100CurrentValue = 0;
			result = 0;
			try
			{
				maxCurrent = Convert.ToSingle(textBox_Max_I.Text);
				// The cast to ushort truncates the fraction, e.g. 350.7 becomes 350. The range
				// check below compares the unrounded float.
				maxCurrentMilli = (ushort)maxCurrent;
				maxVoltage = Convert.ToSingle(textBox_Max_U.Text);
				maxVoltageValue = (ushort)maxVoltage;
				maxPower = Convert.ToSingle(textBox_Max_P.Text);
				maxPowerValue = (ushort)maxPower;
				set100Current = Convert.ToSingle(textBox_Set100_I.Text);
				set100CurrentValue = (ushort)set100Current;
				max100Current = Convert.ToSingle(textBox_Max100_I.Text);
				max100CurrentValue = (ushort)max100Current;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
			if (maxCurrent > ed_I)
			{
				if (flag_language == 0)
				{
					MessageBox.Show("Error:Output current > Max current");
				}
				else
				{
					MessageBox.Show("错误：输出电流 > 最大电流");
				}
				return false;
			}
			// Compares the combo box indices, not the text box values checked next.
			if (comboBox_off_value.SelectedIndex > comboBox_on_value.SelectedIndex)
			{
				if (flag_language == 0)
				{
					MessageBox.Show("Error:Off value > Min power");
				}
				else
				{
					MessageBox.Show("错误：关断值 > 恢复值");
				}
				return false;
			}
			try
			{
				// An off value outside 1..98, or text that won't parse, resets the box to 5 and
				// aborts the save.
				if (Convert.ToInt32(textBox_off_value.Text) > 98 || Convert.ToInt32(textBox_off_value.Text) < 1)
				{
					if (flag_language == 0)
					{
						MessageBox.Show("Off value is wrong");
					}
					else
					{
						MessageBox.Show("关断值 错误");
					}
					textBox_off_value.Text = "5";
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				textBox_off_value.Text = "5";
				return false;
			}
			try
			{
				if (Convert.ToInt32(textBox_on_value.Text) > 100 || Convert.ToInt32(textBox_on_value.Text) < 3)
				{
					if (flag_language == 0)
					{
						MessageBox.Show("On value is wrong");
					}
					else
					{
						MessageBox.Show("恢复值 错误");
					}
					textBox_on_value.Text = "7";
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				textBox_on_value.Text = "7";
				return false;
			}
			try
			{
				if (Convert.ToInt32(textBox_min_value.Text) > 100 || Convert.ToInt32(textBox_min_value.Text) < 0)
				{
					if (flag_language == 0)
					{
						MessageBox.Show("Min value is wrong");
					}
					else
					{
						MessageBox.Show("最小值 错误");
					}
					textBox_min_value.Text = "10";
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				textBox_min_value.Text = "10";
				return false;
			}
			try
			{
				value = Convert.ToByte(textBox_protect_output1.Text);
				// Convert.ToByte already throws above 255, so only 101..255 get here. They are
				// replaced by 100, which is shown back in the box.
				if (value > 100 || value < 0)
				{
					value = 100;
					textBox_protect_output1.Text = Convert.ToString(value);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
			// Record layout with bAdaptEnable false: 95 data bytes plus one checksum byte, 96 in
			// all. With bAdaptEnable true it is 102 plus the checksum, 103 in all. The field order
			// is the format, so moving or adding a write shifts every later byte.
			MemoryStream output = new MemoryStream();
			BinaryWriter binaryWriter = new BinaryWriter(output);
			try
			{
				// Each written byte is added into checksum, which wraps modulo 256. For example,
				// 200 + 100 leaves 44. The first two bytes are the constants 0 and 17.
				checksum = 0;
				value = 0;
				binaryWriter.Write(value);
				checksum += value;
				value = 17;
				binaryWriter.Write(value);
				checksum += value;
				value = flag_language;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)selected_series;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)selected_model;
				binaryWriter.Write(value);
				checksum += value;
				// Both boxes checked gives 0, line only gives 1, timer only gives 2. With neither
				// checked, the form is forced to line only and 1 is written.
				if (checkBox_Dim_line.Checked && checkBox_Dim_timer.Checked)
				{
					value = 0;
				}
				else if (checkBox_Dim_line.Checked && !checkBox_Dim_timer.Checked)
				{
					value = 1;
				}
				else if (checkBox_Dim_timer.Checked && !checkBox_Dim_line.Checked)
				{
					value = 2;
				}
				else
				{
					checkBox_Dim_timer.Checked = false;
					checkBox_Dim_line.Checked = true;
					value = 1;
				}
				binaryWriter.Write(value);
				checksum += value;
				if (checkBox_soft_start.Checked)
				{
					value = 1;
				}
				else
				{
					value = 0;
				}
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)comboBox_soft_start_value.SelectedIndex;
				binaryWriter.Write(value);
				checksum += value;
				// These fields are updated before any byte is written, so they keep the new values
				// even if the save later fails.
				sj_I = Convert.ToSingle(textBox_Max_I.Text);
				sj_U = Convert.ToSingle(textBox_Max_U.Text);
				sj_P = Convert.ToSingle(textBox_Max_P.Text);
				// 16-bit values are written by hand, high byte first. BinaryWriter.Write(ushort)
				// would put the low byte first. For example, 1050 = 0x041A is written as 0x04,
				// 0x1A.
				value = (byte)((maxCurrentMilli >> 8) & 0xFF);
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)(maxCurrentMilli & 0xFF);
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)((maxVoltageValue >> 8) & 0xFF);
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)(maxVoltageValue & 0xFF);
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)((maxPowerValue >> 8) & 0xFF);
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)(maxPowerValue & 0xFF);
				binaryWriter.Write(value);
				checksum += value;
				if (checkBox_sense_direction.Checked)
				{
					value = 1;
				}
				else
				{
					value = 0;
				}
				binaryWriter.Write(value);
				checksum += value;
				if (checkBox_output_off_enable.Checked)
				{
					value = 1;
				}
				else
				{
					value = 0;
				}
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)comboBox_DIM_gear.SelectedIndex;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)comboBox_PWM_rate.SelectedIndex;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)comboBox_resistance_gear.SelectedIndex;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)comboBox_off_value.SelectedIndex;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)comboBox_on_value.SelectedIndex;
				binaryWriter.Write(value);
				checksum += value;
				// Each of the eight boxes sets its own bit, ctr0 as bit 0 up to ctr7 as bit 7. The
				// additions never overlap, so they act as OR. For example, ctr0 plus ctr2 gives 5.
				value = 0;
				if (checkBox_time_ctr0.Checked)
				{
					value++;
				}
				if (checkBox_time_ctr1.Checked)
				{
					value = (byte)(value + 2);
				}
				if (checkBox_time_ctr2.Checked)
				{
					value = (byte)(value + 4);
				}
				if (checkBox_time_ctr3.Checked)
				{
					value = (byte)(value + 8);
				}
				if (checkBox_time_ctr4.Checked)
				{
					value = (byte)(value + 0x10);
				}
				if (checkBox_time_ctr5.Checked)
				{
					value = (byte)(value + 0x20);
				}
				if (checkBox_time_ctr6.Checked)
				{
					value = (byte)(value + 0x40);
				}
				if (checkBox_time_ctr7.Checked)
				{
					value = (byte)(value + 0x80);
				}
				binaryWriter.Write(value);
				checksum += value;
				// Casting a decimal to byte drops the fraction and throws OverflowException
				// outside 0..255. The outer catch then stops the save, and no file is written. The
				// 21 values go as all hours, then all minutes, then all P values, not slot by
				// slot.
				value = (byte)numericUpDown_time_ctr_H1.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_H2.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_H3.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_H4.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_H5.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_H6.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_H7.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_M1.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_M2.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_M3.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_M4.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_M5.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_M6.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_M7.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_P1.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_P2.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_P3.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_P4.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_P5.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_P6.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_P7.Value;
				binaryWriter.Write(value);
				checksum += value;
				if (checkBox_circulate.Checked)
				{
					value = 1;
				}
				else
				{
					value = 0;
				}
				binaryWriter.Write(value);
				checksum += value;
				if (checkBox_compatible_signal_dimming.Checked)
				{
					value = 1;
				}
				else
				{
					value = 0;
				}
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)comboBox_gradual_change.SelectedIndex;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)comboBox_initial_grade.SelectedIndex;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)comboBox_retention_time.SelectedIndex;
				binaryWriter.Write(value);
				checksum += value;
				if (checkBox_enable_protection.Checked)
				{
					value = 1;
				}
				else
				{
					value = 0;
				}
				binaryWriter.Write(value);
				checksum += value;
				// Values above 150 are replaced by 90 and shown back in the box.
				value = Convert.ToByte(textBox_du.Text);
				if (value > 150)
				{
					value = 90;
					textBox_du.Text = Convert.ToString(value);
				}
				binaryWriter.Write(value);
				checksum += value;
				// Values above 150 are replaced by 120 and shown back in the box.
				value = Convert.ToByte(textBox_off_output.Text);
				if (value > 150)
				{
					value = 120;
					textBox_off_output.Text = Convert.ToString(value);
				}
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_protect_output1.Text);
				if (value > 100)
				{
					value = 10;
				}
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_protect_V.Text);
				// The limit follows ed_U. For example, with ed_U = 48, anything above 24 becomes
				// 4, because 4.8 truncates to 4. The replacement is not shown back in the box.
				if (value > (byte)(ed_U / 2f))
				{
					value = (byte)(ed_U / 10f);
				}
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_protect_output2.Text);
				if (value > 100)
				{
					value = 10;
				}
				binaryWriter.Write(value);
				checksum += value;
				// Bit 0 is compensate, bit 1 is update DVCC, bit 2 is enable DVCC.
				if (checkBox_enable_compensate.Checked)
				{
					value = 1;
				}
				else
				{
					value = 0;
				}
				if (checkBox_update_DVCC.Checked)
				{
					value = (byte)(value + 2);
				}
				if (checkBox_enable_DVCC.Checked)
				{
					value = (byte)(value + 4);
				}
				binaryWriter.Write(value);
				checksum += value;
				check_GSBC_param(true);
				// Fourteen IP bytes, then fourteen kH bytes. Any box that does not parse as 0..255
				// throws, and the save is aborted.
				value = Convert.ToByte(textBox_IP1.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP2.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP3.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP4.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP5.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP6.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP7.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP8.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP9.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP10.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP11.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP12.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP13.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_IP14.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH1.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH2.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH3.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH4.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH5.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH6.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH7.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH8.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH9.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH10.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH11.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH12.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH13.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_kH14.Text);
				binaryWriter.Write(value);
				checksum += value;
				// These three were range-checked at the top, so each fits in a byte here.
				value = Convert.ToByte(textBox_off_value.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_on_value.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = Convert.ToByte(textBox_min_value.Text);
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_S0.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)numericUpDown_time_ctr_P0.Value;
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)((set100CurrentValue >> 8) & 0xFF);
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)(set100CurrentValue & 0xFF);
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)((max100CurrentValue >> 8) & 0xFF);
				binaryWriter.Write(value);
				checksum += value;
				value = (byte)(max100CurrentValue & 0xFF);
				binaryWriter.Write(value);
				checksum += value;
				value = Value_OTP;
				binaryWriter.Write(value);
				checksum += value;
				// One update flag per bit, from bit 0 (current settings) to bit 7 (dimming mode).
				value = 0;
				if (checkBox_update_current_settings.Checked)
				{
					value |= 0x1;
				}
				if (checkBox_update_min_current.Checked)
				{
					value |= 2;
				}
				if (checkBox_update_cut_off_settings.Checked)
				{
					value |= 4;
				}
				if (checkBox_update_OTP_value.Checked)
				{
					value |= 8;
				}
				if (checkBox_update_dimming_vol.Checked)
				{
					value |= 0x10;
				}
				if (checkBox_update_xx_compensate.Checked)
				{
					value |= 0x20;
				}
				if (checkBox_update_up_pull.Checked)
				{
					value |= 0x40;
				}
				if (checkBox_update_dimming_mode.Checked)
				{
					value |= 0x80;
				}
				binaryWriter.Write(value);
				checksum += value;
				// The mask keeps the dimming voltage index in bits 0..2, so it cannot spill into
				// the flag bits 3..7 added below.
				value = (byte)comboBox_dimming_vol.SelectedIndex;
				value &= 7;
				if (checkBox_enable_xx_compensate.Checked)
				{
					value = (byte)(value + 8);
				}
				if (checkBox_enable_opposite.Checked)
				{
					value = (byte)(value + 16);
				}
				if (checkBox_enable_up_pull.Checked)
				{
					value = (byte)(value + 32);
				}
				if (checkBox_update_time_dimming.Checked)
				{
					value = (byte)(value + 64);
				}
				if (checkBox_set_compensate.Checked)
				{
					value = (byte)(value + 128);
				}
				binaryWriter.Write(value);
				checksum += value;
				// These seven bytes are present only when bAdaptEnable is set. The record length
				// then tells the two layouts apart.
				if (bAdaptEnable)
				{
					value = (byte)numericUpDown1_adaptRefDay.Value;
					binaryWriter.Write(value);
					checksum += value;
					if (checkBox_enable__middnight.Checked)
					{
						value = 1;
					}
					else
					{
						value = 0;
					}
					binaryWriter.Write(value);
					checksum += value;
					value = (byte)numericUpDown_refDay2.Value;
					binaryWriter.Write(value);
					checksum += value;
					value = MiddHour;
					binaryWriter.Write(value);
					checksum += value;
					value = MiddMinu;
					binaryWriter.Write(value);
					checksum += value;
					value = StartHour;
					binaryWriter.Write(value);
					checksum += value;
					value = StartMinu;
					binaryWriter.Write(value);
					checksum += value;
				}
				// The last byte is the sum of every preceding byte, including the two constant
				// header bytes, modulo 256.
				binaryWriter.Write(checksum);
				// The file is written only once every field has been taken, so a failed save
				// leaves the file that was there.
				File.WriteAllBytes(str_buf, output.ToArray());
				result = 1;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				result = 0;
			}
			// Every exception inside the writing block is caught, so these closes always run.
			binaryWriter.Close();
			output.Close();
			if (result == 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Runs when the user confirms the dialog. str_buf and the file box are updated even if the
		/// save then fails.
		/// </summary>
		private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
		{
			str_buf = saveFileDialog1.FileName;
			textBox_file.Text = str_buf;
			if (Saveparam(str_buf))
			{
				flag_save_ok = 1;
				if (flag_language == 0)
				{
					label_connect_status.Text = "Save Success";
				}
				else
				{
					label_connect_status.Text = "保存配置成功";
				}
				label_connect_status.ForeColor = Color.Green;
				// After a successful save, the same record is rebuilt from the controls and
				// written to str_file_default_param. Its result is ignored, and the status text
				// and flag_save_ok reflect only the first save.
				Saveparam(str_file_default_param);
			}
		}

		private void button_save_configure_Click(object sender, EventArgs e)
		{
			// The save itself happens in saveFileDialog1_FileOk, not after ShowDialog returns.
			saveFileDialog1.Filter = "BIN file(*.bin)|*.bin";
			saveFileDialog1.ShowDialog();
		}
	}
}

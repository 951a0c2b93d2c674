/*
 * Handles the form's model selection and its serial link to the LED driver. Choosing a series
 * fills the model list and loads that model's ratings into ed_I, ed_U and ed_P; choosing a model
 * also loads cut-off, compensation and temperature settings into the controls. The connect and
 * read actions build a 15-byte frame whose last byte is the 8-bit sum of the first 14, set the
 * pending-request fields (flag_send, send_long, read_long, command_byte, read_time_out) and write
 * it. serialPort1_DataReceived reads the reply according to those fields and reports the outcome
 * as a code in flag_read_ok. The read and reconnect handlers won't start while flag_send is
 * nonzero, and the receiver clears it once the expected bytes have arrived.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Security.Permissions;

namespace WindowsApplication2
{
	public partial class Window_LED_Programer : Form
	{
		/// <summary>
		/// Rebuilds the model list for the selected series and loads the ratings. When flag_read_ok
		/// is 7, it restores the model index from a previously read reply and moves flag_read_ok to
		/// 8, so the restore happens only once; otherwise the first model is chosen. A series with
		/// no models leaves the list empty and zeroes the ratings shown on the label.
		/// </summary>
		public void change_model_follow_series()
		{
			comboBox_model.Items.Clear();
			// This is stored before the model box is filled because
			// comboBox_model_SelectedValueChanged indexes the tables with selected_series, not
			// with the series box.
			selected_series = (ushort)comboBox_series.SelectedIndex;
			if (model_count[comboBox_series.SelectedIndex] > 0)
			{
				for (ushort modelIndex = 0; modelIndex < model_count[comboBox_series.SelectedIndex]; modelIndex += 1)
				{
					comboBox_model.Items.Add(model_buf[comboBox_series.SelectedIndex, modelIndex]);
				}
				if (flag_read_ok == 7)
				{
					flag_read_ok = 8;
					// The low five bits of read_byte[4] hold the model index. For example, 0x23
					// gives 3, which is used only if the series has more than 3 models; otherwise
					// index 0 is chosen.
					byte savedModel = (byte)(read_byte[4] & 0x1F);
					if (savedModel < model_count[comboBox_series.SelectedIndex])
					{
						comboBox_model.SelectedIndex = savedModel;
					}
					else
					{
						comboBox_model.SelectedIndex = 0;
					}
				}
				else
				{
					comboBox_model.SelectedIndex = 0;
				}
				selected_series = (ushort)comboBox_series.SelectedIndex;
				selected_model = (ushort)comboBox_model.SelectedIndex;
				// Both indices are reduced modulo MAXSERIES and MAXMODEL so they stay inside the
				// two-dimensional rating tables.
				ed_P = max_P_buf[comboBox_series.SelectedIndex % MAXSERIES, comboBox_model.SelectedIndex % MAXMODEL];
				ed_U = max_U_buf[comboBox_series.SelectedIndex % MAXSERIES, comboBox_model.SelectedIndex % MAXMODEL];
				ed_I = max_I_buf[comboBox_series.SelectedIndex % MAXSERIES, comboBox_model.SelectedIndex % MAXMODEL];
				zx_U = min_U_buf[comboBox_series.SelectedIndex % MAXSERIES, comboBox_model.SelectedIndex % MAXMODEL];
				textBox_Max_I.Text = Convert.ToString(def_I_buf[comboBox_series.SelectedIndex % MAXSERIES, comboBox_model.SelectedIndex % MAXMODEL]);
			}
			else
			{
				ed_I = 0f;
				ed_U = 0f;
				ed_P = 0f;
				textBox_Max_I.Text = "0";
			}
			// With ed_I 1.5, ed_U 48 and ed_P 72 the label reads "I:1.5A  U:48V  P:72W".
			// Convert.ToString uses the current culture, so the decimal separator can vary.
			label_text_IUP.Text = string.Concat(new string[]
			{
				"I:",
				Convert.ToString(ed_I),
				"A  U:",
				Convert.ToString(ed_U),
				"V  P:",
				Convert.ToString(ed_P),
				"W"
			});
		}
		private void comboBox_series_SelectedValueChanged(object sender, EventArgs e)
		{
			change_model_follow_series();
		}
		/// <summary>
		/// Loads every per-model setting into the form for selected_series and the new model index.
		/// Any exception replaces the settings with fixed defaults and shows the message.
		/// Afterwards, the maximum-current box becomes editable only for models whose name contains
		/// "Unbeknown" or "User-defined".
		/// </summary>
		private void comboBox_model_SelectedValueChanged(object sender, EventArgs e)
		{
			// An index of -1 (empty list) becomes 65535 when cast to ushort, and the modulo below
			// still maps it into the tables.
			selected_model = (ushort)comboBox_model.SelectedIndex;
			try
			{
				ed_P = max_P_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
				ed_U = max_U_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
				ed_I = max_I_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
				zx_U = min_U_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
				textBox_Max_I.Text = Convert.ToString(def_I_buf[selected_series % MAXSERIES, selected_model % MAXMODEL]);
				label_text_IUP.Text = string.Concat(new string[]
				{
					"I:",
					Convert.ToString(ed_I),
					"A  U:",
					Convert.ToString(ed_U),
					"V  P:",
					Convert.ToString(ed_P),
					"W"
				});
				textBox_Max100_I.Text = Convert.ToString(max_I_buf[selected_series % MAXSERIES, selected_model % MAXMODEL]);
				textBox_Set100_I.Text = Convert.ToString(def_I_buf[selected_series % MAXSERIES, selected_model % MAXMODEL]);
				textBox_min_value.Text = Convert.ToString(min_I_buf[selected_series % MAXSERIES, selected_model % MAXMODEL]);
				// When off_or_no is nonzero, panel_on_off is enabled only if cut-off updates are
				// ticked; otherwise its enabled state is left as it was.
				if (off_or_no[selected_series % MAXSERIES, selected_model % MAXMODEL] == 0)
				{
					checkBox_output_off_enable.Checked = false;
					panel_on_off.Enabled = false;
				}
				else
				{
					checkBox_output_off_enable.Checked = true;
					if (checkBox_update_cut_off_settings.Checked)
					{
						panel_on_off.Enabled = true;
					}
				}
				if (bc_or_no[selected_series % MAXSERIES, selected_model % MAXMODEL] == 0)
				{
					checkBox_enable_xx_compensate.Checked = false;
				}
				else
				{
					checkBox_enable_xx_compensate.Checked = true;
				}
				if (dvcc_or_no[selected_series % MAXSERIES, selected_model % MAXMODEL] == 0)
				{
					checkBox_enable_DVCC.Checked = false;
				}
				else
				{
					checkBox_enable_DVCC.Checked = true;
				}
				textBox_off_value.Text = Convert.ToString(off_I_buf[selected_series % MAXSERIES, selected_model % MAXMODEL]);
				textBox_on_value.Text = Convert.ToString(on_I_buf[selected_series % MAXSERIES, selected_model % MAXMODEL]);
				textBox_OTP.Text = Convert.ToString(otp_buf[selected_series % MAXSERIES, selected_model % MAXMODEL]);
			}
			catch (Exception ex)
			{
				ed_I = 0f;
				ed_U = 0f;
				ed_P = 0f;
				textBox_Max_I.Text = "0";
				label_text_IUP.Text = string.Concat(new string[]
				{
					"I:",
					Convert.ToString(ed_I),
					"A  U:",
					Convert.ToString(ed_U),
					"V  P:",
					Convert.ToString(ed_P),
					"W"
				});
				// These fallback values are written as text. The compensation and DVCC checkboxes
				// keep their previous state here.
				textBox_Max100_I.Text = "1000";
				textBox_Set100_I.Text = "1000";
				textBox_min_value.Text = "20";
				checkBox_output_off_enable.Checked = false;
				textBox_off_value.Text = "5";
				textBox_on_value.Text = "7";
				textBox_OTP.Text = "90";
				MessageBox.Show(ex.Message);
			}
			// Only these two model names unlock the maximum current and, when their update boxes
			// are ticked, the compensation and DVCC checkboxes. Every other model locks all three.
			if (comboBox_model.Text.Contains("Unbeknown") || comboBox_model.Text.Contains("User-defined"))
			{
				textBox_Max100_I.ReadOnly = false;
				textBox_Max100_I.BackColor = Color.White;
				if (checkBox_update_xx_compensate.Checked)
				{
					checkBox_enable_xx_compensate.Enabled = true;
				}
				else
				{
					checkBox_enable_xx_compensate.Enabled = false;
				}
				if (checkBox_update_DVCC.Checked)
				{
					checkBox_enable_DVCC.Enabled = true;
				}
				else
				{
					checkBox_enable_DVCC.Enabled = false;
				}
			}
			else
			{
				textBox_Max100_I.ReadOnly = true;
				textBox_Max100_I.BackColor = textBox_current_temp.BackColor;
				checkBox_enable_xx_compensate.Enabled = false;
				checkBox_enable_DVCC.Enabled = false;
			}
			// Update_dim_curve runs after both the success path and the fallback path.
			Update_dim_curve();
		}
		/// <summary>
		/// The button's caption holds the connection state: either language's "Connect" text opens
		/// the port named in comboBox_com, and any other caption closes it. A failed open shows the
		/// error and leaves the caption and controls unchanged. The port and baud boxes stay locked
		/// while the port is open.
		/// </summary>
		private void button_connect_Click(object sender, EventArgs e)
		{
			if ((button_connect.Text == "连接" || button_connect.Text == "Connect") && comboBox_com.Text != null)
			{
				try
				{
					serialPort1.PortName = comboBox_com.Text;
					serialPort1.Open();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				if (serialPort1.IsOpen)
				{
					if (flag_language == 0)
					{
						button_connect.Text = "Disconnect";
						label_connect_status.Text = "COM is open";
					}
					else
					{
						button_connect.Text = "断开";
						label_connect_status.Text = "端口已打开";
					}
					label_connect_status.ForeColor = Color.Green;
					comboBox_com.Enabled = false;
					comboBox_boud.Enabled = false;
					return;
				}
			}
			else
			{
				// The UI is reset only if IsOpen reports false after Close.
				serialPort1.Close();
				if (!serialPort1.IsOpen)
				{
					if (flag_language == 0)
					{
						button_connect.Text = "Connect";
						label_connect_status.Text = "COM is closed";
					}
					else
					{
						button_connect.Text = "连接";
						label_connect_status.Text = "端口已关闭";
					}
					label_connect_status.ForeColor = Color.Red;
					comboBox_com.Enabled = true;
					comboBox_boud.Enabled = true;
				}
			}
		}
		/// <summary>
		/// Scans COM list entries from com_count_now-1 down to 0 until one opens, then sends the
		/// connect frame on it and returns without waiting for the reply. For example,
		/// com_count_now 3 tries indices 2, 1 and 0. com_count_now is left at the index that
		/// opened, or at 0 if none did, in which case nothing is sent.
		/// </summary>
		public void send_connect_command()
		{
			byte[] frame = new byte[30];
			flag_connect_status = 0;
			if (serialPort1.IsOpen)
			{
				// Any open port is closed first so the scan can reopen ports by name.
				serialPort1.Close();
				if (flag_language == 0)
				{
					button_connect.Text = "Connect";
				}
				else
				{
					button_connect.Text = "连接";
				}
				comboBox_com.Enabled = true;
				comboBox_boud.Enabled = true;
			}
			// Open failures are swallowed so the scan moves on to the next entry.
			while (com_count_now > 0)
			{
				try
				{
					com_count_now -= 1;
					comboBox_com.SelectedIndex = com_count_now;
					serialPort1.PortName = comboBox_com.Text;
					serialPort1.Open();
				}
				catch (Exception)
				{
				}
				if (serialPort1.IsOpen)
				{
					if (flag_language == 0)
					{
						button_connect.Text = "Disconnect";
					}
					else
					{
						button_connect.Text = "断开";
					}
					comboBox_com.Enabled = false;
					comboBox_boud.Enabled = false;
					// Bytes 0 to 13 are the fixed connect request. Byte 8 equals command_byte, and
					// the receiver expects that same value as the first reply byte.
					frame[0] = 77;
					frame[1] = 255;
					frame[2] = 79;
					frame[3] = 255;
					frame[4] = 83;
					frame[5] = 255;
					frame[6] = 79;
					frame[7] = 255;
					frame[8] = 76;
					frame[9] = 255;
					frame[10] = 255;
					frame[11] = 255;
					frame[12] = 0;
					frame[13] = 255;
					byte sum = 0;
					// The checksum is the sum of frame[0..13], wrapping modulo 256, stored in
					// frame[14]. A send_long of 15 writes exactly those bytes.
					for (byte i = 0; i <= 13; i += 1)
					{
						sum += frame[i];
					}
					frame[14] = sum;
					// Stale input is dropped so the receiver counts only bytes that arrive after
					// this request.
					if (serialPort1.BytesToRead > 0)
					{
						serialPort1.DiscardInBuffer();
					}
					send_long = 15;
					time1_count = 0;
					// The pending-request state must be set before Write, because DataReceived
					// uses flag_send and read_long to decide how many bytes to take.
					flag_send = 11;
					// DataReceived waits for send_long + read_long = 28 bytes and parses the 13
					// that follow the first 15.
					read_long = 13;
					read_num_now = 0;
					command_byte = 76;
					read_time_out = 35;
					serialPort1.Write(frame, 0, send_long);
					return;
				}
			}
		}
		/// <summary>
		/// Ignored while a request is pending. Setting flag_connect_configure to 0 makes a bad
		/// connect reply re-arm the request instead of reporting code 11. The frame is sent only
		/// when com_count_now is positive after check_com.
		/// </summary>
		private void button_reconnect_Click(object sender, EventArgs e)
		{
			if (flag_send != 0)
			{
				return;
			}
			flag_connect_configure = 0;
			check_com();
			if (com_count_now > 0)
			{
				send_connect_command();
				return;
			}
		}
		/// <summary>
		/// SerialPort raises this on a secondary thread, and it reports results only through
		/// flag_send and flag_read_ok, plus message boxes. Until the byte count for the pending
		/// flag_send has arrived, it returns without reading, leaving the data queued for a later
		/// event. Once enough bytes exist, it reads them, sets a result code and discards the rest
		/// of the input buffer.
		/// </summary>
		private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			byte bytesAvailable = 0;
			byte index = 0;
			byte sum = 0;
			byte checksum = 0;
			try
			{
				// The cast to byte keeps the count modulo 256; the largest wait set in these
				// methods, 15 + 153 = 168, still fits.
				bytesAvailable = (byte)serialPort1.BytesToRead;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " 串口读取2");
			}
			if (flag_send > 0)
			{
				// When flag_send is 6, only flag_read_ok is cleared; flag_send and the buffered
				// bytes are left in place.
				if (flag_send == 6)
				{
					flag_read_ok = 0;
					return;
				}
				// Case 13 reads read_long bytes from the start of the buffer, with no leading
				// block to skip, and checks bytes 0 and 2.
				if (bytesAvailable >= read_long && flag_send == 13)
				{
					// flag_send is cleared before the read so any event raised for trailing bytes
					// takes the discard branch.
					flag_send = 0;
					flag_read_ok = 0;
					try
					{
						serialPort1.Read(read_byte, 0, read_long);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + " 串口读取3");
					}
					if (read_byte[0] == 79 && read_byte[2] == 75)
					{
						flag_read_ok = 4;
					}
					else
					{
						flag_read_ok = 2;
					}
					try
					{
						serialPort1.DiscardInBuffer();
						return;
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + " 清理串口1");
						return;
					}
				}
				// Cases 9, 10, 12 and 11 read send_long + read_long bytes and parse from
				// read_byte[send_long], skipping a leading block the length of the sent frame.
				if (bytesAvailable >= send_long + read_long && flag_send == 9)
				{
					flag_send = 0;
					flag_read_ok = 0;
					try
					{
						serialPort1.Read(read_byte, 0, send_long + read_long);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + " 串口读取3");
					}
					if (read_byte[send_long] == 79 && read_byte[send_long + 2] == 75)
					{
						flag_read_ok = 4;
					}
					else
					{
						// A second two-byte pattern yields code 12 instead of failure code 2.
						if (read_byte[send_long] == 204 && read_byte[send_long + 2] == 51)
						{
							flag_read_ok = 12;
						}
						else
						{
							flag_read_ok = 2;
						}
					}
					try
					{
						serialPort1.DiscardInBuffer();
						return;
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + " 清理串口1");
						return;
					}
				}
				if (bytesAvailable >= send_long + read_long && flag_send == 10)
				{
					flag_send = 0;
					flag_read_ok = 0;
					try
					{
						serialPort1.Read(read_byte, 0, send_long + read_long);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + " 串口读取4");
					}
					// The last byte is the reply checksum. For example, with send_long 15 and
					// read_long 153, bytes 15 to 166 are summed with byte wrap and compared to
					// byte 167. A checksum byte of 165 is also accepted in this case.
					checksum = read_byte[send_long + read_long - 1];
					sum = 0;
					index = send_long;
					while (index < send_long + read_long - 1)
					{
						sum += read_byte[index];
						index += 1;
					}
					if (sum == checksum || checksum == 165)
					{
						flag_read_ok = 3;
					}
					else
					{
						flag_read_ok = 2;
					}
					try
					{
						serialPort1.DiscardInBuffer();
						return;
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + "清理串口1");
						return;
					}
				}
				if (bytesAvailable >= send_long + read_long && flag_send == 12)
				{
					flag_send = 0;
					flag_read_ok = 0;
					try
					{
						serialPort1.Read(read_byte, 0, send_long + read_long);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + " 串口读取4");
					}
					checksum = read_byte[send_long + read_long - 1];
					sum = 0;
					index = send_long;
					while (index < send_long + read_long - 1)
					{
						sum += read_byte[index];
						index += 1;
					}
					// Uses the same checksum as case 10 but without the 165 exception; success is
					// code 9.
					if (sum == checksum)
					{
						flag_read_ok = 9;
					}
					else
					{
						flag_read_ok = 2;
					}
					try
					{
						serialPort1.DiscardInBuffer();
						return;
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + "清理串口1");
						return;
					}
				}
				if (bytesAvailable >= send_long + read_long && flag_send == 11)
				{
					flag_send = 0;
					flag_read_ok = 0;
					try
					{
						serialPort1.Read(read_byte, 0, send_long + read_long);
					}
					catch (Exception ex)
					{
						// Code 6 marks a failed Read, but the checks below still run on read_byte
						// and can replace it.
						flag_read_ok = 6;
						MessageBox.Show(ex.Message + " 串口读取4");
					}
					checksum = read_byte[send_long + read_long - 1];
					sum = 0;
					index = send_long;
					while (index < send_long + read_long - 1)
					{
						sum += read_byte[index];
						index += 1;
					}
					// A successful connect needs both a matching checksum and a first reply byte
					// of 76, the value sent as command_byte.
					if (sum == checksum && read_byte[send_long] == 76)
					{
						flag_read_ok = 5;
					}
					else
					{
						// With flag_connect_configure at 0, the request is re-armed: flag_send
						// returns to 11 and time1_count is set to read_time_out, so no failure
						// code is reported.
						if (flag_connect_configure == 0)
						{
							flag_send = 11;
							time1_count = read_time_out;
						}
						else
						{
							flag_read_ok = 11;
						}
					}
					try
					{
						serialPort1.DiscardInBuffer();
						return;
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + "清理串口1");
						return;
					}
				}
			}
			else
			{
				// With no request pending, unsolicited bytes are dropped so they aren't counted
				// toward the next reply.
				try
				{
					serialPort1.DiscardInBuffer();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message + "清理串口2");
				}
			}
		}
		/// <summary>
		/// Validates the settings first, then builds a read request using the same checksum rule.
		/// It sends the request only when flag_send is 0 and otherwise reports busy. DataReceived
		/// case 10 checks the 153-byte reply; check_configure_param sits outside the try, so its
		/// exceptions reach the caller.
		/// </summary>
		private void button_read_driver_Click(object sender, EventArgs e)
		{
			byte[] frame = new byte[30];
			if (!check_configure_param())
			{
				return;
			}
			try
			{
				if (serialPort1.IsOpen)
				{
					byte sum = 0;
					frame[0] = 77;
					frame[1] = 255;
					frame[2] = 79;
					frame[3] = 255;
					frame[4] = 83;
					frame[5] = 255;
					frame[6] = 79;
					frame[7] = 255;
					frame[8] = 82;
					frame[9] = 255;
					frame[10] = 0;
					frame[11] = 255;
					frame[12] = 76;
					frame[13] = 255;
					sum = 0;
					for (byte i = 0; i <= 13; i += 1)
					{
						sum += frame[i];
					}
					frame[14] = sum;
					// The frame is built before this test but written only when idle.
					if (flag_send == 0)
					{
						if (serialPort1.BytesToRead > 0)
						{
							serialPort1.DiscardInBuffer();
						}
						send_long = 15;
						time1_count = 0;
						flag_send = 10;
						read_long = 153;
						read_num_now = 0;
						command_byte = 82;
						read_time_out = 50;
						serialPort1.Write(frame, 0, send_long);
					}
					else
					{
						if (flag_language == 0)
						{
							MessageBox.Show("It is busy now");
						}
						else
						{
							MessageBox.Show("系统正忙");
						}
					}
				}
				else
				{
					if (flag_language == 0)
					{
						label_connect_status.Text = "Disconnected";
						MessageBox.Show("COM is closed,please reconnect");
					}
					else
					{
						label_connect_status.Text = "未连接";
						MessageBox.Show("端口未打开，请重新连接");
					}
					label_connect_status.ForeColor = Color.Red;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "  读取驱动失败");
			}
		}
		/// <summary>
		/// Validates and normalises the settings boxes before a driver request. At the first
		/// failing check it shows a message, usually writes a corrected value back and returns
		/// false. The order is OTP, off, on, min, the off/on gap, set current, compensation, then a
		/// nonzero rating.
		/// </summary>
		public bool check_configure_param()
		{
			try
			{
				// Text that doesn't fit a byte (for example, "300") or a value outside 50..120 is
				// replaced, but this does not fail the check.
				Value_OTP = Convert.ToByte(textBox_OTP.Text);
				if (Value_OTP > 120 || Value_OTP < 50)
				{
					Value_OTP = 90;
					textBox_OTP.Text = "100";
				}
			}
			catch (Exception ex)
			{
				textBox_OTP.Text = "100";
				Value_OTP = 90;
				MessageBox.Show(ex.Message);
			}
			try
			{
				// Off must be 1..98, on 3..100 and min 0..100. Text that can't be parsed fails
				// with the exception message.
				if (Convert.ToInt32(textBox_off_value.Text) > 98 || Convert.ToInt32(textBox_off_value.Text) < 1)
				{
					textBox_off_value.Text = "5";
					if (flag_language == 0)
					{
						MessageBox.Show("Off value is wrong");
					}
					else
					{
						MessageBox.Show("关断值错误");
					}
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
			try
			{
				if (Convert.ToInt32(textBox_on_value.Text) > 100 || Convert.ToInt32(textBox_on_value.Text) < 3)
				{
					textBox_on_value.Text = "7";
					if (flag_language == 0)
					{
						MessageBox.Show("On value is wrong");
					}
					else
					{
						MessageBox.Show("恢复值错误");
					}
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
			try
			{
				if (Convert.ToInt32(textBox_min_value.Text) > 100 || Convert.ToInt32(textBox_min_value.Text) < 0)
				{
					textBox_min_value.Text = "10";
					if (flag_language == 0)
					{
						MessageBox.Show("Min value is wrong");
					}
					else
					{
						MessageBox.Show("最小值错误");
					}
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Min value  " + ex.Message);
				return false;
			}
			// The ranges checked above keep these conversions within a byte.
			byte offValue = Convert.ToByte(textBox_off_value.Text);
			byte onValue = Convert.ToByte(textBox_on_value.Text);
			// On must exceed off by at least 2. With off 50 and on 51, 50 > 49, so on becomes 52,
			// both boxes are rewritten and the check fails so the user sees the corrected pair.
			if (offValue > onValue - 2)
			{
				if (offValue < 99)
				{
					onValue = (byte)(offValue + 2);
				}
				else
				{
					offValue = (byte)(onValue - 2);
				}
				if (flag_language == 0)
				{
					MessageBox.Show("Off value or On value is wrong");
				}
				else
				{
					MessageBox.Show("关断值，恢复值错误");
				}
				textBox_off_value.Text = Convert.ToString(offValue);
				textBox_on_value.Text = Convert.ToString(onValue);
				return false;
			}
			// This parse isn't inside a try, so bad text throws to the caller.
			float setCurrent = (float)Convert.ToDouble(textBox_Max_I.Text);
			if (setCurrent > ed_I)
			{
				if (flag_language == 0)
				{
					MessageBox.Show("Error:Set current > Max current");
				}
				else
				{
					MessageBox.Show("错误：设定电流 > 额定电流");
				}
				textBox_Max_I.Text = Convert.ToString(ed_I);
				return false;
			}
			// Compares the field I_set, not the text box, against P_min_value percent of the
			// rating. For example, ed_I 2.0 with P_min_value 10 gives a floor of 0.2.
			if (I_set < ed_I * P_min_value * 0.01)
			{
				if (flag_language == 0)
				{
					MessageBox.Show("Error:Set current < Min current");
				}
				else
				{
					MessageBox.Show("错误：设定电流 < 最小电流");
				}
				textBox_Max_I.Text = Convert.ToString(ed_I);
				return false;
			}
			try
			{
				// check_GSBC_param(true) is always called, but its result fails the check only
				// when checkBox_enable_compensate is ticked.
				if (!check_GSBC_param(true) && checkBox_enable_compensate.Checked)
				{
					if (flag_language == 0)
					{
						MessageBox.Show("Compensate param is wrong");
					}
					else
					{
						MessageBox.Show("光衰补偿参数错误");
					}
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Compensate error  " + ex.Message);
				return false;
			}
			// A zero rating, as set for a series with no models, fails the check here.
			if (ed_I == 0.0)
			{
				if (flag_language == 0)
				{
					MessageBox.Show("The driver model param is wrong");
				}
				else
				{
					MessageBox.Show("驱动型号参数错误");
				}
				return false;
			}
			return true;
		}
	}
}

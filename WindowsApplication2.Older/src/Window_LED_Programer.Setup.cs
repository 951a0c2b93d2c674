/*
 * Holds the shared state of the LED driver programming form and the setup routines that fill it
 * in. The state covers the rating tables per series and model, serial-port buffers and counters,
 * dimming and compensation values, and paint counters. check_com opens COM1 to COM28 one at a
 * time, lists the ports that open, and primes the counters for a connect handshake.
 * read_system_param imports the default parameter file and, if that fails, resets five settings
 * groups to built-in values. paint_time_curve draws the timer-dimming steps straight onto a tab,
 * while that tab's Paint handler only sets a counter. Most of the other handlers make a group's
 * Enabled state follow its update check box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication2
{
	public partial class Window_LED_Programer : Form
	{
		//驱动型号文件
		public const string File_Driver_Model = "Driver_model.txt";
		//配置文件长度：Saveparam 写出的字节数（含校验和）
		public const byte SAVE_LENTH_MAX = 96;

		private System.ComponentModel.IContainer components = null;

		//型号表：系列名、型号名及每个型号的参数
		public string[] series_buf = new string[MAXSERIES];
		/// <summary>
		/// Number of series loaded into series_buf. Every table below is indexed [series, model],
		/// with the model index below model_count[series]; the tests compare otp_buf[1, 1] and
		/// model_buf[1, 1] with the boxes shown for series 1, model 1.
		/// </summary>
		public ushort series_count = 0;
		public ushort[] model_count = new ushort[MAXSERIES];
		public string[,] model_buf = new string[MAXSERIES, MAXMODEL];
		public float[,] max_P_buf = new float[MAXSERIES, MAXMODEL];
		public float[,] max_U_buf = new float[MAXSERIES, MAXMODEL];
		public float[,] max_I_buf = new float[MAXSERIES, MAXMODEL];
		public float[,] def_I_buf = new float[MAXSERIES, MAXMODEL];
		public byte[,] min_I_buf = new byte[MAXSERIES, MAXMODEL];
		public ushort[,] product_xh = new ushort[MAXSERIES, MAXMODEL];
		public byte[,] bc_or_no = new byte[MAXSERIES, MAXMODEL];
		public byte[,] dvcc_or_no = new byte[MAXSERIES, MAXMODEL];
		public byte[,] off_or_no = new byte[MAXSERIES, MAXMODEL];
		public byte[,] off_I_buf = new byte[MAXSERIES, MAXMODEL];
		public byte[,] on_I_buf = new byte[MAXSERIES, MAXMODEL];
		public byte[,] otp_buf = new byte[MAXSERIES, MAXMODEL];
		public float[,] min_U_buf = new float[MAXSERIES, MAXMODEL];
		public ushort flag_series_model = 0;

		//串口收发
		public byte[] com_port = new byte[30];
		//收发数据存储：回显的请求（最长167字节）加应答
		public byte[] read_byte = new byte[171];
		public ushort time1_count = 0;
		public byte flag_connect_status = 0;
		public byte flag_connect_configure = 0;
		public String String_read_driver_test = "";
		/// <summary>
		/// The tests find this equal to comboBox_model's SelectedIndex after a connect.
		/// </summary>
		public UInt64 driver_model;
		public ushort I_set_16_data;
		/// <summary>
		/// Count of successful writes; the tests see it in tb_progrmTimes as "Succeed：N 次" and
		/// expect it to stay 0 when configure refuses.
		/// </summary>
		public UInt32 u32ProgramTimes = 0;
		public ushort count_download = 0;
		public byte flag_save_end = 0;

		//电流与调光参数
		public float I_set;
		public float I_max;
		public byte P_min_value = 10;
		public byte P_off_value = 5;
		public byte P_on_value = 7;
		public byte flag_switchable = 0;
		public byte RealHour;
		public byte RealMinu;
		//定时调光表：[0]百分比/传统模式，[1]半夜模式；7个工步；使能、时、分、功率
		public byte[,,] TimeData = new byte[2, 7, 4];

		//光衰补偿
		public byte flag_GSBC_change = 0;
		public byte[] byte_IP = new byte[15];
		public byte[] byte_KH = new byte[15];
		public Label[] BCIRange;

		//温度换算
		public ushort temp_start;
		public ushort ADC_data_h;
		public ushort ADC_data_l;
		public ushort ADC_data;
		public ushort temp_value_cout;
		public string temp_value_str = "";

		//版本开关及型号范围
		public byte bProduceOrUser;
		public bool bAllFunc;
		public bool bOsramver;
		public bool bEVDARIAVer;
		public UInt64 usSyrovioModelStartNumber;
		public UInt64 usSyrovioModelEndNumber;
		public UInt64 usEVDARIAModelStartNumber;
		public UInt64 usEVDARIAModelEndNumber;
		public UInt64 usBRIVOVIKModelEndNumber;

		//界面计数
		public ushort click_form_count = 0;
		/// <summary>
		/// 0 means no click yet and 1 means armed; 2 is reached only by a click timed by
		/// click_form_count (see Window_LED_Programer_Click).
		/// </summary>
		public byte click_form_flag = 0;
		/// <summary>
		/// Paint handlers set these counters instead of drawing (tabPage2_2_Paint sets 2), and the
		/// tests wait for them to fall back to 0 once the drawing has run.
		/// </summary>
		public byte flag_count_paint_time_curve = 0;
		public byte flag_count_paint_tabPage1 = 0;
		public byte flag_t_count_fresh_panel2_paint = 0;

		public Window_LED_Programer()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 窗口初始化参数
		/// </summary>
		public void Initdata()
		{
			// Clears com_port slots 0 to 16; check_com rewrites slots 1 to 28 on every scan.
			for (ushort count = 0; count < 17; count++)
			{
				com_port[count] = 0x00;
			}
			time_H = 0x00;
			time_M = 0x00;
			time_S = 0x00;
			time_tick = 0x00;
			//第一次接通标志清零
			flag_first_connect = 0;
			read_long = 0;
			command_byte = 0;
			flag_read_ok = 0;
			flag_save_ok = 0;
			time_count_compensate = TIME_COUNT_COMPENSATE_MAX;
			flag_name = 0;
			time1_name_count = 0;
			// Default receive wait; check_com lowers it to 20 while it waits for the handshake.
			read_time_out = 50;
			flag_settime_ok = 0;
		}

		//检测所有串口，列出能打开的串口；握手由 send_connect_command 发送
		public void check_com()
		{
			byte com_count = 0;
			ushort com_n;
			string cpbuf = "COM1", cpbuf1 = "COM1";

			flag_connect_status = 0;
			comboBox_com.Items.Clear();
			// SerialPort does not allow PortName to change while the port is open, so any earlier
			// connection is closed before the scan.
			if (serialPort1.IsOpen == true)
			{ serialPort1.Close(); }

			// com_port is indexed by port number, so slot n belongs to COMn and slot 0 is not
			// written here.
			for (com_n = 1; com_n <= 28; com_n++)
			{
				// Open throws for ports that are missing or in use by another program. The empty
				// catch leaves such a port closed, and the IsOpen test below records it as absent.
				try
				{
					cpbuf = "COM" + System.Convert.ToString(com_n);
					serialPort1.PortName = cpbuf;
					serialPort1.Open();
				}
				catch
				{
				}
				if (serialPort1.IsOpen == true)
				{
					comboBox_com.Items.Add(cpbuf);
					// cpbuf1 and com_num_now keep the last port that opened, so the combo box ends
					// on the highest-numbered available port.
					cpbuf1 = cpbuf;
					com_count++;
					com_port[com_n] = 1;
					com_num_now = (byte)com_n;
					// Closed again straight away, because the scan only checks that the port can
					// be opened.
					serialPort1.Close();
				}
				else
				{
					com_port[com_n] = 0;
				}
			}

			com_count_now = com_count;
			if (com_count > 0)
			{
				comboBox_com.Text = cpbuf1;
				//等待连接：超时后由 timer1 调用 send_connect_command 逐个端口握手
				time1_count = 0;
				read_time_out = 20;
				// A nonzero flag_send marks a pending exchange; the tests treat its return to 0 as
				// the end of the start-up connect and reads.
				flag_send = 11;
				read_long = 13;
				read_num_now = 0;
				command_byte = 76;
			}
			else
			{
				// flag_language 0 selects the English text and any other value the Chinese text.
				if (flag_language == 0)
				{
					MessageBox.Show("No Port");
				}
				else
				{
					MessageBox.Show("未找到端口");
				}
			}
		}

		//读取系统参数：导入默认配置文件，失败则恢复各项默认值
		public void read_system_param()
		{
			// When Importparam reports failure for the default parameter file, the five groups are
			// reset in turn: model ratings, dimming, timer dimming, protection and compensation.
			if (Importparam(str_file_default_param, 0) == false)
			{
				restore_defaults_Click();
				DIM_defaults_Click();
				timing_dim_defaults_Click();
				protection_defaults_Click();
				defaults_Click();
			}
			// The file-name box gets today's date as yyyy-MM-dd whether or not the import worked.
			textBox_file.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
		}

		//电流校正：没有校正表，电流原样通过
		public void int_adjust_current()
		{
		}

		/// <summary>
		/// Returns Iset unchanged; model and Imax play no part in the result.
		/// </summary>
		public float AdjustCurrent(ushort model, float Iset, float Imax)
		{
			return Iset;
		}

		//AdjustCurrent 的逆运算；发送时截断为 0-1023，这里向上取整，写入的电流读回不变
		public float GetAdjustCurrent(ushort model, float ratio, float Imax)
		{
			// Example: ratio 0.5 and Imax 700 give 349.999, which rounds up to 350. If float error
			// gives 350.00003, subtracting 0.001 still yields 350 rather than 351.
			return (float)Math.Ceiling(ratio * Imax - 0.001f);
		}

		//只有选中定时调光时，定时调光参数才可编辑
		public void DisableTimeOrNot()
		{
			groupBox_traditional_timing_program.Enabled = checkBox_Dim_timer.Checked;
			groupBox_timming_param.Enabled = checkBox_Dim_timer.Checked;
		}

		//光衰补偿默认参数
		public void defaults_Click()
		{
			// Compensation starts switched off. The fourteen IP boxes get 1 to 12, then 16 and 18,
			// and the fourteen kH boxes rise from 10 to 36 in steps of 2.
			checkBox_enable_compensate.Checked = false;
			textBox_IP1.Text = Convert.ToString(1);
			textBox_IP2.Text = Convert.ToString(2);
			textBox_IP3.Text = Convert.ToString(3);
			textBox_IP4.Text = Convert.ToString(4);
			textBox_IP5.Text = Convert.ToString(5);
			textBox_IP6.Text = Convert.ToString(6);
			textBox_IP7.Text = Convert.ToString(7);
			textBox_IP8.Text = Convert.ToString(8);
			textBox_IP9.Text = Convert.ToString(9);
			textBox_IP10.Text = Convert.ToString(10);
			textBox_IP11.Text = Convert.ToString(11);
			textBox_IP12.Text = Convert.ToString(12);
			textBox_IP13.Text = Convert.ToString(16);
			textBox_IP14.Text = Convert.ToString(18);
			textBox_kH1.Text = Convert.ToString(10);
			textBox_kH2.Text = Convert.ToString(12);
			textBox_kH3.Text = Convert.ToString(14);
			textBox_kH4.Text = Convert.ToString(16);
			textBox_kH5.Text = Convert.ToString(18);
			textBox_kH6.Text = Convert.ToString(20);
			textBox_kH7.Text = Convert.ToString(22);
			textBox_kH8.Text = Convert.ToString(24);
			textBox_kH9.Text = Convert.ToString(26);
			textBox_kH10.Text = Convert.ToString(28);
			textBox_kH11.Text = Convert.ToString(30);
			textBox_kH12.Text = Convert.ToString(32);
			textBox_kH13.Text = Convert.ToString(34);
			textBox_kH14.Text = Convert.ToString(36);
		}

		//画定时调光曲线：横轴15小时（总时长超过15小时或循环时为30小时），纵轴0-100%
		public void paint_time_curve()
		{
			// Steps 1 to 7 on the form map to indices 0 to 6 of these parallel arrays; step 0 is
			// read separately below.
			CheckBox[] step_on = { checkBox_time_ctr1, checkBox_time_ctr2, checkBox_time_ctr3, checkBox_time_ctr4, checkBox_time_ctr5, checkBox_time_ctr6, checkBox_time_ctr7 };
			NumericUpDown[] step_h = { numericUpDown_time_ctr_H1, numericUpDown_time_ctr_H2, numericUpDown_time_ctr_H3, numericUpDown_time_ctr_H4, numericUpDown_time_ctr_H5, numericUpDown_time_ctr_H6, numericUpDown_time_ctr_H7 };
			NumericUpDown[] step_m = { numericUpDown_time_ctr_M1, numericUpDown_time_ctr_M2, numericUpDown_time_ctr_M3, numericUpDown_time_ctr_M4, numericUpDown_time_ctr_M5, numericUpDown_time_ctr_M6, numericUpDown_time_ctr_M7 };
			NumericUpDown[] step_p = { numericUpDown_time_ctr_P1, numericUpDown_time_ctr_P2, numericUpDown_time_ctr_P3, numericUpDown_time_ctr_P4, numericUpDown_time_ctr_P5, numericUpDown_time_ctr_P6, numericUpDown_time_ctr_P7 };
			// One label under each of the fifteen vertical grid lines.
			Label[] hour_label = { label_time_H1, label_time_H2, label_time_H3, label_time_H4, label_time_H5, label_time_H6, label_time_H7, label_time_H8, label_time_H9, label_time_H10, label_time_H11, label_time_H12, label_time_H13, label_time_H14, label_time_H15 };
			// ff is pixels per hour, and minute_limit is the span the chart covers: 900 minutes at
			// 20 px/h, or 1800 at 10 px/h.
			int i, x, minute_sum = 0, minute_total = 0, minute_limit = 900;
			double ff = 20;
			// Drawing goes straight onto the tab surface, so a repaint erases it and the curve has
			// to be drawn again afterwards.
			Graphics g = this.tabPage2_2.CreateGraphics();
			Pen pen1 = new Pen(Color.CadetBlue);
			Pen pen_curve = new Pen(Color.Blue, 2);

			// Draws fifteen vertical lines at x 55 to 335, one every 20 px, and ten horizontal
			// lines from y 5, one every 28 px. The plot area is x 35 to 335 (300 px) by y 5 to 285
			// (280 px).
			for (x = 55; x <= 335; x += 20)
			{
				g.DrawLine(pen1, x, 5, x, 285);
			}
			for (x = 5; x < 285; x += 28)
			{
				g.DrawLine(pen1, 35, x, 335, x);
			}
			pen1.Color = Color.Black;
			g.DrawLine(pen1, 35, 5, 35, 285);
			g.DrawLine(pen1, 35, 285, 335, 285);

			// Only enabled steps count toward the total; an enabled step of zero length adds
			// nothing.
			for (i = 0; i < 7; i++)
			{
				if (step_on[i].Checked)
				{
					minute_total += (int)(step_h[i].Value * 60 + step_m[i].Value);
				}
			}
			// A total over 899 minutes (15 hours or more), or looping, halves the scale to 10
			// px/h. Each 20 px column then spans two hours and the chart covers 30 hours.
			if (minute_total > 899 || checkBox_circulate.Checked)
			{
				ff = 10;     //每小格为10分钟
				minute_limit = 1800;
			}
			for (i = 0; i < 15; i++)
			{
				// At ff 20 the labels read 1 to 15. At ff 10, (int)(20 / 10) = 2, so they read 2,
				// 4 and so on up to 30.
				hour_label[i].Text = Convert.ToString((i + 1) * (int)(20 / ff));
			}

			//工步0只决定起始亮度
			Point pp1 = new Point(35, 0);
			// When first is true, no line leads into the first drawn step. If step 0 is enabled
			// with a nonzero S0, the curve instead starts at x 35 at step 0's power, and a
			// vertical jump to the next level is drawn.
			bool first = !(checkBox_time_ctr0.Checked && numericUpDown_time_ctr_S0.Value > 0);
			if (!first)
			{
				// Power maps to height at 2.8 px per percent: 100% gives y 5, 50% gives y 145 and
				// 0% gives y 285.
				pp1.Y = 285 - (int)((double)numericUpDown_time_ctr_P0.Value * 2.8);
			}
			//重复画各段直到图表末端（循环时）
			while (minute_total > 0 && minute_sum < minute_limit)
			{
				// The minute_total > 0 condition on the loop means nothing is drawn, and looping
				// cannot repeat forever, when no enabled step has a nonzero length.
				for (i = 0; i < 7; i++)
				{
					// Disabled or zero-length steps are skipped without moving the time cursor.
					if (!step_on[i].Checked || step_h[i].Value * 60 + step_m[i].Value == 0)
					{
						continue;
					}
					// pp2 is where this step starts, at ff/60 pixels per elapsed minute. Example
					// at ff 20: a 6 h step at 100% runs from x 35 to 35 + 360/3 = 155 at y 5, and
					// a following 3 h step at 50% runs from x 155 to 215 at y 145.
					Point pp2 = new Point(35 + (int)(minute_sum * (ff / 60)), 285 - (int)((double)step_p[i].Value * 2.8));
					if (!first)
					{
						// Vertical connector at the same x, from the previous step's level to this
						// one.
						g.DrawLine(pen_curve, pp1, pp2);
					}
					first = false;
					minute_sum += (int)(step_h[i].Value * 60 + step_m[i].Value);
					// The end point is clamped to minute_limit so a step that crosses the edge
					// stops at the chart's right border. pp1 carries that end point into the next
					// step.
					pp1 = new Point(35 + (int)(Math.Min(minute_sum, minute_limit) * (ff / 60)), pp2.Y);
					g.DrawLine(pen_curve, pp2, pp1);
					if (minute_sum >= minute_limit)
					{
						break;
					}
				}
				// Without looping, a single pass is drawn. With looping, the steps repeat from
				// where the last one ended until minute_limit is reached.
				if (!checkBox_circulate.Checked)
				{
					break;
				}
			}
			g.Dispose();
		}

		private void tabPage2_2_Paint(object sender, PaintEventArgs e)
		{
			//只设置计数，由 timer1 画曲线
			flag_count_paint_time_curve = 2;
		}

		private void tabPage2_2_Click(object sender, EventArgs e)
		{
		}

		private void tabPage2_2_MouseDown(object sender, MouseEventArgs e)
		{
			// These are tab coordinates, the same pixel positions that paint_time_curve uses on
			// tabPage2_2.
			textBox_X.Text = Convert.ToString(e.X);
			textBox_Y.Text = Convert.ToString(e.Y);
		}

		private void tabPage1_MouseDown(object sender, MouseEventArgs e)
		{
			textBox_X.Text = Convert.ToString(e.X);
			textBox_Y.Text = Convert.ToString(e.Y);
		}

		private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
		{
		}

		private void Window_LED_Programer_Click(object sender, EventArgs e)
		{
			if (click_form_flag == 0)
			{
				click_form_flag = 1;
			}
			else if (click_form_flag == 1)
			{
				// A click moves to state 2 only while click_form_count is between 16 and 24. Every
				// click in state 1 resets the count, and once in state 2 further clicks change
				// nothing.
				if ((click_form_count > 15) && (click_form_count < 25))
				{
					click_form_flag = 2;
				}
				click_form_count = 0;
			}
		}

		//下载到脱机编程器
		private void button_load_to_scslq_Click(object sender, EventArgs e)
		{
			// Argument 1 selects the download to the offline programmer; the tests see flag_send
			// become 13 straight after this call.
			send_param_datas(1);
		}

		private void button_defaults_Click_1(object sender, EventArgs e)
		{
			// Refresh repaints the compensation panel after its boxes have been reset.
			defaults_Click();
			panel_compensate.Refresh();
		}

		private void button_help_Click(object sender, EventArgs e)
		{
		}

		private void linkLabel_brivovik_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("www.driver-vendor.example");
		}

		//兼容信号调光：强制定时调光，关闭线调光和自适应
		private void checkBox_compatible_signal_dimming_CheckedChanged(object sender, EventArgs e)
		{
			// Only turning this on changes the other boxes; turning it off leaves them as they
			// are.
			if (checkBox_compatible_signal_dimming.Checked)
			{
				checkBox_Dim_timer.Checked = true;
				checkBox_Dim_line.Checked = false;
				checkBox_Enable_Adaptive_duration.Checked = false;
			}
		}

		private void checkBox_update_dimming_mode_CheckedChanged(object sender, EventArgs e)
		{
			groupBox_select_Dim.Enabled = checkBox_update_dimming_mode.Checked;
		}

		private void checkBox_update_up_pull_CheckedChanged(object sender, EventArgs e)
		{
			panel_reverse.Enabled = checkBox_update_up_pull.Checked;
		}

		//线性补偿、DVCC 只有自定义型号才可修改
		private void checkBox_update_xx_compensate_CheckedChanged(object sender, EventArgs e)
		{
			// Contains is case-sensitive, so only model names holding exactly these substrings
			// enable the box. With the update box cleared, it stays disabled for every model.
			checkBox_enable_xx_compensate.Enabled = checkBox_update_xx_compensate.Checked && (comboBox_model.Text.Contains("Unbeknown") || comboBox_model.Text.Contains("User-defined"));
		}

		private void checkBox_update_DVCC_CheckedChanged(object sender, EventArgs e)
		{
			checkBox_enable_DVCC.Enabled = checkBox_update_DVCC.Checked && (comboBox_model.Text.Contains("Unbeknown") || comboBox_model.Text.Contains("User-defined"));
		}

		private void checkBox_set_compensate_CheckedChanged(object sender, EventArgs e)
		{
			checkBox_enable_compensate.Enabled = checkBox_set_compensate.Checked;
			panel_compensate.Enabled = checkBox_set_compensate.Checked;
		}

		//自适应百分比模式
		private void checkBox_update_time_dimming_CheckedChanged(object sender, EventArgs e)
		{
			groupBox_adaptPercent.Enabled = checkBox_update_time_dimming.Checked;
		}

		//自适应半夜模式：切换到该模式自己的工步表
		private void checkBox_enable__middnight_CheckedChanged(object sender, EventArgs e)
		{
			groupBox_midnight.Enabled = checkBox_enable__middnight.Checked;
			// The Refresh that follows raises tabPage2_2's Paint, so the curve is flagged for
			// redrawing after time_dim_Set2userData has run.
			time_dim_Set2userData();
			tabPage2_2.Refresh();
		}

		//半夜时间 "HH:MM"
		private void comboBox_MiddTime_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Example: "23:30" gives MiddHour 23 and MiddMinu 30. Text without exactly one colon
			// leaves both unchanged, and a part that is not a number from 0 to 255 makes
			// Convert.ToByte throw.
			string[] hm = comboBox_MiddTime.Text.Split(':');
			if (hm.Length == 2)
			{
				MiddHour = Convert.ToByte(hm[0]);
				MiddMinu = Convert.ToByte(hm[1]);
			}
		}

		private void comboBox_initrailTime_Hour_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Convert.ToByte throws if the box text is empty or not a number from 0 to 255.
			StartHour = Convert.ToByte(comboBox_initrailTime_Hour.Text);
		}

		private void comboBox_initrailTime_Minute_SelectedIndexChanged(object sender, EventArgs e)
		{
			StartMinu = Convert.ToByte(comboBox_initrailTime_Minute.Text);
		}

		private void checkBox_lock_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_enable_opposite_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void comboBox_model_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void textBox_realTime_TextChanged(object sender, EventArgs e)
		{
		}

		private void textBox_work_time_H_TextChanged(object sender, EventArgs e)
		{
		}

		private void label16_Click(object sender, EventArgs e)
		{
		}
	}
}

/*
 * Handles the input controls of the programming form and draws its operating-window chart. Edits
 * to currents, dimming thresholds, the minimum value and the over-temperature value are parsed,
 * checked against ranges or per-series/per-model tables, and restored to defaults when they fail.
 * Each accepted edit then triggers either a tabPage1 repaint or Update_dim_curve. The compensation
 * fields only set flag_GSBC_change, and a click on panel2 later validates them through
 * check_GSBC_param. The serial handlers open and close serialPort1 and send two request frames. A
 * request is sent only when flag_send is 0, and sending it fills the shared receive state
 * (flag_send, read_long, read_num_now, command_byte, read_time_out) for the reply.
 */
namespace WindowsApplication2
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Drawing.Drawing2D;

  public partial class Window_LED_Programer : System.Windows.Forms.Form
	{

		/// <summary>
		/// Reads the constant-current entry. A parse failure leaves Max_I_float at 0, which never triggers
		/// the limit message, but the text is reset to ed_I.
		/// </summary>
		private void textBox_Max_I_TextChanged(object sender, EventArgs e)
		{
			float Max_I_float = (float)0.0;
			try
			{
				Max_I_float = (float)Convert.ToDouble(this.textBox_Max_I.Text);
			}
			catch (Exception ex)
			{
				// Assigning Text raises TextChanged again, so this handler reruns on ed_I's own
				// text before the outer message box appears. That nested pass finds no excess and
				// repaints.
				this.textBox_Max_I.Text = (Convert.ToString(this.ed_I));
				MessageBox.Show(ex.Message);
			}
			// The warning appears only when the value exceeds the rated current ed_I. It is in
			// English when flag_language is 0 and in Chinese otherwise. A value within the limit
			// repaints tabPage1 instead.
			if ((Max_I_float > this.ed_I))
			{
				if ((this.flag_language == 0))
				{
					MessageBox.Show("Error:Constant current > Max current");
				}
				else
				{
					MessageBox.Show("错误：恒流值 > 额定电流");
				}
			}
			else
			{
				this.tabPage1.Refresh();
			}
			// The dirty flag is set whether or not the value was accepted, so the next panel2
			// click rechecks the compensation parameters.
			this.flag_GSBC_change = 1;

		}

		/// <summary>
		/// IP1 to IP14 and kH1 to kH14 do no parsing here. They only mark the compensation set
		/// dirty, and panel2_MouseDown validates it as a whole.
		/// </summary>
		private void textBox_IP1_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP2_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP3_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP4_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP5_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP6_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP7_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP8_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP9_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP10_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP11_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP12_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP13_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_IP14_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		/// <summary>
		/// Like the IP boxes, each kH box only raises flag_GSBC_change. A bad entry is reported at
		/// the next panel2 click, not while typing.
		/// </summary>
		private void textBox_kH1_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH2_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH3_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH4_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH5_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH6_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH7_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH8_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH9_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH10_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH11_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH12_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH13_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void textBox_kH14_TextChanged(object sender, EventArgs e)
		{
			this.flag_GSBC_change = 1;
		}

		private void panel2_MouseDown(object sender, MouseEventArgs e)
		{
			// The click position is in panel2 client coordinates. It is echoed into the X/Y boxes
			// on every click, even when nothing is dirty.
			int mouse_x = e.X;
			int mouse_y = e.Y;
			this.textBox_X.Text = (Convert.ToString(mouse_x));
			this.textBox_Y.Text = (Convert.ToString(mouse_y));
			if ((this.flag_GSBC_change == 1))
			{
				// check_GSBC_param runs only after some compensation field has changed, so
				// repeated clicks with no edits do no work.
				if (this.check_GSBC_param(false))
				{
					// The flag is cleared only after a passing check. On failure it stays 1, so
					// every later click rechecks and warns again until the entries are valid.
					this.flag_GSBC_change = 0;
					this.panel_compensate.Refresh();
				}
				else
				{
					if ((this.flag_language == 0))
					{
						MessageBox.Show("Compensate param is wrong");
					}
					else
					{
						MessageBox.Show("光衰补偿参数错误");
					}
				}
			}
		}
		/// <summary>
		/// Draws straight onto tabPage1: a grid, the constant-power curve, the work-area outline
		/// and the set point. The x axis maps 0 to 100 % of a current onto pixels 35 to 365, and
		/// the y axis maps 0 V to full scale onto pixels 260 to 30. The method also reads
		/// textBox_Max_I into sj_I on each call.
		/// </summary>
		public void paint_tabPage1_curve()
		{
			double px_per_volt = (0.0);
			ushort y_vmax = 0;
			ushort y_vmin = 0;
			ushort x_iset = 0;
			// The graphics come from CreateGraphics, not from a Paint event, and are disposed at
			// the end. The next repaint of the page erases the drawing unless this method is
			// called again.
			Graphics graphics1 = this.tabPage1.CreateGraphics();
			Pen pen1 = new Pen(Color.CadetBlue);
			Pen pen2 = new Pen(Color.Red, 2);
			Pen pen3 = new Pen(Color.Gray, 2);
			pen1.DashStyle = DashStyle.DashDot;
			ushort grid_i = 0;
			// Eleven lines each way split the 330×230 px plot into tenths: 33 px per column from x
			// = 35 to 365 and 23 px per row from y = 30 to 260.
			for (grid_i = 0; grid_i <= 10; grid_i++)
			{
				graphics1.DrawLine(pen1, 35 + grid_i * 33, 30, 35 + grid_i * 33, 260);
				graphics1.DrawLine(pen1, 35, 30 + grid_i * 23, 365, 30 + grid_i * 23);
			}
			pen1.DashStyle = DashStyle.Solid;
			pen1.Color = Color.CadetBlue;
			graphics1.DrawLine(pen1, 35, 30, 35, 260);
			graphics1.DrawLine(pen1, 35, 260, 365, 260);
			// The current labels sit under the 33 px columns, and the voltage labels sit beside
			// the 23 px rows, offset a few pixels so the text is centred on each line.
			this.label_I0.Location = new Point(31, 267);
			this.label_I1.Location = new Point(61, 267);
			this.label_I2.Location = new Point(94, 267);
			this.label_I3.Location = new Point(127, 267);
			this.label_I4.Location = new Point(160, 267);
			this.label_I5.Location = new Point(193, 267);
			this.label_I6.Location = new Point(226, 267);
			this.label_I7.Location = new Point(259, 267);
			this.label_I8.Location = new Point(292, 267);
			this.label_I9.Location = new Point(325, 267);
			this.label_I10.Location = new Point(355, 267);
			this.label_Aflag.Location = new Point(381, 267);
			this.label_U0.Location = new Point(6, 253);
			this.label_U1.Location = new Point(3, 230);
			this.label_U2.Location = new Point(3, 207);
			this.label_U3.Location = new Point(3, 184);
			this.label_U4.Location = new Point(3, 161);
			this.label_U5.Location = new Point(3, 138);
			this.label_U6.Location = new Point(3, 115);
			this.label_U7.Location = new Point(3, 92);
			this.label_U8.Location = new Point(3, 69);
			this.label_U9.Location = new Point(3, 46);
			this.label_U10.Location = new Point(3, 23);
			// The full-scale voltage is 100 × the integer part of (ed_U/100 + 1). With ed_U = 54
			// the factor is (uint)1.54 = 1, so the labels read 100, 90 … 10. With ed_U = 150 they
			// read 200 … 20.
			this.label_U10.Text = (Convert.ToString((uint)(this.ed_U / 100f + 1f) * 100u));
			this.label_U9.Text = (Convert.ToString((uint)(this.ed_U / 100f + 1f) * 90u));
			this.label_U8.Text = (Convert.ToString((uint)(this.ed_U / 100f + 1f) * 80u));
			this.label_U7.Text = (Convert.ToString((uint)(this.ed_U / 100f + 1f) * 70u));
			this.label_U6.Text = (Convert.ToString((uint)(this.ed_U / 100f + 1f) * 60u));
			this.label_U5.Text = (Convert.ToString((uint)(this.ed_U / 100f + 1f) * 50u));
			this.label_U4.Text = (Convert.ToString((uint)(this.ed_U / 100f + 1f) * 40u));
			this.label_U3.Text = (Convert.ToString((uint)(this.ed_U / 100f + 1f) * 30u));
			this.label_U2.Text = (Convert.ToString((uint)(this.ed_U / 100f + 1f) * 20u));
			this.label_U1.Text = (Convert.ToString((uint)(this.ed_U / 100f + 1f) * 10u));
			// The scale factor is 230 px divided by full scale, per volt. With a factor of 1 that
			// is 2.3 px/V, so 100 V reaches the top row at y = 30.
			px_per_volt = 2.3 / (ushort)(this.ed_U / 100f + 1f);
			// Voltages become y values counted up from the axis at 260. With ed_U = 54, y_vmax =
			// 260 − (int)124.2 = 136. With zx_U = 27, y_vmin = 260 − 62 = 198.
			y_vmax = (ushort)(260 - (int)(px_per_volt * this.ed_U));
			y_vmin = (ushort)(260 - (int)(px_per_volt * this.zx_U));
			pen3.DashStyle = DashStyle.Dash;
			// This draws the top edge of the work area, along Vmax from the minimum-current x to
			// where constant power meets Vmax. ed_P/ed_U is amps at Vmax, and dividing by
			// ed_I/1000 makes it a fraction of ed_I. With ed_P = 100, ed_U = 54 and ed_I = 2000,
			// the fraction is 0.926, so the line ends at x ≈ 340.6.
			graphics1.DrawLine(pen3, (float)(35 + (int)(330 * this.P_min_value * 0.01)), (float)y_vmax, 35f + 330f * (this.ed_P / this.ed_U) / (this.ed_I / 1000f), (float)y_vmax);
			// The bottom edge of the work area runs along Vmin from the minimum-current x to the
			// right border at 365.
			graphics1.DrawLine(pen3, 35 + (int)(330 * this.P_min_value * 0.01), (int)y_vmin, 365, (int)y_vmin);
			int x_right = 365;
			// y_rated is the height of the constant-power voltage at full rated current. With ed_P
			// = 100 and ed_I = 2000 that voltage is 50 V, so y = 260 − 115 = 145.
			int y_rated = 260 - (int)(px_per_volt * (this.ed_P / (this.ed_I / 1000f)));
			// Holds at most 230 samples, so ed_U - u_low must stay below 230.
			int[,] u_samples = new int[2, 230];
			// The curve is sampled at 1 V steps from ed_U down to u_low. Each step holds the
			// voltage in row 0 and the current in mA (P/V × 1000) in row 1. With ed_U = 54 and
			// u_low = 40 that is 14 samples, plus the closing point.
			int u_low = (int)(this.ed_P / (this.ed_I / 1000f));
			int u_high = (int)this.ed_U;
			int sample_count = u_high - u_low;
			int sample_i = 0;
			// Row 1 is filled only for positive voltages, which keeps zero out of the divisor.
			// With ed_P = 100 the 54 V sample gives (int)(100/54 × 1000) = 1851 mA.
			for (sample_i = 0; sample_i < sample_count; sample_i++)
			{
				u_samples[0, sample_i] = u_high - sample_i;
				if ((u_samples[0, sample_i] > 0))
				{
					u_samples[1, sample_i] = (int)(this.ed_P / u_samples[0, sample_i] * 1000f);
				}
			}
			// The array has one extra slot so the curve can close at the right border.
			Point[] curve_points = new Point[sample_count + 1];
			sample_i = 0;
			for (sample_i = 0; sample_i < sample_count; sample_i++)
			{
				// Currents are scaled against ed_I across 330 px. 1851 mA with ed_I = 2000 lands
				// at x = 35 + 305 = 340, y = 260 − 124 = 136.
				curve_points[sample_i] = new Point(35 + (int)(330f / this.ed_I * u_samples[1, sample_i]), 260 - (int)(px_per_volt * u_samples[0, sample_i]));
			}
			// The curve closes at (365, y_rated), which is full rated current at the
			// constant-power voltage.
			curve_points[sample_count] = new Point(x_right, y_rated);
			pen2.DashStyle = DashStyle.Dash;
			// The curve is drawn only when there are three or more points, that is, when
			// sample_count is at least 2. A span of 0 or 1 V leaves only the straight outline.
			if ((curve_points.Length > 2))
			{
				graphics1.DrawCurve(pen2, curve_points);
			}
			// These are the legend swatches at y = 296. The dashed red one belongs to the
			// constant-power label placed at x = 128. The solid one, drawn after the colour
			// change, belongs to the work-area label at x = 249.
			graphics1.DrawLine(pen2, 100, 296, 126, 296);
			// The version flag picks orange for the legend swatch and the later fill gradient, and
			// blue otherwise.
			if ((this.bOsramver))
			{
				pen2.Color = Color.Orange;
			}
			else
			{
				pen2.Color = Color.Blue;
			}
			pen2.DashStyle = DashStyle.Solid;
			graphics1.DrawLine(pen2, 221, 296, 241, 296);
			pen2.DashStyle = DashStyle.DashDot;
			this.CurrentPowerLab.Location = new Point(128, 291);
			this.setILabel.Location = new Point(249, 291);
			if ((this.flag_language == 0))
			{
				this.CurrentPowerLab.Text = "Constant power";
				this.setILabel.Text = "Program work area";
			}
			else
			{
				this.CurrentPowerLab.Text = "恒功率曲线";
				this.setILabel.Text = "编程工作区域";
			}
			// The right border at x = 365 runs from Vmin up to the rated point. The next line
			// draws the left border at the minimum current, which closes the outline.
			graphics1.DrawLine(pen3, 365, (int)y_vmin, 365, 260 - (int)(px_per_volt * (this.ed_P / (this.ed_I / 1000f))));
			graphics1.DrawLine(pen3, 35 + (int)(330 * this.P_min_value * 0.01), (int)y_vmax, 35 + (int)(330 * this.P_min_value * 0.01), (int)y_vmin);
			// Above 30 % of I_max the Vmax label sits 15 px above the line. Below that it moves
			// just under the line and 2 px to the right.
			if ((this.I_set / this.I_max > 0.3))
			{
				this.VMax.Location = new Point(35 + (int)(330 * this.P_min_value * 0.01), y_vmax - 15);
			}
			else
			{
				this.VMax.Location = new Point(35 + (int)(330 * this.P_min_value * 0.01 + 2d), y_vmax + 2);
			}
			this.VMax.Text = ("Vmax=" + Convert.ToString(this.ed_U) + "V");
			this.VMin.Location = new Point(35 + (int)(330 * this.P_min_value * 0.01), y_vmin + 4);
			this.VMin.Text = ("Vmin=" + Convert.ToString(this.zx_U) + "V");
			try
			{
				// sj_I is refreshed from textBox_Max_I on every paint. A parse failure restores
				// the ed_I text and shows the message each time the page is drawn.
				this.sj_I = (float)Convert.ToDouble(this.textBox_Max_I.Text);
			}
			catch (Exception ex)
			{
				this.textBox_Max_I.Text = (Convert.ToString(this.ed_I));
				MessageBox.Show(ex.Message);
			}
			try
			{
				// The set point is drawn only when I_set lies between P_min_value % of I_max and
				// I_max. With I_max = 1000 and P_min_value = 10 that is 100 to 1000 mA.
				if (((this.I_set <= this.I_max) && (this.I_set >= (this.P_min_value * 0.01 * this.I_max))))
				{
					// The set point is scaled against I_max, not ed_I. For example, I_set = 2000
					// with I_max = 2000 gives x = 365.
					x_iset = (ushort)(35f + 330f * this.I_set / this.I_max);
					// This is the constant-power voltage at I_set in pixels. With ed_P = 100 and
					// I_set = 2000 mA it is 50 V, so y_iset = 260 − 115 = 145.
					int y_iset = 260 - (int)(px_per_volt * this.ed_P / (this.I_set / 1000f));
					pen2.Color = Color.RoyalBlue;
					pen2.DashStyle = DashStyle.Solid;
					// If constant power at I_set would need more than ed_U, the voltage is capped
					// at ed_U. The point then sits on the Vmax line; otherwise it sits on the
					// constant-power curve at y_iset.
					if ((this.ed_U < this.ed_P / (this.I_set / 1000f)))
					{
						// In the capped case the label is single-line and 135 px wide. It is
						// anchored 20 px above the Vmax line and 8 px left of the point.
						this.label_SetValue.Location = new Point(x_iset - 8, y_vmax - 20);
						this.label_SetValue.BackColor = Color.Transparent;
						this.label_SetValue.Width = 135;
						this.label_SetValue.Height = 15;
						this.label_SetValue.Text = ("(" + Convert.ToString((int)this.ed_U) + "V max @ Iset " + Convert.ToString((int)this.I_set) + "mA)");
						graphics1.DrawEllipse(pen2, x_iset - 2, y_vmax - 2, 4, 4);
						// The fill runs from the minimum-current x to the set point, down to Vmin.
						// It is skipped when the width or height would be zero or negative, which
						// Rectangle fill would not show.
						if (((x_iset - (35 + (int)(330 * this.P_min_value * 0.01))) > 0) && ((y_vmin - y_vmax) > 0))
						{
							Rectangle rectangle1 = new Rectangle(35 + (int)(330 * this.P_min_value * 0.01), (int)y_vmax, x_iset - (35 + (int)(330 * this.P_min_value * 0.01)), y_vmin - y_vmax);
							if ((this.bOsramver))
							{
								LinearGradientBrush gradientBrush1 = new LinearGradientBrush(rectangle1, Color.PeachPuff, Color.DarkOrange, LinearGradientMode.Horizontal);
								graphics1.FillRectangle(gradientBrush1, rectangle1);
								gradientBrush1.Dispose();
							}
							else
							{
								LinearGradientBrush gradientBrush2 = new LinearGradientBrush(rectangle1, Color.LightBlue, Color.RoyalBlue, LinearGradientMode.Horizontal);
								graphics1.FillRectangle(gradientBrush2, rectangle1);
								gradientBrush2.Dispose();
							}
						}
					}
					else
					{
						// In the uncapped case the label has two lines (85×30 px) placed above the
						// point on the curve. The fill's top edge follows y_iset instead of Vmax.
						this.label_SetValue.Location = new Point(x_iset - 1, y_iset - 30);
						this.label_SetValue.BackColor = Color.Transparent;
						// Adding 0.5 before truncating rounds the shown voltage; 38.5 V displays
						// as 39.
						this.label_SetValue.Text = ("(" + Convert.ToString((int)(this.ed_P / (this.I_set / 1000f) + 0.5)) + "V max @\n Iset " + Convert.ToString((int)this.I_set) + "mA)");
						this.label_SetValue.Width = 85;
						this.label_SetValue.Height = 30;
						graphics1.DrawEllipse(pen2, x_iset - 2, y_iset - 2, 4, 4);
						// The same positive-size check applies here, using y_iset as the top. A
						// set point below Vmin or left of the minimum x draws no fill.
						if (((x_iset - (35 + (int)(330 * this.P_min_value * 0.01))) > 0) && ((y_vmin - y_iset) > 0))
						{
							Rectangle rectangle2 = new Rectangle(35 + (int)(330 * this.P_min_value * 0.01), y_iset, x_iset - (35 + (int)(330 * this.P_min_value * 0.01)), y_vmin - y_iset);
							if ((this.bOsramver))
							{
								LinearGradientBrush gradientBrush3 = new LinearGradientBrush(rectangle2, Color.PeachPuff, Color.DarkOrange, LinearGradientMode.Horizontal);
								graphics1.FillRectangle(gradientBrush3, rectangle2);
								gradientBrush3.Dispose();
							}
							else
							{
								LinearGradientBrush gradientBrush4 = new LinearGradientBrush(rectangle2, Color.LightBlue, Color.RoyalBlue, LinearGradientMode.Horizontal);
								graphics1.FillRectangle(gradientBrush4, rectangle2);
								gradientBrush4.Dispose();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception while placing the set point is shown, and drawing then continues
				// to the disposal steps.
				MessageBox.Show(ex.Message);
			}
			// The pens and graphics are released here because each call creates new ones.
			pen1.Dispose();
			pen2.Dispose();
			pen3.Dispose();
			graphics1.Dispose();
		}

		private void tabPage1_Paint(object sender, PaintEventArgs e)
		{
			// The Paint event only stores 2 in flag_count_paint_tabPage1. No chart drawing happens
			// in this handler.
			this.flag_count_paint_tabPage1 = 2;
		}

		private void label_text_IUP_TextChanged(object sender, EventArgs e)
		{
			// Any change to this label's text repaints tabPage1.
			this.tabPage1.Refresh();
		}

		private void label_I_set_Click(object sender, EventArgs e)
		{
		}

		private void checkBox_circulate_CheckedChanged(object sender, EventArgs e)
		{
			// Toggling this box repaints tabPage2_2.
			this.tabPage2_2.Refresh();
		}

		private void textBox_min_value_TextChanged(object sender, EventArgs e)
		{
		}

		private void pictureBox3_DoubleClick(object sender, EventArgs e)
		{
		}

		private void comboBox_boud_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo text is parsed with Convert.ToInt32, so a non-numeric entry throws here,
			// since this handler has no try block.
			this.serialPort1.BaudRate = (Convert.ToInt32(this.comboBox_boud.Text));
		}

		private void textBox_Max100_I_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.I_max = (float)Convert.ToDouble(this.textBox_Max100_I.Text);
			}
			catch (Exception)
			{
				// Unparseable text falls back to an I_max of 1000 without a message. The page
				// still repaints, and the compensation set is marked dirty.
				this.I_max = 1000f;
			}
			this.tabPage1.Refresh();
			this.flag_GSBC_change = 1;
		}

		private void textBox_Set100_I_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.I_set = (float)Convert.ToDouble(this.textBox_Set100_I.Text);
			}
			catch (Exception)
			{
				// Unparseable text gives an I_set of 0. That lies below the minimum band, so the
				// chart draws no set point.
				this.I_set = 0f;
			}
			// An I_set above I_max is clamped by copying the maximum box's text. For example, 1200
			// with I_max 1000 becomes "1000". The assignment reruns this handler with the equal
			// value.
			if ((this.I_set > this.I_max))
			{
				this.sj_I = this.I_max;
				this.textBox_Set100_I.Text = this.textBox_Max100_I.Text;
			}
			this.tabPage1.Refresh();
			this.flag_GSBC_change = 1;
		}

		private void textBox_Max100_I_CursorChanged(object sender, EventArgs e)
		{
		}

		private void textBox_Max100_I_Leave(object sender, EventArgs e)
		{
			try
			{
				// Both boxes are parsed together. If either parse fails, both currents are reset
				// to 1000.
				this.I_max = (float)Convert.ToDouble(this.textBox_Max100_I.Text);
				this.I_set = (float)Convert.ToDouble(this.textBox_Set100_I.Text);
			}
			catch (Exception ex)
			{
				this.textBox_Max100_I.Text = ("1000");
				this.textBox_Set100_I.Text = ("1000");
				this.I_max = 1000f;
				this.I_set = 1000f;
				MessageBox.Show(ex.Message);
			}
			this.tabPage1.Refresh();
		}

		/// <summary>
		/// On failure, both currents are restored from the per-series/per-model default tables. The
		/// % MAXSERIES and % MAXMODEL keep the indices within those table bounds.
		/// </summary>
		private void textBox_Set100_I_Leave(object sender, EventArgs e)
		{
			try
			{
				// I_set is parsed before I_max. If either fails, both are restored from the model
				// tables.
				this.I_set = (float)Convert.ToDouble(this.textBox_Set100_I.Text);
				this.I_max = (float)Convert.ToDouble(this.textBox_Max100_I.Text);
			}
			catch (Exception ex)
			{
				this.textBox_Max100_I.Text = (Convert.ToString(this.max_I_buf[((int)Math.Round((double)this.selected_series % MAXSERIES)), ((int)Math.Round((double)this.selected_model % MAXMODEL))]));
				this.textBox_Set100_I.Text = (Convert.ToString(this.def_I_buf[((int)Math.Round((double)this.selected_series % MAXSERIES)), ((int)Math.Round((double)this.selected_model % MAXMODEL))]));
				this.I_max = (this.max_I_buf[((int)Math.Round((double)this.selected_series % MAXSERIES)), ((int)Math.Round((double)this.selected_model % MAXMODEL))]);
				this.I_set = (this.def_I_buf[((int)Math.Round((double)this.selected_series % MAXSERIES)), ((int)Math.Round((double)this.selected_model % MAXMODEL))]);
				MessageBox.Show(ex.Message);
			}
			this.tabPage1.Refresh();
		}

		private void textBox_OTP_Leave(object sender, EventArgs e)
		{
			try
			{
				// Convert.ToByte rejects text above 255 or non-numeric text, and the catch then
				// uses 90. Parsed values outside 50 to 120 are also replaced by 90.
				this.Value_OTP = Convert.ToByte(this.textBox_OTP.Text);
				if ((((this.Value_OTP > 120) || (this.Value_OTP < 50))))
				{
					this.Value_OTP = 90;
					this.textBox_OTP.Text = ("90");
				}
			}
			catch (Exception ex)
			{
				this.textBox_OTP.Text = ("90");
				this.Value_OTP = 90;
				MessageBox.Show(ex.Message);
			}
		}

		private void button_read_system_param_Click_1(object sender, EventArgs e)
		{
			byte[] txBuffer1 = new byte[30];
			// check_configure_param must pass before anything is built or sent.
			if (check_configure_param())
			{
				try
				{
					if (this.serialPort1.IsOpen)
					{
						byte frame_sum = 0;
						// Bytes 0 to 9 form the fixed request. Index 8 holds the same value that
						// later goes into command_byte.
						txBuffer1[0] = 77;
						txBuffer1[1] = 255;
						txBuffer1[2] = 79;
						txBuffer1[3] = 255;
						txBuffer1[4] = 83;
						txBuffer1[5] = 255;
						txBuffer1[6] = 79;
						txBuffer1[7] = 255;
						txBuffer1[8] = 84;
						txBuffer1[9] = 255;
						frame_sum = 0;
						byte frame_i = 0;
						// The checksum is the sum of bytes 0 to 9 kept in a byte. It wraps mod
						// 256, so a sum of 300 stores 44.
						do
						{
							frame_sum = (byte)(frame_sum + txBuffer1[frame_i]);
							frame_i++;
						} while (frame_i <= 9);
						txBuffer1[10] = frame_sum;
						// The frame is sent only when no exchange is pending (flag_send 0). A
						// click during an exchange does nothing.
						if ((flag_send == 0))
						{
							// Stale input is discarded so the reply count starts from the new
							// frame.
							if ((serialPort1.BytesToRead > 0))
							{
								serialPort1.DiscardInBuffer();
							}
							// This sets up the receive state for the reply: 29 bytes expected,
							// none read yet, and a timeout of 30 ticks counted from time1_count =
							// 0. flag_send 10 marks this request as the one in progress.
							time1_count = 0;
							flag_send = 10;
							read_long = 29;
							read_num_now = 0;
							command_byte = 84;
							read_time_out = 30;
							serialPort1.Write(txBuffer1, 0, 11);
						}
					}
					else
					{
						// With the port closed, the status label shows the disconnected state in
						// red and nothing is sent.
						if ((flag_language == 0))
						{
							label_connect_status.Text = ("Disconnected");
							MessageBox.Show("COM is closed,please reconnect");
						}
						else
						{
							label_connect_status.Text = ("未连接");
							MessageBox.Show("端口未打开，请重新连接");
						}
						this.label_connect_status.ForeColor = Color.Red;
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show((ex.Message + "  读取驱动失败"));
				}
			}
		}

		private void textBox_min_value_Leave(object sender, EventArgs e)
		{
			try
			{
				this.P_min_value = Convert.ToByte(this.textBox_min_value.Text);
				// The accepted range runs from the model's table minimum up to 100. For example,
				// with a table minimum of 10, an entry of 5 is replaced by 10.
				if (((this.P_min_value > 100) || (this.P_min_value < this.min_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)])))
				{
					this.textBox_min_value.Text = (Convert.ToString(this.min_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)]));
					this.P_min_value = this.min_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)];
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				this.textBox_min_value.Text = (Convert.ToString(this.min_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)]));
				this.P_min_value = this.min_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)];
			}
			// The dimming curve is redrawn on every exit, including after a reset.
			this.Update_dim_curve();
		}

		private void checkBox_output_off_enable_CheckedChanged(object sender, EventArgs e)
		{

			this.Update_dim_curve();

		}

		private void textBox_off_value_Leave_1(object sender, EventArgs e)
		{
			try
			{
				this.P_off_value = Convert.ToByte(this.textBox_off_value.Text);
				this.P_on_value = Convert.ToByte(this.textBox_on_value.Text);
				// The off value must lie between 1 and 50. Otherwise it reverts to the model
				// default from off_I_buf.
				if (((this.P_off_value > 50) || (this.P_off_value < 1)))
				{
					this.textBox_off_value.Text = (Convert.ToString(this.off_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)]));
					this.P_off_value = this.off_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)];
				}
				// The on value must exceed the off value by at least 2, or it becomes off + 2. For
				// example, off 20 and on 21 gives on 22. With off capped at 50, on stays at 52 or
				// below.
				if (((this.P_off_value >= this.P_on_value) || ((this.P_off_value < this.P_on_value) && ((this.P_on_value - this.P_off_value) < 2))))
				{
					this.P_on_value = ((byte)((this.P_off_value + 2) & 0xff));
					this.textBox_on_value.Text = (Convert.ToString(this.P_on_value));
				}
			}
			catch (Exception ex)
			{
				// A parse failure in either box lands here. Only the off value is restored to its
				// default.
				MessageBox.Show(ex.Message);
				this.textBox_off_value.Text = (Convert.ToString(this.off_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)]));
				this.P_off_value = this.off_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)];
			}
			this.Update_dim_curve();
		}

		private void textBox_on_value_Leave_1(object sender, EventArgs e)
		{
			try
			{
				this.P_on_value = Convert.ToByte(this.textBox_on_value.Text);
				this.P_off_value = Convert.ToByte(this.textBox_off_value.Text);
				// The on value must lie between 3 and 52, which is the off range of 1 to 50
				// shifted by the required gap of 2. Out-of-range input reverts to on_I_buf.
				if (((this.P_on_value > 52) || (this.P_on_value < 3)))
				{
					this.textBox_on_value.Text = (Convert.ToString(this.on_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)]));
					this.P_on_value = this.on_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)];
				}
				// The gap rule runs after the range check, so it can still raise a table default
				// to off + 2.
				if (((this.P_off_value >= this.P_on_value) || ((this.P_off_value < this.P_on_value) && ((this.P_on_value - this.P_off_value) < 2))))
				{
					this.P_on_value = ((byte)((this.P_off_value + 2) & 0xff));
					this.textBox_on_value.Text = (Convert.ToString(this.P_on_value));
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				this.textBox_on_value.Text = (Convert.ToString(this.on_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)]));
				this.P_on_value = this.on_I_buf[(int)Math.Round((double)this.selected_series), (int)Math.Round((double)this.selected_model)];
			}
			this.Update_dim_curve();
		}


		private void textBox_off_value_TextChanged_1(object sender, EventArgs e)
		{
		}

		private void textBox_OTP_Leave_2(object sender, EventArgs e)
		{
			try
			{
				// This repeats the 50 to 120 rule with a fallback of 90, as in the other OTP leave
				// handler.
				this.Value_OTP = Convert.ToByte(this.textBox_OTP.Text);
				if ((((this.Value_OTP > 120) || (this.Value_OTP < 50))))
				{
					this.Value_OTP = 90;
					this.textBox_OTP.Text = ("90");
				}
			}
			catch (Exception ex)
			{
				this.textBox_OTP.Text = ("90");
				this.Value_OTP = 90;
				MessageBox.Show(ex.Message);
			}
		}

		private void checkBox_output_off_enable_CheckedChanged_1(object sender, EventArgs e)
		{
			Update_dim_curve();
		}

		private void checkBox_update_current_settings_CheckedChanged(object sender, EventArgs e)
		{
			// The maximum and constant current boxes and their labels are enabled or disabled
			// together.
			if ((this.checkBox_update_current_settings.Checked == true))
			{
				this.label_max_current.Enabled = true;
				this.label_constant_current.Enabled = true;
				this.textBox_Max100_I.Enabled = true;
				this.textBox_Set100_I.Enabled = true;
				this.label5.Enabled = true;
				this.label_A.Enabled = true;
			}
			else
			{
				this.label_max_current.Enabled = false;
				this.label_constant_current.Enabled = false;
				this.textBox_Max100_I.Enabled = false;
				this.textBox_Set100_I.Enabled = false;
				this.label5.Enabled = false;
				this.label_A.Enabled = false;
			}
		}

		private void checkBox_update_min_current_CheckedChanged(object sender, EventArgs e)
		{
			if ((this.checkBox_update_min_current.Checked == true))
			{
				this.label_min_value.Enabled = true;
				// When checked, the minimum-value box is enabled only when bAllFunc is true.
				// Unchecking always disables it.
				if ((this.bAllFunc == true))
				{
					this.textBox_min_value.Enabled = true;
				}
				this.label1.Enabled = true;
			}
			else
			{
				this.label_min_value.Enabled = false;
				this.textBox_min_value.Enabled = false;
				this.label1.Enabled = false;
			}
		}

		private void checkBox_update_cut_off_settings_CheckedChanged(object sender, EventArgs e)
		{
			if ((this.checkBox_update_cut_off_settings.Checked == true))
			{
				// The on/off panel is enabled only when the off_or_no entry for the selected
				// series and model is non-zero. Unchecking disables it in all cases.
				if ((this.off_or_no[((int)Math.Round((double)this.selected_series % MAXSERIES)), ((int)Math.Round((double)this.selected_model % MAXMODEL))] != 0))
				{
					this.panel_on_off.Enabled = true;
				}
			}
			else
			{
				this.panel_on_off.Enabled = false;
			}
		}

		private void checkBox_update_OTP_value_CheckedChanged(object sender, EventArgs e)
		{
			if ((this.checkBox_update_OTP_value.Checked == true))
			{
				// panel2 is enabled or disabled to follow the checkbox.
				this.panel2.Enabled = true;
			}
			else
			{
				this.panel2.Enabled = false;
			}
		}

		private void checkBox_update_dimming_vol_CheckedChanged(object sender, EventArgs e)
		{
			if ((this.checkBox_update_dimming_vol.Checked == true))
			{
				// The dimming-voltage combo is editable only while its checkbox is checked.
				this.comboBox_dimming_vol.Enabled = true;
			}
			else
			{
				this.comboBox_dimming_vol.Enabled = false;
			}
		}

		private void comboBox_dimming_vol_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A new dimming voltage redraws the dimming curve.
			this.Update_dim_curve();
		}

		private void button_connect_Click_1(object sender, EventArgs e)
		{
			// The button caption decides the action. "Connect" in either language opens the port,
			// and any other caption closes it.
			if (((this.button_connect.Text == "连接") || (this.button_connect.Text == "Connect")) && (this.comboBox_com.Text != null))
			{
				try
				{
					this.serialPort1.PortName = (this.comboBox_com.Text);
					// An Open failure is only shown in a message box. The IsOpen check that
					// follows decides whether the interface switches to the connected state.
					this.serialPort1.Open();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				if (this.serialPort1.IsOpen)
				{
					if ((this.flag_language == 0))
					{
						this.button_connect.Text = ("Disconnect");
						this.label_connect_status.Text = ("COM is open");
					}
					else
					{
						this.button_connect.Text = ("断开");
						this.label_connect_status.Text = ("端口已打开");
					}
					this.label_connect_status.ForeColor = Color.Green;
					// The port and baud combos are locked while the port is open, so they can't
					// change under an open connection.
					this.comboBox_com.Enabled = false;
					this.comboBox_boud.Enabled = false;
				}
			}
			else
			{
				// After Close, the interface goes back to the disconnected state only if the port
				// really reports closed.
				this.serialPort1.Close();
				if ((this.serialPort1.IsOpen == false))
				{
					if ((this.flag_language == 0))
					{
						this.button_connect.Text = ("Connect");
						this.label_connect_status.Text = ("COM is closed");
					}
					else
					{
						this.button_connect.Text = ("连接");
						this.label_connect_status.Text = ("端口已关闭");
					}
					this.label_connect_status.ForeColor = Color.Red;
					this.comboBox_com.Enabled = true;
					this.comboBox_boud.Enabled = true;
				}
			}
		}

		private void label_com_Click(object sender, EventArgs e)
		{
		}

		private void comboBox_com_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void comboBox_boud_SelectedIndexChanged_1(object sender, EventArgs e)
		{
		}

		private void checkBox_Dim_line_CheckedChanged_1(object sender, EventArgs e)
		{
			// The two dimming boxes are kept opposite. Checking Dim_line clears Dim_timer. That
			// handler then sets Dim_line to true, which it already is, so no further event fires.
			// DisableTimeOrNot therefore runs twice.
			if ((this.checkBox_Dim_line.Checked == true))
			{
				this.checkBox_Dim_timer.Checked = false;
			}
			else
			{
				this.checkBox_Dim_timer.Checked = true;
			}
			this.DisableTimeOrNot();
		}

		private void checkBox_Dim_timer_CheckedChanged_1(object sender, EventArgs e)
		{
			// This is the mirror of the Dim_line handler. Each change ends with exactly one of the
			// two boxes checked.
			if ((this.checkBox_Dim_timer.Checked == true))
			{
				this.checkBox_Dim_line.Checked = false;
			}
			else
			{
				this.checkBox_Dim_line.Checked = true;
			}
			this.DisableTimeOrNot();
		}

		private void read_record()
		{
			byte[] txBuffer2 = new byte[30];
			// This uses the same gate as the system-parameter read. It is a longer request of
			// bytes 0 to 13, again with the command value at index 8.
			if (this.check_configure_param())
			{
				try
				{
					if (this.serialPort1.IsOpen)
					{
						byte frame_sum = 0;
						txBuffer2[0] = 77;
						txBuffer2[1] = 255;
						txBuffer2[2] = 79;
						txBuffer2[3] = 255;
						txBuffer2[4] = 83;
						txBuffer2[5] = 255;
						txBuffer2[6] = 79;
						txBuffer2[7] = 255;
						txBuffer2[8] = 82;
						txBuffer2[9] = 255;
						txBuffer2[10] = 186;
						txBuffer2[11] = 255;
						txBuffer2[12] = 33;
						txBuffer2[13] = 255;
						frame_sum = 0;
						byte frame_i = 0;
						// The checksum is the byte-wrapped sum of bytes 0 to 13, stored at index
						// 14. That makes send_long 15.
						do
						{
							frame_sum = (byte)(frame_sum + txBuffer2[frame_i]);
							frame_i++;
						} while (frame_i <= 13);
						txBuffer2[14] = frame_sum;
						// As with the other request, the frame is sent only when flag_send is 0.
						// Here the reply expects 67 bytes, with a timeout of 50 and flag_send 12.
						if ((this.flag_send == 0))
						{
							if ((this.serialPort1.BytesToRead > 0))
							{
								this.serialPort1.DiscardInBuffer();
							}
							send_long = 15;
							time1_count = 0;
							flag_send = 12;
							read_long = 67;
							read_num_now = 0;
							command_byte = 82;
							read_time_out = 50;
							this.serialPort1.Write(txBuffer2, 0, send_long);
						}
					}
					else
					{
						if ((this.flag_language == 0))
						{
							this.label_connect_status.Text = ("Disconnected");
							MessageBox.Show("COM is closed,please reconnect");
						}
						else
						{
							this.label_connect_status.Text = ("未连接");
							MessageBox.Show("端口未打开，请重新连接");
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show((ex.Message + "  读取驱动失败"));
				}
			}
		}

	}
}

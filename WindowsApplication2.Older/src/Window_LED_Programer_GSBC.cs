/*
 * Reads and bounds-checks a 14-point compensation table from the form's text boxes, draws it as a
 * curve on panel_compensate, and keeps the timed dimming steps on another tab consistent.
 * check_GSBC_param fills the shared byte_IP and byte_KH arrays and the ed_I and sj_I fields, and
 * the drawing methods read those arrays afterwards, so the check must run before paint_GSBC_curve.
 * The panel paint path checks without rewriting the text boxes and draws only when every value
 * passed. The button writes corrected values back to the boxes and then repaints. The step
 * checkbox handlers cascade through each other's CheckedChanged events to keep the checked steps a
 * run from step 1 upward.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace WindowsApplication2
{
	public partial class Window_LED_Programer : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns true only when every text box parsed and no value had to be clamped; either way
		/// the arrays end up holding bounded values. With flag_change_GSBC true, or after any parse
		/// failure, the corrected values are written back to the text boxes. It also updates the
		/// output voltage and power range labels from the result.
		/// </summary>
		public bool check_GSBC_param(bool flag_change_GSBC)
		{
			bool check_right = true;
			byte i;
			byte max_ip_value=0;

            // Index 0 is a zero sentinel, so the non-decreasing check on byte_KH at i = 1 compares
            // against 0.
            byte_IP[0] = 0;
            byte_KH[0] = 0;
			check_right = true;
			try
			{
				// Convert.ToByte throws on text that is not a whole number from 0 to 255. Parsing
				// stops at the first bad box, and the later entries keep their earlier values.
				byte_IP[1] = Convert.ToByte(textBox_IP1.Text);
				byte_IP[2] = Convert.ToByte(textBox_IP2.Text);
				byte_IP[3] = Convert.ToByte(textBox_IP3.Text);
				byte_IP[4] = Convert.ToByte(textBox_IP4.Text);
				byte_IP[5] = Convert.ToByte(textBox_IP5.Text);
				byte_IP[6] = Convert.ToByte(textBox_IP6.Text);
				byte_IP[7] = Convert.ToByte(textBox_IP7.Text);
				byte_IP[8] = Convert.ToByte(textBox_IP8.Text);
				byte_IP[9] = Convert.ToByte(textBox_IP9.Text);
				byte_IP[10] = Convert.ToByte(textBox_IP10.Text);
				byte_IP[11] = Convert.ToByte(textBox_IP11.Text);
				byte_IP[12] = Convert.ToByte(textBox_IP12.Text);
				byte_IP[13] = Convert.ToByte(textBox_IP13.Text);
				byte_IP[14] = Convert.ToByte(textBox_IP14.Text);

				byte_KH[1] = Convert.ToByte(textBox_kH1.Text);
				byte_KH[2] = Convert.ToByte(textBox_kH2.Text);
				byte_KH[3] = Convert.ToByte(textBox_kH3.Text);
				byte_KH[4] = Convert.ToByte(textBox_kH4.Text);
				byte_KH[5] = Convert.ToByte(textBox_kH5.Text);
				byte_KH[6] = Convert.ToByte(textBox_kH6.Text);
				byte_KH[7] = Convert.ToByte(textBox_kH7.Text);
				byte_KH[8] = Convert.ToByte(textBox_kH8.Text);
				byte_KH[9] = Convert.ToByte(textBox_kH9.Text);
				byte_KH[10] = Convert.ToByte(textBox_kH10.Text);
				byte_KH[11] = Convert.ToByte(textBox_kH11.Text);
				byte_KH[12] = Convert.ToByte(textBox_kH12.Text);
				byte_KH[13] = Convert.ToByte(textBox_kH13.Text);
				byte_KH[14] = Convert.ToByte(textBox_kH14.Text);
			} 
			catch (Exception ex)
			{
				// A parse failure forces the write-back below, so the boxes show what the arrays
				// actually hold.
				check_right = false;
				MessageBox.Show(ex.Message);
				flag_change_GSBC = true;
			}
			try
			{
				// The set current may not exceed the maximum current; when it does, both the field
				// and its text box are pulled down to the maximum.
				ed_I =(float)Convert.ToDouble(textBox_Max100_I.Text);
				sj_I =(float)Convert.ToDouble(textBox_Set100_I.Text);
				if(sj_I > ed_I)
				{
					sj_I = ed_I;
					textBox_Set100_I.Text = textBox_Max100_I.Text;
				}
			} 
			catch(Exception ex)
			{				
				// On a parse failure both currents fall back to the table values for the selected
				// series and model; the modulo keeps the indices inside the table dimensions.
				textBox_Max100_I.Text = Convert.ToString(max_I_buf[selected_series%MAXSERIES,selected_model%MAXMODEL]);
				textBox_Set100_I.Text = Convert.ToString(def_I_buf[selected_series%MAXSERIES,selected_model%MAXMODEL]);

				ed_I =max_I_buf[selected_series%MAXSERIES,selected_model%MAXMODEL];
				sj_I =def_I_buf[selected_series%MAXSERIES,selected_model%MAXMODEL];

				MessageBox.Show(ex.Message);
			}
			// Each of the 14 points is bounded in turn, and a clamp anywhere makes the method
			// return false.
			for(i = 1; i <=14; i++)
			{
				if(byte_IP[i] > BUCHANG_MAX)
				{
					byte_IP[i] = BUCHANG_MAX;
					check_right = false;
				}
				// Rejects a percentage that would drive the boosted current sj_I*(100+p)/100 above
				// ed_I, replacing it with the largest whole percentage that fits.
				if(ed_I < sj_I*(100+byte_IP[i])/100)
				{
					// Example: ed_I=700 and sj_I=600 give (700-600)/600*100 = 16.67, stored as 16,
					// and 600*1.16 = 696 mA, which stays within 700.
					byte_IP[i] = (byte)((ed_I-sj_I)/sj_I*100);
					check_right = false;
				}
				// Clamping to KH_MAX before the ordering check keeps the limit: the previous entry
				// is already at most KH_MAX, so raising to it cannot exceed the limit.
				if(byte_KH[i] > KH_MAX)
				{
					byte_KH[i] = KH_MAX;
					check_right = false;
				}
				// Forces byte_KH to be non-decreasing; for example 10 then 5 becomes 10 then 10,
				// so the drawn curve never steps backward on the X axis.
				if(byte_KH[i] < byte_KH[i-1])
				{
					byte_KH[i] = byte_KH[i-1];
					check_right = false;
				}
				// The largest percentage sets the peak current used for the voltage range below.
				if(max_ip_value < byte_IP[i]) max_ip_value = byte_IP[i];
			}
			if(flag_change_GSBC)
			{
				textBox_IP1.Text = Convert.ToString(byte_IP[1]);
				textBox_IP2.Text = Convert.ToString(byte_IP[2]);
				textBox_IP3.Text = Convert.ToString(byte_IP[3]);
				textBox_IP4.Text = Convert.ToString(byte_IP[4]);
				textBox_IP5.Text = Convert.ToString(byte_IP[5]);
				textBox_IP6.Text = Convert.ToString(byte_IP[6]);
				textBox_IP7.Text = Convert.ToString(byte_IP[7]);
				textBox_IP8.Text = Convert.ToString(byte_IP[8]);
				textBox_IP9.Text = Convert.ToString(byte_IP[9]);
				textBox_IP10.Text = Convert.ToString(byte_IP[10]);
				textBox_IP11.Text = Convert.ToString(byte_IP[11]);
				textBox_IP12.Text = Convert.ToString(byte_IP[12]);
				textBox_IP13.Text = Convert.ToString(byte_IP[13]);
				textBox_IP14.Text = Convert.ToString(byte_IP[14]);

				textBox_kH1.Text = Convert.ToString(byte_KH[1]);
				textBox_kH2.Text = Convert.ToString(byte_KH[2]);
				textBox_kH3.Text = Convert.ToString(byte_KH[3]);
				textBox_kH4.Text = Convert.ToString(byte_KH[4]);
				textBox_kH5.Text = Convert.ToString(byte_KH[5]);
				textBox_kH6.Text = Convert.ToString(byte_KH[6]);
				textBox_kH7.Text = Convert.ToString(byte_KH[7]);
				textBox_kH8.Text = Convert.ToString(byte_KH[8]);
				textBox_kH9.Text = Convert.ToString(byte_KH[9]);
				textBox_kH10.Text = Convert.ToString(byte_KH[10]);
				textBox_kH11.Text = Convert.ToString(byte_KH[11]);
				textBox_kH12.Text = Convert.ToString(byte_KH[12]);
				textBox_kH13.Text = Convert.ToString(byte_KH[13]);
				textBox_kH14.Text = Convert.ToString(byte_KH[14]);
			}
			UInt16 GSBC_maxU;
			float GSBC_maxI;
			// Peak current in amps: sj_I is raised by the largest percentage and then scaled by
			// 0.001, so 600 with 16 gives 0.696.
			GSBC_maxI = (float)(sj_I * (1+max_ip_value*0.01)*0.001);
			// Maximum voltage is power over peak current, rounded with +0.55 and capped at ed_U;
			// with ed_P 40 and 0.696 that is 57.47 + 0.55, stored as 58.
			GSBC_maxU = (UInt16)(ed_P/GSBC_maxI + 0.55);
			if(GSBC_maxU > ed_U) GSBC_maxU = (UInt16)ed_U;
			// When the set current is under P_min_value percent of the maximum, for example below
			// 70 with ed_I 700 and P_min_value 10, both ranges are shown as dashes.
			if(sj_I < ed_I*P_min_value*0.01)
			{
				label_Vo.Text = "--";
				label_Po.Text = "--";
			}
			else
			{
				label_Vo.Text = Convert.ToString(zx_U) + " - "+ Convert.ToString( GSBC_maxU);
				// Upper power is peak current times maximum voltage plus 0.9, so the truncating
				// cast rounds up, and it is capped at ed_P: 0.696 * 58 + 0.9 = 41.27 becomes 40
				// when ed_P is 40. The lower bound is zx_U times sj_I scaled by 0.001 and rounded
				// to nearest.
				float P_down = GSBC_maxI*GSBC_maxU + 0.9f;
				if(P_down > ed_P) P_down = ed_P;
				label_Po.Text = Convert.ToString((UInt16)((zx_U*sj_I*0.001) + 0.5))+" - "+ Convert.ToString((UInt16)P_down);
			}
			return check_right;
		}
		
		/// <summary>
		/// Draws the 14 (byte_KH, byte_IP) points as a polyline on panel_compensate, using the
		/// arrays as check_GSBC_param left them. The line starts at the origin (55,245), and the
		/// last point is extended flat to X 555. A flag field chooses an orange or a royal-blue
		/// pen.
		/// </summary>
		public void paint_GSBC_curve()
		{
			byte GSBC_t;
			byte i;
			Point oldPoint = new Point(55,245);
			Point newPoint = new Point(55,245);
			Pen drawPen;
			Graphics gs =  panel_compensate.CreateGraphics();
			if(bOsramver)
				drawPen = new Pen(Color.Orange, 2);
			else
				drawPen = new Pen(Color.RoyalBlue, 2);
			// The X scale depends on the last byte_KH, which is the largest after the check. Above
			// 50, each 20-pixel grid column is 4 units (5 pixels per unit); otherwise it is 2
			// units (10 pixels per unit). The tick labels are rewritten to match.
			if(byte_KH[14] > 50)
			{
				label_gs_t1.Text = "4";
				label_gs_t2.Text = "8";
				label_gs_t3.Text = "12";
				label_gs_t4.Text = "16";
				label_gs_t5.Text = "20";
				label_gs_t6.Text = "24";
				label_gs_t7.Text = "28";
				label_gs_t8.Text = "32";
				label_gs_t9.Text = "36";
				label_gs_t10.Text =  "40";
				label_gs_t11.Text = "44";
				label_gs_t12.Text = "48";
				label_gs_t13.Text = "52";
				label_gs_t14.Text = "56";
				label_gs_t15.Text = "60";
				label_gs_t16.Text = "64";
				label_gs_t17.Text = "68";
				label_gs_t18.Text = "72";
				label_gs_t19.Text = "76";
				label_gs_t20.Text = "80";
				label_gs_t21.Text = "84";
				label_gs_t22.Text = "88";
				label_gs_t23.Text = "92";
				label_gs_t24.Text = "96";
				label_gs_t25.Text = "100";
				label_gs_t26.Text = "104";
				GSBC_t = 5;
			}
			else
			{
				label_gs_t1.Text = "2";
				label_gs_t2.Text = "4";
				label_gs_t3.Text = "6";
				label_gs_t4.Text = "8";
				label_gs_t5.Text = "10";
				label_gs_t6.Text = "12";
				label_gs_t7.Text = "14";
				label_gs_t8.Text = "16";
				label_gs_t9.Text = "18";
				label_gs_t10.Text = "20";
				label_gs_t11.Text = "22";
				label_gs_t12.Text = "24";
				label_gs_t13.Text = "26";
				label_gs_t14.Text = "28";
				label_gs_t15.Text = "30";
				label_gs_t16.Text = "32";
				label_gs_t17.Text = "34";
				label_gs_t18.Text = "36";
				label_gs_t19.Text = "38";
				label_gs_t20.Text = "40";
				label_gs_t21.Text = "42";
				label_gs_t22.Text = "44";
				label_gs_t23.Text = "46";
				label_gs_t24.Text = "48";
				label_gs_t25.Text = "50";
				label_gs_t26.Text = "52";
				GSBC_t = 10;
			}
			for(i=1;i<=14;i++)
			{
				// Each unit of byte_IP lifts the point 9 pixels, so 0 sits at Y 245, 20 reaches Y
				// 65 at the top of the grid, and each 18-pixel row spans 2 units. KH 30 and IP 10
				// on the 10-pixel scale land at (355,155).
				newPoint.X = 55+byte_KH[i]*GSBC_t;
				newPoint.Y = 245 - byte_IP[i]*9;
				gs.DrawLine(drawPen,oldPoint,newPoint);
				oldPoint = newPoint;
			}
			// The final segment keeps the last Y and runs to the right edge of the grid.
			newPoint.X =555;
			gs.DrawLine(drawPen,oldPoint,newPoint);
			drawPen.Dispose();
			gs.Dispose();
		}

		/// <summary>
		/// Draws the dash-dot grid and solid axes on panel_compensate and places the axis labels on
		/// the grid lines. It also fills the current-range labels from I_set and sets the
		/// maximum-percentage label.
		/// </summary>
		public void paint_GSBC_CrossLine()
		{
			ushort i;
			Graphics gs =  panel_compensate.CreateGraphics();

			Pen drawPen = new Pen(Color.CadetBlue);
			drawPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
			for(i = 55 ; i <= 555; i += 20)
			{
				gs.DrawLine(drawPen,i,65,i,281);
			}
			for(i = 65; i <= 281; i += 18)
			{
				gs.DrawLine(drawPen,55,i,555,i);
			}
			drawPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			drawPen.Color = Color.CadetBlue;
			gs.DrawLine(drawPen,55,65,55,281);		//Y
			gs.DrawLine(drawPen,55,281,555,281);	//X
			drawPen.Dispose();
			gs.Dispose();
			// Each tick label sits 3 pixels left of its grid line and 11 pixels below the X axis;
			// label_time_kH1 takes the slot one step past the last line.
			label_gs_t0.Location = new Point(55-3,281+11);
			label_gs_t1.Location = new Point(75-3,281+11);
			label_gs_t2.Location = new Point(95-3,281+11);
			label_gs_t3.Location = new Point(115-3,281+11);
			label_gs_t4.Location = new Point(135-3,281+11);
			label_gs_t5.Location = new Point(155-3,281+11);
			label_gs_t6.Location = new Point(175-3,281+11);
			label_gs_t7.Location = new Point(195-3,281+11);
			label_gs_t8.Location = new Point(215-3,281+11);
			label_gs_t9.Location = new Point(235-3,281+11);
			label_gs_t10.Location = new Point(255-3,281+11);
			label_gs_t11.Location = new Point(275-3,281+11);
			label_gs_t12.Location = new Point(295-3,281+11);
			label_gs_t13.Location = new Point(315-3,281+11);
			label_gs_t14.Location = new Point(335-3,281+11);
			label_gs_t15.Location = new Point(355-3,281+11);
			label_gs_t16.Location = new Point(375-3,281+11);
			label_gs_t17.Location = new Point(395-3,281+11);
			label_gs_t18.Location = new Point(415-3,281+11);
			label_gs_t19.Location = new Point(435-3,281+11);
			label_gs_t20.Location = new Point(455-3,281+11);
			label_gs_t21.Location = new Point(475-3,281+11);
			label_gs_t22.Location = new Point(495-3,281+11);
			label_gs_t23.Location = new Point(515-3,281+11);
			label_gs_t24.Location = new Point(535-3,281+11);
			label_gs_t25.Location = new Point(555-3,281+11);
			label_time_kH1.Location = new Point(575-3,281+11);
			label_I_set.Location = new Point(16,281+11);
			// Y-axis labels step up 18 pixels per row, matching the horizontal grid; from the
			// third one on they are shifted 5 pixels left.
			label_gs_p0.Location = new Point(20,276);
			label_gs_p2.Location = new Point(20,258);
			label_gs_p4.Location = new Point(20-5,240);
			label_gs_p6.Location = new Point(20-5,222);
			label_gs_p8.Location = new Point(20-5,204);
			label_gs_p10.Location = new Point(20-5,186);
			label_gs_p12.Location = new Point(20-5,168);
			label_gs_p14.Location = new Point(20-5,150);
			label_gs_p16.Location = new Point(20-5,132);
			label2.Location = new Point(20-5,114);
			label4.Location = new Point(20-5,96);
			label_gs_p018.Location = new Point(20-5,78);
			label_gs_p20.Location = new Point(20-5,60);
			label15.Location = new Point(567,281-11);
			// BCIRange holds 11 labels for I_set plus 0 to 20 percent in 2 percent steps,
			// truncated to whole numbers, and only the even-indexed ones are shown. With I_set
			// 500, index 2 reads 520mA and index 10 reads 600mA.
			if(BCIRange != null)
			{
				for(int j = 0;j<11;j++)
				{
					int I_GSBC_code = 0;
					I_GSBC_code = (int)((float)j*(I_set*0.2/10));
					BCIRange[j].Text = Convert.ToString((int)I_set + I_GSBC_code)+"mA";
					if(j %2 == 0)
					{
						BCIRange[j].Visible = true;
					}
					else
					{
						BCIRange[j].Visible = false;
					}
				}
			}
			// When a 20 percent boost would exceed ed_I, the label shows the largest whole
			// percentage that fits, so ed_I 700 and I_set 600 give Max(16); otherwise it shows
			// Max(20).
			if(I_set*1.2 > ed_I)
			{
				label_GSBC_maxP.Text = "Max("+Convert.ToString((int)((ed_I-I_set)/I_set*100)) + ")";
			}
			else
			{
				label_GSBC_maxP.Text = "Max(20)";
			}
		}
		
		/// <summary>
		/// Redraws a solid black grid on panel_compensate, then validates without rewriting the
		/// text boxes. The curve is drawn only when check_GSBC_param returns true; a parse failure
		/// still shows its message box from here.
		/// </summary>
		private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			/*----------------GSBC界面---------------------*/
			ushort i;
			Graphics gs =  panel_compensate.CreateGraphics();
			Pen drawPen = new Pen(Color.Black);
			for(i = 55 ; i <= 555; i += 20)
			{
				gs.DrawLine(drawPen,i,65,i,281);
			}
			for(i = 65; i <= 281; i += 18)
			{
				gs.DrawLine(drawPen,55,i,555,i);
			}
			drawPen.Dispose();
			gs.Dispose();
			if(check_GSBC_param(false))
			{
				paint_GSBC_curve();
			}
		}

		/// <summary>
		/// Validates with write-back so the text boxes show the corrected values, then Refresh
		/// repaints the panel with the checked data.
		/// </summary>
		private void button_formation_curve_Click(object sender, System.EventArgs e)
		{
			check_GSBC_param(true);
			panel_compensate.Refresh();
		}

		/// <summary>
		/// Applies one rule to the hour and minute boxes of a dimming step from 1 to 7; any other
		/// number does nothing. With hours above zero the minutes move in steps of 10, with 20
		/// hours or more the minutes are forced to 0, and with zero hours they move in steps of 1.
		/// </summary>
		public void check_timer_dim_param(byte step_num)
		{
			if(step_num == 1)
			{
				if(numericUpDown_time_ctr_H1.Value > 0)
				{
					numericUpDown_time_ctr_M1.Increment = 10;
					if(numericUpDown_time_ctr_H1.Value >= 20)
					{
						// Setting the minutes raises that box's ValueChanged handler, which calls
						// back into this method; the re-entrant call finds the minutes already 0
						// and goes no further.
						if(numericUpDown_time_ctr_M1.Value != 0)
							numericUpDown_time_ctr_M1.Value = 0;
					}
				}
				else
				{
					numericUpDown_time_ctr_M1.Increment = 1;
				}
			}
			else if(step_num == 2)
			{
				if(numericUpDown_time_ctr_H2.Value > 0)
				{
					numericUpDown_time_ctr_M2.Increment = 10;
					if(numericUpDown_time_ctr_H2.Value >= 20)
					{
						if(numericUpDown_time_ctr_M2.Value != 0)
							numericUpDown_time_ctr_M2.Value = 0;
					}
				}
				else
				{
					numericUpDown_time_ctr_M2.Increment = 1;
				}
			}
			else if(step_num == 3)
			{
				if(numericUpDown_time_ctr_H3.Value > 0)
				{
					numericUpDown_time_ctr_M3.Increment = 10;
					if(numericUpDown_time_ctr_H3.Value >= 20)
					{
						if(numericUpDown_time_ctr_M3.Value != 0)
							numericUpDown_time_ctr_M3.Value = 0;
					}
				}
				else
				{
					numericUpDown_time_ctr_M3.Increment = 1;
				}
			}
			else if(step_num == 4)
			{
				if(numericUpDown_time_ctr_H4.Value > 0)
				{
					numericUpDown_time_ctr_M4.Increment = 10;
					if(numericUpDown_time_ctr_H4.Value >= 20)
					{
						if(numericUpDown_time_ctr_M4.Value != 0)
							numericUpDown_time_ctr_M4.Value = 0;
					}
				}
				else
				{
					numericUpDown_time_ctr_M4.Increment = 1;
				}
			}
			else if(step_num == 5)
			{
				if(numericUpDown_time_ctr_H5.Value > 0)
				{
					numericUpDown_time_ctr_M5.Increment = 10;
					if(numericUpDown_time_ctr_H5.Value >= 20)
					{
						if(numericUpDown_time_ctr_M5.Value != 0)
							numericUpDown_time_ctr_M5.Value = 0;
					}
				}
				else
				{
					numericUpDown_time_ctr_M5.Increment = 1;
				}
			}
			else if(step_num == 6)
			{
				if(numericUpDown_time_ctr_H6.Value > 0)
				{
					numericUpDown_time_ctr_M6.Increment = 10;
					if(numericUpDown_time_ctr_H6.Value >= 20)
					{
						if(numericUpDown_time_ctr_M6.Value != 0)
							numericUpDown_time_ctr_M6.Value = 0;
					}
				}
				else
				{
					numericUpDown_time_ctr_M6.Increment = 1;
				}
			}
			else if(step_num == 7)
			{
				if(numericUpDown_time_ctr_H7.Value > 0)
				{
					numericUpDown_time_ctr_M7.Increment = 10;
					if(numericUpDown_time_ctr_H7.Value >= 20)
					{
						if(numericUpDown_time_ctr_M7.Value != 0)
							numericUpDown_time_ctr_M7.Value = 0;
					}
				}
				else
				{
					numericUpDown_time_ctr_M7.Increment = 1;
				}
			}
		}

		/// <summary>
		/// Steps through flag_name on each click: 0 moves to 1 and 2 moves to 3. At 4 it toggles
		/// Label_name1 between a fixed text and empty, then returns to 0. Every click resets
		/// time1_name_count, and values 1 and 3 are not advanced here.
		/// </summary>
		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
			if(flag_name == 0)
			{
				flag_name = 1;
			}
			else if(flag_name == 2)
			{
				flag_name = 3;
			}
			else if(flag_name == 4)
			{
				if(Label_name1.Text == "")
				{
					Label_name1.Text = "Chen Hua，10000000000";
				}
				else
				{
					Label_name1.Text = "";
				}
				flag_name = 0;
			}
			time1_name_count = 0;
		}

		/// <summary>
		/// Enabling the step with a level at or below P_min_value resets that level to 100 before
		/// the tab repaints.
		/// </summary>
		private void checkBox_time_ctr0_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_time_ctr0.Checked)
			{
				if(numericUpDown_time_ctr_P0.Value <= P_min_value)
				{
					numericUpDown_time_ctr_P0.Value = 100;
				}
			}
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_S0_ValueChanged(object sender, System.EventArgs e)
		{
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_P0_ValueChanged(object sender, System.EventArgs e)
		{
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_M1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
		/// <summary>
		/// Checks step 1 when every step from 1 to 7 is unchecked, so at least one step stays
		/// enabled; the assignment raises step 1's CheckedChanged handler.
		/// </summary>
		public void chech_time_ctr_nocheck()
		{
			if(!checkBox_time_ctr1.Checked && !checkBox_time_ctr2.Checked && !checkBox_time_ctr3.Checked)
			{
				if(!checkBox_time_ctr4.Checked && !checkBox_time_ctr5.Checked && !checkBox_time_ctr6.Checked && !checkBox_time_ctr7.Checked)
				{
					checkBox_time_ctr1.Checked = true;
				}
			}
		}
		/// <summary>
		/// Step 1 cannot be turned off: unchecking it sets it back, which re-enters this handler
		/// through CheckedChanged and takes the checked branch.
		/// </summary>
		private void checkBox_time_ctr1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_time_ctr1.Checked)
			{
				if(numericUpDown_time_ctr_P1.Value <= P_min_value)
				{
					numericUpDown_time_ctr_P1.Value = 100;
				}
			}
			else
			{
				checkBox_time_ctr1.Checked = true;
			}
			chech_time_ctr_nocheck();
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_P1_ValueChanged(object sender, System.EventArgs e)
		{
			tabPage2_2.Refresh();
		}

		/// <summary>
		/// Checking a step checks every step from 2 up to the one below it, and unchecking it
		/// clears every step above it, keeping enabled steps contiguous. The Checked assignments
		/// fire the other handlers, so changes cascade; unchecking step 2 clears 3 to 7.
		/// </summary>
		private void checkBox_time_ctr2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_time_ctr2.Checked)
			{
				if(numericUpDown_time_ctr_P2.Value <= P_min_value)
				{
					numericUpDown_time_ctr_P2.Value = 100;
				}
			}
			else
			{
				checkBox_time_ctr3.Checked = false;
				checkBox_time_ctr4.Checked = false;
				checkBox_time_ctr5.Checked = false;
				checkBox_time_ctr6.Checked = false;
				checkBox_time_ctr7.Checked = false;
			}
			chech_time_ctr_nocheck();
			tabPage2_2.Refresh();
		}

		private void checkBox_time_ctr3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_time_ctr3.Checked)
			{
				if(numericUpDown_time_ctr_P3.Value <= P_min_value)
				{
					numericUpDown_time_ctr_P3.Value = 100;
				}
				checkBox_time_ctr2.Checked = true;
			}
			else
			{
				checkBox_time_ctr4.Checked = false;
				checkBox_time_ctr5.Checked = false;
				checkBox_time_ctr6.Checked = false;
				checkBox_time_ctr7.Checked = false;
			}
			chech_time_ctr_nocheck();
			tabPage2_2.Refresh();
		}

		private void checkBox_time_ctr4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_time_ctr4.Checked)
			{
				if(numericUpDown_time_ctr_P4.Value <= P_min_value)
				{
					numericUpDown_time_ctr_P4.Value = 100;
				}
				checkBox_time_ctr2.Checked = true;
				checkBox_time_ctr3.Checked = true;
			}
			else
			{
				checkBox_time_ctr5.Checked = false;
				checkBox_time_ctr6.Checked = false;
				checkBox_time_ctr7.Checked = false;
			}
			chech_time_ctr_nocheck();
			tabPage2_2.Refresh();
		}

		private void checkBox_time_ctr5_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_time_ctr5.Checked)
			{
				if(numericUpDown_time_ctr_P5.Value <= P_min_value)
				{
					numericUpDown_time_ctr_P5.Value = 100;
				}
				checkBox_time_ctr2.Checked = true;
				checkBox_time_ctr3.Checked = true;
				checkBox_time_ctr4.Checked = true;
			}
			else
			{
				checkBox_time_ctr6.Checked = false;
				checkBox_time_ctr7.Checked = false;
			}
			chech_time_ctr_nocheck();
			tabPage2_2.Refresh();
		}

		private void checkBox_time_ctr6_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_time_ctr6.Checked)
			{
				if(numericUpDown_time_ctr_P6.Value <= P_min_value)
				{
					numericUpDown_time_ctr_P6.Value = 100;
				}
				checkBox_time_ctr2.Checked = true;
				checkBox_time_ctr3.Checked = true;
				checkBox_time_ctr4.Checked = true;
				checkBox_time_ctr5.Checked = true;
			}
			else
			{
				checkBox_time_ctr7.Checked = false;
			}
			chech_time_ctr_nocheck();
			tabPage2_2.Refresh();
		}

		/// <summary>
		/// Step 7 has no steps above it, so unchecking it only runs the at-least-one check and the
		/// repaint.
		/// </summary>
		private void checkBox_time_ctr7_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_time_ctr7.Checked)
			{
				if(numericUpDown_time_ctr_P7.Value <= P_min_value)
				{
					numericUpDown_time_ctr_P7.Value = 100;
				}
				checkBox_time_ctr2.Checked = true;
				checkBox_time_ctr3.Checked = true;
				checkBox_time_ctr4.Checked = true;
				checkBox_time_ctr5.Checked = true;
				checkBox_time_ctr6.Checked = true;
			}
			chech_time_ctr_nocheck();
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_P2_ValueChanged(object sender, System.EventArgs e)
		{
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_P3_ValueChanged(object sender, System.EventArgs e)
		{
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_P4_ValueChanged(object sender, System.EventArgs e)
		{
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_P5_ValueChanged(object sender, System.EventArgs e)
		{
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_P6_ValueChanged(object sender, System.EventArgs e)
		{
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_P7_ValueChanged(object sender, System.EventArgs e)
		{
			tabPage2_2.Refresh();
		}

		/// <summary>
		/// Each hour and minute box reapplies its step's increment and 20-hour rule before the tab
		/// repaints.
		/// </summary>
		private void numericUpDown_time_ctr_H1_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(1);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_M1_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(1);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_H2_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(2);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_M2_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(2);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_H3_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(3);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_M3_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(3);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_H4_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(4);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_M4_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(4);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_H5_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(5);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_M5_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(5);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_H6_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(6);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_M6_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(6);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_H7_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(7);
			tabPage2_2.Refresh();
		}

		private void numericUpDown_time_ctr_M7_ValueChanged(object sender, System.EventArgs e)
		{
			check_timer_dim_param(7);
			tabPage2_2.Refresh();
		}

		/// <summary>
		/// When enabled, switches dimming to timer mode and rescales the checked steps' durations
		/// in proportion, so they add up to the hours in numericUpDown_defualt_H. Unchecked steps
		/// become zero, and nothing happens when the box is unchecked.
		/// </summary>
		private void checkBox_Enable_Adaptive_duration_CheckedChanged(object sender, System.EventArgs e)
		{
			ushort j = 0;
			ushort time_min_buf = 0;
			ushort time_min_alll = 0;
			ushort[] step_minutes = new ushort[8];
			if(checkBox_Enable_Adaptive_duration.Checked)
			{
				checkBox_Dim_line.Checked = false;
				checkBox_Dim_timer.Checked = true;
				checkBox_compatible_signal_dimming.Checked = false;
				// A checked step's length in minutes is hours times 60 plus minutes, and the total
				// of all checked steps is the denominator used below.
				if(checkBox_time_ctr1.Checked)
				{
					step_minutes[1] = (ushort)(numericUpDown_time_ctr_H1.Value*60+numericUpDown_time_ctr_M1.Value);
					time_min_alll += step_minutes[1];
				}
				else
				{
					step_minutes[1] = 0;
				}
				if(checkBox_time_ctr2.Checked)
				{
					step_minutes[2] = (ushort)(numericUpDown_time_ctr_H2.Value*60+numericUpDown_time_ctr_M2.Value);
					time_min_alll += step_minutes[2];
				}
				else
				{
					step_minutes[2] = 0;
				}
				if(checkBox_time_ctr3.Checked)
				{
					step_minutes[3] = (ushort)(numericUpDown_time_ctr_H3.Value*60+numericUpDown_time_ctr_M3.Value);
					time_min_alll += step_minutes[3];
				}
				else
				{
					step_minutes[3] = 0;
				}
				if(checkBox_time_ctr4.Checked)
				{
					step_minutes[4] = (ushort)(numericUpDown_time_ctr_H4.Value*60+numericUpDown_time_ctr_M4.Value);
					time_min_alll += step_minutes[4];
				}
				else
				{
					step_minutes[4] = 0;
				}
				if(checkBox_time_ctr5.Checked)
				{
					step_minutes[5] = (ushort)(numericUpDown_time_ctr_H5.Value*60+numericUpDown_time_ctr_M5.Value);
					time_min_alll += step_minutes[5];
				}
				else
				{
					step_minutes[5] = 0;
				}
				if(checkBox_time_ctr6.Checked)
				{
					step_minutes[6] = (ushort)(numericUpDown_time_ctr_H6.Value*60+numericUpDown_time_ctr_M6.Value);
					time_min_alll += step_minutes[6];
				}
				else
				{
					step_minutes[6] = 0;
				}
				if(checkBox_time_ctr7.Checked)
				{
					step_minutes[7] = (ushort)(numericUpDown_time_ctr_H7.Value*60+numericUpDown_time_ctr_M7.Value);
					time_min_alll += step_minutes[7];
				}
				else
				{
					step_minutes[7] = 0;
				}
				// The target total is taken from whole hours only.
				time_min_buf = (ushort)(numericUpDown_defualt_H.Value*60);
				for(j =1; j <8; j++)
				{
					// Scales each step by its share of the total and truncates: steps of 120 and
					// 240 minutes with a 12-hour default become 240 and 480, that is 4h0m and
					// 8h0m. Truncation can leave the sum a few minutes short.
					step_minutes[j] = (ushort)((float)step_minutes[j]/time_min_alll*time_min_buf);
				}
				// Hours are written before minutes, and each assignment fires ValueChanged and
				// check_timer_dim_param. A step of 20 hours or more therefore ends with its
				// minutes forced back to 0.
				numericUpDown_time_ctr_H1.Value = step_minutes[1]/60;
				numericUpDown_time_ctr_M1.Value = step_minutes[1]%60;
				numericUpDown_time_ctr_H2.Value = step_minutes[2]/60;
				numericUpDown_time_ctr_M2.Value = step_minutes[2]%60;
				numericUpDown_time_ctr_H3.Value = step_minutes[3]/60;
				numericUpDown_time_ctr_M3.Value = step_minutes[3]%60;
				numericUpDown_time_ctr_H4.Value = step_minutes[4]/60;
				numericUpDown_time_ctr_M4.Value = step_minutes[4]%60;
				numericUpDown_time_ctr_H5.Value = step_minutes[5]/60;
				numericUpDown_time_ctr_M5.Value = step_minutes[5]%60;
				numericUpDown_time_ctr_H6.Value = step_minutes[6]/60;
				numericUpDown_time_ctr_M6.Value = step_minutes[6]%60;
				numericUpDown_time_ctr_H7.Value = step_minutes[7]/60;
				numericUpDown_time_ctr_M7.Value = step_minutes[7]%60;
			}
		}
	}
}

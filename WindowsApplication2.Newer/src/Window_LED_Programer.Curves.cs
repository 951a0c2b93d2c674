/*
 * Draws two charts on the form with GDI+ and checks the entries they read. paint_time_curve draws
 * a brightness-over-time step curve from a start level and seven timed segments. It first calls
 * check_time_ctl_P_min to raise low levels. check_GSBC_param parses, clamps and orders 14 IP/KH
 * pairs into byte_IP and byte_KH, and paint_GSBC_curve draws those arrays as a polyline, so it
 * must run after a check; the button handler does both in that order. Both charts are drawn
 * through CreateGraphics, so their lines are lost when the control next repaints. The two Paint
 * handlers only set counter fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication2
{
    public partial class Window_LED_Programer : Form
    {
        /// <summary>
        /// Applies the minimum-level text box to the eight level controls P0 to P7. It returns true
        /// on every path, including when the text cannot be parsed.
        /// </summary>
        public bool check_time_ctl_P_min()
        {
            try 
            {
                // On unparsable or out-of-byte text, the message is shown and P_min_value keeps
                // whatever value it held before.
                P_min_value = System.Convert.ToByte(textBox_min_value.Text);
                // A minimum above 100 is cut to 100, the top of the level scale that
                // paint_time_curve plots at y = 5.
                if (P_min_value > 100) 
                {
                    P_min_value = 100;
                    
                }

            }
            catch (Exception eerr)
            {
                MessageBox.Show(eerr.Message);
            }

            // A level is raised only when it is above 0 and below the minimum, so 0 stays 0.
            // Example: with a minimum of 10, a P0 of 4 becomes 10, while a P0 of 0 is left as it
            // is.
            if (((byte)numericUpDown_time_ctr_P0.Value < P_min_value) && ((byte)numericUpDown_time_ctr_P0.Value > 0))
            {
                numericUpDown_time_ctr_P0.Value = P_min_value;
            }

            if (((byte)numericUpDown_time_ctr_P1.Value < P_min_value) && ((byte)numericUpDown_time_ctr_P1.Value > 0))
            {
                numericUpDown_time_ctr_P1.Value = P_min_value;
            }

            if (((byte)numericUpDown_time_ctr_P2.Value < P_min_value) && ((byte)numericUpDown_time_ctr_P2.Value > 0))
            {
                numericUpDown_time_ctr_P2.Value = P_min_value;
            }


            if (((byte)numericUpDown_time_ctr_P3.Value < P_min_value) && ((byte)numericUpDown_time_ctr_P3.Value > 0))
            {
                numericUpDown_time_ctr_P3.Value = P_min_value;
            }

            if (((byte)numericUpDown_time_ctr_P4.Value < P_min_value) && ((byte)numericUpDown_time_ctr_P4.Value > 0))
            {
                numericUpDown_time_ctr_P4.Value = P_min_value;
            }

            if (((byte)numericUpDown_time_ctr_P5.Value < P_min_value) && ((byte)numericUpDown_time_ctr_P5.Value > 0))
            {
                numericUpDown_time_ctr_P5.Value = P_min_value;
            }

            if (((byte)numericUpDown_time_ctr_P6.Value < P_min_value) && ((byte)numericUpDown_time_ctr_P6.Value > 0))
            {
                numericUpDown_time_ctr_P6.Value = P_min_value;
            }

            if (((byte)numericUpDown_time_ctr_P7.Value < P_min_value) && ((byte)numericUpDown_time_ctr_P7.Value > 0))
            {
                numericUpDown_time_ctr_P7.Value = P_min_value;
            }

       
            return true;
        }

        /// <summary>
        /// Draws the time-control curve on tabPage2_2. Each enabled segment adds a vertical step to
        /// its level and a horizontal run for its duration, and drawing stops at the right edge of
        /// the chart.
        /// </summary>
        public void paint_time_curve()
        {
            double ff = 0;
            ushort minute_limit, minute_sum;
            ushort[] hour_t=new ushort[8]; ;
            ushort[] minute_t=new ushort[8];
            ushort[] light_t=new ushort[8];
            byte flag_first_t = 0;
            ushort x_offset;

            Graphics g;
            // The drawing goes straight onto the tab page instead of through a Paint event, so it
            // is not kept across repaints.
            g = this.tabPage2_2.CreateGraphics();
            Pen pen1 = new Pen(Color.CadetBlue);
            // The axes frame a plot area 300 px wide (x 35 to 335) and 280 px high (y 5 to 285),
            // with the origin at the bottom left.
            g.DrawLine(pen1, 35, 5,35,285);
            g.DrawLine(pen1, 35, 285, 335,285);
            Point pp1=new Point(0,0);
            Point pp2 = new Point(0, 0);
            Pen pen_curve = new Pen(Color.Blue, 2);

            // The levels are clamped before any P value is read for the curve.
            check_time_ctl_P_min();
            //paint the grid vertical
            for (x_offset = 55; x_offset <= 335; x_offset+= 20)
            {
                // There are 15 vertical grid lines, one every 20 px, from x = 55 up to the right
                // edge at 335.
                g.DrawLine(pen1, x_offset, 5, x_offset, 285);
            }
            for (x_offset = 5; x_offset < 285; x_offset+=28)
            {
                // There are 10 horizontal grid lines, at y = 5, 33, …, 257. Each 28 px band is 10
                // level points at the 2.8 px per point used for the curve's y values.
                g.DrawLine(pen1, 35, x_offset, 335, x_offset);
            }
            // The axes are drawn again in black because the grid lines drawn after them overlap
            // them.
            pen1.Color = Color.Black;
            g.DrawLine(pen1, 35, 5, 35, 285);
            g.DrawLine(pen1, 35, 285, 335, 285);
           
            // The 30-hour scale is used when check_all_time_ctr_long() returns more than 899, one
            // less than the 900-minute span of the short scale, or whenever circulate is checked.
            if (check_all_time_ctr_long() > 899 || checkBox_circulate.Checked)
            {
                label_time_H1.Text = "2";
                label_time_H2.Text = "4";
                label_time_H3.Text = "6";
                label_time_H4.Text = "8";
                label_time_H5.Text = "10";
                label_time_H6.Text = "12";
                label_time_H7.Text = "14";
                label_time_H8.Text = "16";
                label_time_H9.Text = "18";
                label_time_H10.Text = "20";
                label_time_H11.Text = "22";
                label_time_H12.Text = "24";
                label_time_H13.Text = "26";
                label_time_H14.Text = "28";
                label_time_H15.Text = "30";
                // ff works as pixels per hour in the x formula minute_sum * (ff / 60). 10 px for
                // each of 30 hours fills the 300 px width, and each 20 px grid column spans 2
                // hours.
                ff = 10;     //每小格为10分钟
                minute_limit = (ushort)(900 * 2);   //30小时 = 1800分钟
            }
            else
            {
                label_time_H1.Text = "1";
                label_time_H2.Text = "2";
                label_time_H3.Text = "3";
                label_time_H4.Text = "4";
                label_time_H5.Text = "5";
                label_time_H6.Text = "6";
                label_time_H7.Text = "7";
                label_time_H8.Text = "8";
                label_time_H9.Text = "9";
                label_time_H10.Text = "10";
                label_time_H11.Text = "11";
                label_time_H12.Text = "12";
                label_time_H13.Text = "13";
                label_time_H14.Text = "14";
                label_time_H15.Text = "15";
                // 20 px for each of 15 hours also fills 300 px, so each grid column spans one hour
                // and matches the labels 1 to 15.
                ff = 20;       //每小格为20分钟
                minute_limit = 900;      //15小时 = 900分钟
            }

            //画曲线
            minute_sum = 0;
            flag_first_t = 0;
            // The curve starts at the left axis at level P0 only when entry 0 is checked and its S
            // value is above 0. That also sets flag_first_t, which allows the first vertical step
            // to be drawn.
            if ((checkBox_time_ctr0.Checked) && (numericUpDown_time_ctr_S0.Value > 0))
            {
                 pp1.X = 35 ;
                 pp1.Y = 285 - (int)(((double)numericUpDown_time_ctr_P0.Value)*2.8);
                 flag_first_t++;
            }
            else
            {
                // Without a start level, (0,0) is only a placeholder. flag_first_t stays 0, so the
                // first segment's vertical step is skipped instead of being drawn from the
                // top-left corner of the page.
                pp1.X = 0;
                pp1.Y = 0;

            }

            //重复画各段直到图表末端
            while (minute_sum < minute_limit)
            {
                // A segment counts only if it is checked and its hours plus minutes are above 0. A
                // skipped segment adds no time and draws nothing.
                if ((checkBox_time_ctr1.Checked) && (numericUpDown_time_ctr_H1.Value+numericUpDown_time_ctr_M1.Value > 0))
                {
                    hour_t[1] = (ushort)numericUpDown_time_ctr_H1.Value;
                    minute_t[1] = (ushort)numericUpDown_time_ctr_M1.Value;
                    light_t[1] = (ushort)numericUpDown_time_ctr_P1.Value;

                    // The step is drawn at the segment's start time, at its own level. Example on
                    // the 15-hour scale: at minute_sum 0 with P1 = 50, pp2 is (35, 285 − 140) =
                    // (35, 145).
                    pp2.X = 35 + (int)(minute_sum *(ff/60));
                    pp2.Y = 285 - (int)(((double)numericUpDown_time_ctr_P1.Value) * 2.8);
                  
                    if (flag_first_t > 0)
                    {
                        // This is the vertical jump from the previous level, or from the start
                        // point, to this segment's level.
                        g.DrawLine(pen_curve, pp1, pp2);
                    }
                    pp1 = pp2;
                    // The segment's duration in minutes, hours × 60 + minutes, is added and the
                    // result is stored back as a ushort.
                    minute_sum = (ushort)(minute_sum + (numericUpDown_time_ctr_H1.Value * 60 + numericUpDown_time_ctr_M1.Value));

                    // When the segment reaches or passes the chart's limit, its horizontal run is
                    // cut at the right edge and the method returns at once.
                    if (minute_sum >= minute_limit)
                    {
                        pp2.X = 35 + (int)(minute_limit * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        return;
                    }
                    else
                    {
                        // The horizontal run ends at the new minute_sum. Continuing the example: a
                        // 2-hour segment brings minute_sum to 120, so the line runs from (35,145)
                        // to (35 + 120 × 20/60, 145) = (75, 145).
                        pp2.X = 35 + (int)(minute_sum * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        pp1 = pp2;
                        // flag_first_t is only ever tested for being above 0, so how much is added
                        // to it does not matter.
                        flag_first_t+=2;
                    }
                }
                else 
                {
                    hour_t[1] = 0;
                    minute_t[1] = 0;
                    light_t[1] = 0;
                    
                }

                // Segments 2 to 7 repeat the same pattern. Each starts where the previous enabled
                // segment ended, because pp1 and minute_sum carry over between them.
                if ((checkBox_time_ctr2.Checked) && (numericUpDown_time_ctr_H2.Value + numericUpDown_time_ctr_M2.Value > 0))
                {
                    hour_t[2] = (ushort)numericUpDown_time_ctr_H2.Value;
                    minute_t[2] = (ushort)numericUpDown_time_ctr_M2.Value;
                    light_t[2] = (ushort)numericUpDown_time_ctr_P2.Value;

                    pp2.X = 35 + (int)(minute_sum * (ff / 60));
                    pp2.Y = 285 - (int)(((double)numericUpDown_time_ctr_P2.Value) * 2.8);

                    if (flag_first_t > 0)
                    {
                        g.DrawLine(pen_curve, pp1, pp2);
                    }
                    pp1 = pp2;

                    minute_sum = (ushort)(minute_sum + (numericUpDown_time_ctr_H2.Value * 60 + numericUpDown_time_ctr_M2.Value));
                    if (minute_sum >= minute_limit)
                    {
                        pp2.X = 35 + (int)(minute_limit * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        return;
                    }
                    else
                    {
                        pp2.X = 35 + (int)(minute_sum * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        pp1 = pp2;
                        flag_first_t +=4;
                    }
                }
                else
                {
                    hour_t[1] = 0;
                    minute_t[1] = 0;
                    light_t[1] = 0;

                }

                if ((checkBox_time_ctr3.Checked) && (numericUpDown_time_ctr_H3.Value + numericUpDown_time_ctr_M3.Value > 0))
                {
                    hour_t[3] = (ushort)numericUpDown_time_ctr_H3.Value;
                    minute_t[3] = (ushort)numericUpDown_time_ctr_M3.Value;
                    light_t[3] = (ushort)numericUpDown_time_ctr_P3.Value;

                    pp2.X = 35 + (int)(minute_sum * (ff / 60));
                    pp2.Y = 285 - (int)(((double)numericUpDown_time_ctr_P3.Value) * 2.8);

                    if (flag_first_t > 0)
                    {
                        g.DrawLine(pen_curve, pp1, pp2);
                    }
                    pp1 = pp2;

                    minute_sum = (ushort)(minute_sum + (numericUpDown_time_ctr_H3.Value * 60 + numericUpDown_time_ctr_M3.Value));
                    if (minute_sum >= minute_limit)
                    {
                        pp2.X = 35 + (int)(minute_limit * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        return;
                    }
                    else
                    {
                        pp2.X = 35 + (int)(minute_sum * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        pp1 = pp2;
                        flag_first_t +=4;
                    }
                }
                else
                {
                    hour_t[1] = 0;
                    minute_t[1] = 0;
                    light_t[1] = 0;

                }

                if ((checkBox_time_ctr4.Checked) && (numericUpDown_time_ctr_H4.Value + numericUpDown_time_ctr_M4.Value > 0))
                {
                    hour_t[4] = (ushort)numericUpDown_time_ctr_H4.Value;
                    minute_t[4] = (ushort)numericUpDown_time_ctr_M4.Value;
                    light_t[4] = (ushort)numericUpDown_time_ctr_P4.Value;

                    pp2.X = 35 + (int)(minute_sum * (ff / 60));
                    pp2.Y = 285 - (int)(((double)numericUpDown_time_ctr_P4.Value) * 2.8);

                    if (flag_first_t > 0)
                    {
                        g.DrawLine(pen_curve, pp1, pp2);
                    }
                    pp1 = pp2;

                    minute_sum = (ushort)(minute_sum + (numericUpDown_time_ctr_H4.Value * 60 + numericUpDown_time_ctr_M4.Value));
                    if (minute_sum >= minute_limit)
                    {
                        pp2.X = 35 + (int)(minute_limit * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        return;
                    }
                    else 
                    {
                        pp2.X = 35 + (int)(minute_sum * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        pp1 = pp2;
                        flag_first_t += 4;
                    }
                }
                else
                {
                    hour_t[1] = 0;
                    minute_t[1] = 0;
                    light_t[1] = 0;

                }

                if ((checkBox_time_ctr5.Checked) && (numericUpDown_time_ctr_H5.Value + numericUpDown_time_ctr_M5.Value > 0))
                {
                    hour_t[5] = (ushort)numericUpDown_time_ctr_H5.Value;
                    minute_t[5] = (ushort)numericUpDown_time_ctr_M5.Value;
                    light_t[5] = (ushort)numericUpDown_time_ctr_P5.Value;

                    pp2.X = 35 + (int)(minute_sum * (ff / 60));
                    pp2.Y = 285 - (int)(((double)numericUpDown_time_ctr_P5.Value) * 2.8);

                    if (flag_first_t > 0)
                    {
                        g.DrawLine(pen_curve, pp1, pp2);
                    }
                    pp1 = pp2;

                    minute_sum = (ushort)(minute_sum + (numericUpDown_time_ctr_H5.Value * 60 + numericUpDown_time_ctr_M5.Value));
                    if (minute_sum >= minute_limit)
                    {
                        pp2.X = 35 + (int)(minute_limit * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        return;
                    }
                    else
                    {
                        pp2.X = 35 + (int)(minute_sum * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        pp1 = pp2;
                        flag_first_t += 4;
                    }
                }
                else
                {
                    hour_t[1] = 0;
                    minute_t[1] = 0;
                    light_t[1] = 0;

                }

                if ((checkBox_time_ctr6.Checked) && (numericUpDown_time_ctr_H6.Value + numericUpDown_time_ctr_M6.Value > 0))
                {
                    hour_t[6] = (ushort)numericUpDown_time_ctr_H6.Value;
                    minute_t[6] = (ushort)numericUpDown_time_ctr_M6.Value;
                    light_t[6] = (ushort)numericUpDown_time_ctr_P6.Value;

                    pp2.X = 35 + (int)(minute_sum * (ff / 60));
                    pp2.Y = 285 - (int)(((double)numericUpDown_time_ctr_P6.Value) * 2.8);

                    if (flag_first_t > 0)
                    {
                        g.DrawLine(pen_curve, pp1, pp2);
                    }
                    pp1 = pp2;

                    minute_sum = (ushort)(minute_sum + (numericUpDown_time_ctr_H6.Value * 60 + numericUpDown_time_ctr_M6.Value));
                    if (minute_sum >= minute_limit)
                    {
                        pp2.X = 35 + (int)(minute_limit * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        return;
                    }
                    else
                    {
                        pp2.X = 35 + (int)(minute_sum * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        pp1 = pp2;
                        flag_first_t += 4;
                    }
                }
                else
                {
                    hour_t[1] = 0;
                    minute_t[1] = 0;
                    light_t[1] = 0;

                }

                if ((checkBox_time_ctr7.Checked) && (numericUpDown_time_ctr_H7.Value + numericUpDown_time_ctr_M7.Value > 0))
                {
                    hour_t[7] = (ushort)numericUpDown_time_ctr_H7.Value;
                    minute_t[7] = (ushort)numericUpDown_time_ctr_M7.Value;
                    light_t[7] = (ushort)numericUpDown_time_ctr_P7.Value;

                    pp2.X = 35 + (int)(minute_sum * (ff / 60));
                    pp2.Y = 285 - (int)(((double)numericUpDown_time_ctr_P7.Value) * 2.8);

                    if (flag_first_t > 0)
                    {
                        g.DrawLine(pen_curve, pp1, pp2);
                    }
                    pp1 = pp2;

                    minute_sum = (ushort)(minute_sum + (numericUpDown_time_ctr_H7.Value * 60 + numericUpDown_time_ctr_M7.Value));
                    if (minute_sum >= minute_limit)
                    {
                        pp2.X = 35 + (int)(minute_limit * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        return;
                    }
                    else
                    {
                        pp2.X = 35 + (int)(minute_sum * (ff / 60));
                        g.DrawLine(pen_curve, pp1, pp2);
                        pp1 = pp2;
                        flag_first_t += 4;
                    }
                }
                else
                {
                    hour_t[1] = 0;
                    minute_t[1] = 0;
                    light_t[1] = 0;

                }

                //自动设置时间控制
                if (minute_sum == 0)
                {

                    // If no segment added any time, minute_sum would stay 0 and the loop would
                    // never end. Segment 1 is therefore switched on with one minute, so the next
                    // pass advances by at least that minute.
                    checkBox_time_ctr1.Checked = true;


                    numericUpDown_time_ctr_M1.Value = 1;

                }
                else if (checkBox_circulate.Checked == false)
                {

                    // Without circulation, the last level is extended flat to the right edge.
                    // minute_sum is set to the limit so the loop ends after this pass. With
                    // circulation, the loop runs the segments again from the current time until
                    // one of them crosses the limit and returns.
                    minute_sum = minute_limit;
                    pp2.X = 35 + (int)(minute_limit * (ff / 60));
                    g.DrawLine(pen_curve, pp1, pp2);
                }

                // The total is taken only at the end of a full pass. That is minute_limit after
                // the flat extension, or 0 on the pass that switched segment 1 on. Passes that
                // return from inside a segment leave the field unchanged.
                time_ctr_long_sum = minute_sum;
            }
            pen1.Dispose();
            pen_curve.Dispose();
            g.Dispose();
           
           

        }

        /// <summary>
        /// Nothing is drawn here. The handler only sets the counter field to 2 and leaves the
        /// redraw to the code that reads that field.
        /// </summary>
        private void tabPage2_2_Paint(object sender, PaintEventArgs e)
        {

            flag_t_count_fresh_tabPage2_2 = 2;

        }

        /// <summary>
        /// 检查并修正补偿参数 byte_IP[] 和 byte_KH[]
        /// </summary>
        /// <param name="flag_change_GSBC">true-再重新显示补偿数据到窗体</param>
        public bool check_GSBC_param(bool flag_change_GSBC)
        {
            byte i;
            bool flag_ok;

            // Index 0 of each array is a fixed zero base. The ordering check for KH at i = 1
            // compares against it, so the first KH entry is never raised.
            byte_IP[0] = 0;
            byte_KH[0] = 0;
            flag_ok = true;
            try
            {
                // If one text box fails to parse, the entries read before it already hold new
                // values and the rest keep their previous values.
                byte_IP[1] = System.Convert.ToByte(textBox_IP1.Text);
                byte_IP[2] = System.Convert.ToByte(textBox_IP2.Text);
                byte_IP[3] = System.Convert.ToByte(textBox_IP3.Text);
                byte_IP[4] = System.Convert.ToByte(textBox_IP4.Text);
                byte_IP[5] = System.Convert.ToByte(textBox_IP5.Text);
                byte_IP[6] = System.Convert.ToByte(textBox_IP6.Text);
                byte_IP[7] = System.Convert.ToByte(textBox_IP7.Text);
                byte_IP[8] = System.Convert.ToByte(textBox_IP8.Text);
                byte_IP[9] = System.Convert.ToByte(textBox_IP9.Text);
                byte_IP[10] = System.Convert.ToByte(textBox_IP10.Text);
                byte_IP[11] = System.Convert.ToByte(textBox_IP11.Text);
                byte_IP[12] = System.Convert.ToByte(textBox_IP12.Text);
                byte_IP[13] = System.Convert.ToByte(textBox_IP13.Text);
                byte_IP[14] = System.Convert.ToByte(textBox_IP14.Text);
                byte_KH[1] = System.Convert.ToByte(textBox_kH1.Text);
                byte_KH[2] = System.Convert.ToByte(textBox_kH2.Text);
                byte_KH[3] = System.Convert.ToByte(textBox_kH3.Text);
                byte_KH[4] = System.Convert.ToByte(textBox_kH4.Text);
                byte_KH[5] = System.Convert.ToByte(textBox_kH5.Text);
                byte_KH[6] = System.Convert.ToByte(textBox_kH6.Text);
                byte_KH[7] = System.Convert.ToByte(textBox_kH7.Text);
                byte_KH[8] = System.Convert.ToByte(textBox_kH8.Text);
                byte_KH[9] = System.Convert.ToByte(textBox_kH9.Text);
                byte_KH[10] = System.Convert.ToByte(textBox_kH10.Text);
                byte_KH[11] = System.Convert.ToByte(textBox_kH11.Text);
                byte_KH[12] = System.Convert.ToByte(textBox_kH12.Text);
                byte_KH[13] = System.Convert.ToByte(textBox_kH13.Text);
                byte_KH[14] = System.Convert.ToByte(textBox_kH14.Text);


            }
            catch (Exception eerr)
            {
                flag_ok = false;
                MessageBox.Show(eerr.Message);
                // After a parse failure the text boxes are always rewritten from the arrays, which
                // replaces the bad text with the stored numbers.
                flag_change_GSBC = true;
            }

            // Entries are checked in order from 1 to 14, because each KH value is compared with
            // the already corrected one before it.
            for (i = 1; i <= 14; i++)
            {
                try
                {
                    // The current is read again on every pass. If it fails to parse, the method
                    // returns before the text boxes are rewritten, even though earlier passes may
                    // already have changed the arrays.
                    sj_I = (float)(System.Convert.ToDouble(textBox_Max_I.Text));
                }
                catch (Exception eerr)
                {
                    // Without the current the IP entries cannot be checked, so the check fails.
                    MessageBox.Show(eerr.Message);
                    return false;
                }
                // An IP above BUCHANG_MAX is cut to it. The current check below can only lower IP
                // further, so IP never ends up above BUCHANG_MAX.
                if (byte_IP[i] > BUCHANG_MAX)
                {
                    byte_IP[i] = BUCHANG_MAX;
                    flag_ok = false;
                }

                // The reduced current ed_I * (100 - IP) / 100 must not drop below sj_I, so IP is
                // lowered until it does not. Example: with ed_I = 400, sj_I = 350 and IP = 20, the
                // reduced current is 320, which is below 350. IP becomes (1 - 0.875) * 100 = 12.5,
                // stored as 12, which gives 352.
                // A current above ed_I leaves no room to lower it, so IP becomes 0.
                if (sj_I > (ed_I * (100 - byte_IP[i]) / 100))
                {
                    byte_IP[i] = (byte)Math.Max(0, (1 - sj_I / ed_I) * 100);
                    flag_ok = false;
                }

                // KH is capped before the ordering check. Raising a value to its predecessor,
                // which is already capped, therefore keeps every entry at or below KH_MAX.
                if (byte_KH[i] > KH_MAX)
                {
                    byte_KH[i] = KH_MAX;
                    flag_ok = false;
                }

                // This forces KH to be non-decreasing. Example: KH values 5, 3, 8 become 5, 5, 8.
                // After the loop, byte_KH[14] is the largest entry.
                if (byte_KH[i] < byte_KH[i - 1])
                {
                    byte_KH[i] = byte_KH[i - 1];
                    flag_ok = false;
                }
            }

            // The text boxes show the corrected values when the caller asks for it, or when a
            // parse failure forced it above.
            if (flag_change_GSBC)
            {
                textBox_IP1.Text = System.Convert.ToString(byte_IP[1]);
                textBox_IP2.Text = System.Convert.ToString(byte_IP[2]);
                textBox_IP3.Text = System.Convert.ToString(byte_IP[3]);
                textBox_IP4.Text = System.Convert.ToString(byte_IP[4]);
                textBox_IP5.Text = System.Convert.ToString(byte_IP[5]);
                textBox_IP6.Text = System.Convert.ToString(byte_IP[6]);
                textBox_IP7.Text = System.Convert.ToString(byte_IP[7]);
                textBox_IP8.Text = System.Convert.ToString(byte_IP[8]);
                textBox_IP9.Text = System.Convert.ToString(byte_IP[9]);
                textBox_IP10.Text = System.Convert.ToString(byte_IP[10]);
                textBox_IP11.Text = System.Convert.ToString(byte_IP[11]);
                textBox_IP12.Text = System.Convert.ToString(byte_IP[12]);
                textBox_IP13.Text = System.Convert.ToString(byte_IP[13]);
                textBox_IP14.Text = System.Convert.ToString(byte_IP[14]);
                textBox_kH1.Text = System.Convert.ToString(byte_KH[1]);
                textBox_kH2.Text = System.Convert.ToString(byte_KH[2]);
                textBox_kH3.Text = System.Convert.ToString(byte_KH[3]);
                textBox_kH4.Text = System.Convert.ToString(byte_KH[4]);
                textBox_kH5.Text = System.Convert.ToString(byte_KH[5]);
                textBox_kH6.Text = System.Convert.ToString(byte_KH[6]);
                textBox_kH7.Text = System.Convert.ToString(byte_KH[7]);
                textBox_kH8.Text = System.Convert.ToString(byte_KH[8]);
                textBox_kH9.Text = System.Convert.ToString(byte_KH[9]);
                textBox_kH10.Text = System.Convert.ToString(byte_KH[10]);
                textBox_kH11.Text = System.Convert.ToString(byte_KH[11]);
                textBox_kH12.Text = System.Convert.ToString(byte_KH[12]);
                textBox_kH13.Text = System.Convert.ToString(byte_KH[13]);
                textBox_kH14.Text = System.Convert.ToString(byte_KH[14]);

            }
            // The result is true only when every entry parsed and none needed correcting. A false
            // result does not undo any correction already stored in the arrays.
            return flag_ok;

        }



        //画补偿曲线
        public void paint_GSBC_curve()
        {
            // Draws the compensation curve on panel_compensate from byte_KH (x) and byte_IP (y).
            // It relies on check_GSBC_param having made KH non-decreasing, so that byte_KH[14] is
            // the largest value.
            byte i;
            byte unit_IP;
            // The curve starts at the chart origin (55, 245), where both KH and IP are 0.
            Point pp_s = new Point(55, 245);
            Point pp_e = new Point(55, 245);  
            Graphics g;
            g = panel_compensate.CreateGraphics();
            Pen pen = new Pen(Color.Blue,2);
            // The coarse scale is used when the largest KH is above 50: the labels run 4 to 104
            // and each KH unit is 5 px. Otherwise the labels run 2 to 52 and each KH unit is 10
            // px. In both cases x = 555 falls at the top of the scale, which is KH 100 or KH 50.
            if (byte_KH[14] > 50)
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
                label_gs_t10.Text = "40";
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

                unit_IP = 5;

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

                unit_IP = 10;

            }
            for (i=1;i<=14;i++)
            {
                // Each pair becomes one point: x = 55 + KH × unit_IP and y = 245 − IP × 9. Example
                // on the fine scale: KH 20 with IP 10 plots at (255, 155).
                pp_e.X = 55 + byte_KH[i] * unit_IP;
                pp_e.Y = 245 - byte_IP[i] * 9;
                g.DrawLine(pen, pp_s, pp_e);
                pp_s = pp_e;
            }
            // After the fourteenth point, the last IP level is drawn flat out to the right end of
            // the chart at x = 555.
            pp_e.X = 555;
            g.DrawLine(pen, pp_s, pp_e);
            pen.Dispose();
            g.Dispose();
        


        }

        /// <summary>
        /// Like the tab page handler, this only sets its counter field to 2 and draws nothing
        /// itself.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            flag_t_count_fresh_panel2_paint = 2;
            
        }

        /// <summary>
        /// The entries are corrected first, with the text boxes rewritten, so the arrays are in
        /// order before the panel repaints. The result of the check is not used, so the panel is
        /// refreshed even when values were changed. Refresh repaints panel_compensate at once.
        /// </summary>
        private void button_formation_curve_Click(object sender, EventArgs e)
        {
            check_GSBC_param(true);
            panel_compensate.Refresh();
               

        }

      
    
    }
}

/*
 * Runs the LED programmer form's periodic timer and its series, model and port controls.
 * timer1_Tick counts down one-shot repaint delays and keeps a clock that treats 20 ticks as one
 * second. On each second boundary it either unpacks a finished driver read from read_byte into the
 * controls or refreshes the connection labels. On every tick it also ages two UI flags and checks
 * read_time_out, which reports a failed exchange or, in state 1, probes the next lower COM port.
 * flag_send is the state shared by this timer, the serial exchange and the buttons, and its value
 * decides which of these branches run.
 */
namespace WindowsApplication2
{
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class Window_LED_Programer : Form
    {
        /// <summary>
        /// Each tick runs these stages in order: repaint countdowns, the one-second clock and its
        /// flag_send 7 or 2 handling, the name and click counters, and the reply timeout. A stage
        /// that clears flag_send therefore changes what the later stages on the same tick see.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string name = "COM1";
            byte[] buffer = new byte[0x10];
            byte num;
            int read_word;
            ushort error_bits = 0;
            int grid_pos;
            Graphics g;
            Pen pen;
            // Each flag_t_count_fresh_* field is a countdown. A positive value drops by one per
            // tick, and the repaint runs only on the tick it reaches 0. Setting it to N delays the
            // repaint by N ticks, and setting it again before it expires still gives only one
            // repaint. A value of 0 means idle.
            if (this.flag_t_count_fresh_tabPage1 > 0)
            {
                this.flag_t_count_fresh_tabPage1 = (byte) (this.flag_t_count_fresh_tabPage1 - 1);
                if (this.flag_t_count_fresh_tabPage1 == 0)
                {
                    this.paint_model_curve();
                }
            }
            if (this.flag_t_count_fresh_tabPage2_2 > 0)
            {
                this.flag_t_count_fresh_tabPage2_2 = (byte) (this.flag_t_count_fresh_tabPage2_2 - 1);
                if (this.flag_t_count_fresh_tabPage2_2 == 0)
                {
                    this.paint_time_curve();
                }
            }
            if (this.flag_t_count_fresh_panel2_paint > 0)
            {
                this.flag_t_count_fresh_panel2_paint = (byte) (this.flag_t_count_fresh_panel2_paint - 1);
                if (this.flag_t_count_fresh_panel2_paint == 0)
                {
                    // The compensation panel is drawn directly with CreateGraphics rather than in
                    // a Paint handler, so the drawing lasts only until the panel next repaints
                    // itself. Both the pen and the graphics object are disposed at the end of this
                    // block.
                    g = this.panel_compensate.CreateGraphics();
                    pen = new Pen(Color.CadetBlue);
                    // Vertical grid lines run from x 55 to 555 in steps of 20, which gives 26
                    // lines, each spanning y 65 to 281.
                    for (grid_pos = 0x37; grid_pos <= 0x22b; grid_pos += 20)
                    {
                        g.DrawLine(pen, grid_pos, 0x41, grid_pos, 0x119);
                    }
                    // Horizontal grid lines run from y 65 to 281 in steps of 18, which gives 13
                    // lines, each spanning x 55 to 555.
                    for (grid_pos = 0x41; grid_pos <= 0x119; grid_pos += 0x12)
                    {
                        g.DrawLine(pen, 0x37, grid_pos, 0x22b, grid_pos);
                    }
                    pen.Color = Color.Black;
                    // The same pen is redrawn in black for the two axes, the left edge at x 55 and
                    // the bottom edge at y 281, drawn over the grid lines.
                    g.DrawLine(pen, 0x37, 0x41, 0x37, 0x119);
                    g.DrawLine(pen, 0x37, 0x119, 0x22b, 0x119);
                    // The GSBC curve is drawn over the grid only when check_GSBC_param(false)
                    // accepts the current parameters. Otherwise only the empty grid is shown.
                    if (this.check_GSBC_param(false))
                    {
                        this.paint_GSBC_curve();
                    }
                    pen.Dispose();
                    g.Dispose();
                }
            }
            // time_tick wraps at 20 and carries into time_S, time_M and time_H. Hours wrap at 24,
            // so the clock runs from 00:00:00 to 23:59:59 and then rolls back to 0.
            this.time_tick++;
            if (this.time_tick >= 20)
            {
                this.time_tick = 0;
                // flag_save_ok is only cleared here, so a value of 1 lasts until the next
                // one-second boundary, which is at most 20 ticks away.
                if (this.flag_save_ok == 1)
                {
                    this.flag_save_ok = 0;
                }
                this.time_S++;
                if (this.time_S >= 60)
                {
                    this.time_S = 0;
                    this.time_M++;
                    if (this.time_M >= 60)
                    {
                        this.time_M = 0;
                        this.time_H++;
                        if (this.time_H >= 0x18)
                        {
                            this.time_H = 0;
                        }
                    }
                }
                // flag_send 7 means a full driver read has arrived in read_byte. It is unpacked
                // into the form only on the 20-tick boundary, never mid-second. error_bits collects
                // error bits: 4 for step count, 8 for adaptive parameters.
                if (this.flag_send == 7)
                {
                    error_bits = 0;
                    // The progress counter and status text are shown before any decoding, so they
                    // still appear if a later step throws.
                    this.textBox_X.Text = Convert.ToString(this.read_num_now);
                    this.textBox_file.Text = this.String_read_driver_test;
                    try
                    {
                        // flag_read_ok 7 tells change_model_follow_series that a read is being
                        // unpacked, so it picks the model stored in the read data instead of index
                        // 0. That method moves the flag to 8, and either catch block here resets
                        // it to 0.
                        this.flag_read_ok = 7;
                        num = (byte) this.comboBox_series.SelectedIndex;
                        // Byte 4 holds the series in its top three bits. 0x20, 0x40, 0x60, 0x80
                        // and 0xA0 select series 0 to 4, and 0x00, 0xC0 and 0xE0 fall through to
                        // series 5 with model 0. For example, 0x43 selects series 1 and leaves 3
                        // in the low five bits as the model.
                        if ((this.read_byte[4] & 0xe0) == 0x20)
                        {
                            this.comboBox_series.SelectedIndex = 0;
                        }
                        else if ((this.read_byte[4] & 0xe0) == 0x40)
                        {
                            this.comboBox_series.SelectedIndex = 1;
                        }
                        else if ((this.read_byte[4] & 0xe0) == 0x60)
                        {
                            this.comboBox_series.SelectedIndex = 2;
                        }
                        else if ((this.read_byte[4] & 0xe0) == 0x80)
                        {
                            this.comboBox_series.SelectedIndex = 3;
                        }
                        else if ((this.read_byte[4] & 0xe0) == 160)
                        {
                            this.comboBox_series.SelectedIndex = 4;
                        }
                        else
                        {
                            this.comboBox_series.SelectedIndex = 5;
                            this.comboBox_model.SelectedIndex = 0;
                        }
                        // num holds the series index from before the read. When the read series
                        // matches it, change_model_follow_series is called directly so that the
                        // saved model is still applied from read_byte. This step must run before
                        // byte 9 is masked further down, because the model number takes bit 4 from
                        // that byte.
                        if (num == (byte) this.comboBox_series.SelectedIndex)
                        {
                            this.change_model_follow_series();
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message + "  read series");
                        this.flag_read_ok = 0;
                    }
                    read_word = ((this.read_byte[5] << 8) & 0xff00) | (this.read_byte[6] & 0xff);
                    // The maximum current is a big-endian word in bytes 7 and 8. For example, 0x01
                    // and 0x2C give 300. It is written after the series step on purpose, because
                    // change_model_follow_series fills textBox_Max_I with the table default, and
                    // the device value must replace it.
                    read_word = ((this.read_byte[7] << 8) & 0xff00) | (this.read_byte[8] & 0xff);
                    this.textBox_Max_I.Text = Convert.ToString((float)read_word);
                    // Byte 9 bit 7 sets the enable-up option. Its low nibble, read next, selects
                    // the dimming mode.
                    if ((this.read_byte[9] & 0x80) != 0)
                    {
                        this.checkBox_enable_up.Checked = true;
                    }
                    else
                    {
                        this.checkBox_enable_up.Checked = false;
                    }
                    // The byte is masked in place, which clears bit 4 in read_byte.
                    // change_model_follow_series therefore has to have read the model's high bit
                    // before this point. Mode 10 enables line dimming only, 11 enables timer
                    // dimming only, 13 enables line dimming with compatible signal dimming, and
                    // any other value enables both line and timer dimming.
                    this.read_byte[9] = (byte) (this.read_byte[9] & 15);
                    if (this.read_byte[9] == 10)
                    {
                        this.checkBox_Dim_line.Checked = true;
                        this.checkBox_Dim_timer.Checked = false;
                        this.checkBox_compatible_signal_dimming.Checked = false;
                    }
                    else if (this.read_byte[9] == 11)
                    {
                        this.checkBox_Dim_line.Checked = false;
                        this.checkBox_Dim_timer.Checked = true;
                        this.checkBox_compatible_signal_dimming.Checked = false;
                    }
                    else if (this.read_byte[9] == 13)
                    {
                        this.checkBox_Dim_line.Checked = true;
                        this.checkBox_Dim_timer.Checked = false;
                        this.checkBox_output_off_enable.Checked = true; // mode 13 needs output-off, read from byte 12 below
                        this.checkBox_compatible_signal_dimming.Checked = true;
                    }
                    else
                    {
                        this.checkBox_Dim_line.Checked = true;
                        this.checkBox_Dim_timer.Checked = true;
                        this.checkBox_compatible_signal_dimming.Checked = false;
                    }
                    // Byte 10 bit 7 is the soft-start switch. The low seven bits are divided by 10
                    // with integer division. For example, 0x9E is enabled with 30, which shows as
                    // 3.
                    if ((this.read_byte[10] & 0x80) == 0)
                    {
                        this.checkBox_soft_start.Checked = false;
                    }
                    else
                    {
                        this.checkBox_soft_start.Checked = true;
                    }
                    this.comboBox_soft_start_value.Text = Convert.ToString((this.read_byte[10] & 0x7f) / 10);
                    // Sense direction is on only when the high nibble of byte 11 is exactly 0xB.
                    // The low nibble chooses the DIM gear: 5 gives index 0, 10 gives index 1, and
                    // anything else gives index 2.
                    if ((this.read_byte[11] & 0xf0) == 0xb0)
                    {
                        this.checkBox_sense_direction.Checked = true;
                    }
                    else
                    {
                        this.checkBox_sense_direction.Checked = false;
                    }
                    if ((this.read_byte[11] & 15) == 5)
                    {
                        this.comboBox_DIM_gear.SelectedIndex = 0;
                    }
                    else if ((this.read_byte[11] & 15) == 10)
                    {
                        this.comboBox_DIM_gear.SelectedIndex = 1;
                    }
                    else
                    {
                        this.comboBox_DIM_gear.SelectedIndex = 2;
                    }
                    // Byte 12 bit 7 sets output-off and replaces whatever the dimming mode and the
                    // series step put in that checkbox. Its low seven bits are the minimum value.
                    if ((this.read_byte[12] & 0x80) == 0)
                    {
                        this.checkBox_output_off_enable.Checked = false;
                    }
                    else
                    {
                        this.checkBox_output_off_enable.Checked = true;
                    }
                    // The minimum, off and on values are percentages. Any value above 100 is shown
                    // as 10 instead, and no error bit is raised for it.
                    num = (byte) (this.read_byte[12] & 0x7f);
                    if (num > 100)
                    {
                        num = 10;
                    }
                    this.textBox_min_value.Text = Convert.ToString(num);
                    num = this.read_byte[13];
                    if (num > 100)
                    {
                        num = 10;
                    }
                    this.textBox_off_value.Text = Convert.ToString(num);
                    num = this.read_byte[14];
                    if (num > 100)
                    {
                        num = 10;
                    }
                    this.textBox_on_value.Text = Convert.ToString(num);
                    // The adaptive duration fields are read only when byte 15 bit 7 is set. When
                    // it is clear, the two numeric controls keep their previous values.
                    if ((this.read_byte[15] & 0x80) != 0)
                    {
                        this.checkBox_Enable_Adaptive_duration.Checked = true;
                        // Reference days come from the low six bits of byte 15 and must be 1 to
                        // 15. Outside that range the control gets 7 and error bit 8 is set.
                        num = (byte) (this.read_byte[15] & 0x3f);
                        if ((num <= 0) || (num > 15))
                        {
                            num = 7;
                            error_bits = (ushort) (error_bits | 8);
                        }
                        this.numericUpDown_Reference_days.Value = num;
                        // The default hour comes from the low five bits of byte 16 and must be 1
                        // to 24. Outside that range the control gets 1 and error bit 8 is set.
                        num = (byte) (this.read_byte[0x10] & 0x1f);
                        if ((num <= 0) || (num > 0x18))
                        {
                            num = 1;
                            error_bits = (ushort) (error_bits | 8);
                        }
                        this.numericUpDown_defualt_H.Value = num;
                    }
                    else
                    {
                        this.checkBox_Enable_Adaptive_duration.Checked = false;
                    }
                    // Byte 17 bit 7 sets circulate. Its low seven bits must be one of 0, 1, 2, 5,
                    // 10, 20 or 50, which map to indices 0 to 6. Any other value leaves the
                    // gradual-change combo box as it was.
                    if ((this.read_byte[0x11] & 0x80) == 0)
                    {
                        this.checkBox_circulate.Checked = false;
                    }
                    else
                    {
                        this.checkBox_circulate.Checked = true;
                    }
                    num = (byte) (this.read_byte[0x11] & 0x7f);
                    if (num == 0)
                    {
                        this.comboBox_gradual_change.SelectedIndex = 0;
                    }
                    else if (num == 1)
                    {
                        this.comboBox_gradual_change.SelectedIndex = 1;
                    }
                    else if (num == 2)
                    {
                        this.comboBox_gradual_change.SelectedIndex = 2;
                    }
                    else if (num == 5)
                    {
                        this.comboBox_gradual_change.SelectedIndex = 3;
                    }
                    else if (num == 10)
                    {
                        this.comboBox_gradual_change.SelectedIndex = 4;
                    }
                    else if (num == 20)
                    {
                        this.comboBox_gradual_change.SelectedIndex = 5;
                    }
                    else if (num == 50)
                    {
                        this.comboBox_gradual_change.SelectedIndex = 6;
                    }
                    // All seven step checkboxes are cleared first, so only the first
                    // read_byte[0x12] of them end up ticked after this read.
                    this.checkBox_time_ctr1.Checked = false;
                    this.checkBox_time_ctr2.Checked = false;
                    this.checkBox_time_ctr3.Checked = false;
                    this.checkBox_time_ctr4.Checked = false;
                    this.checkBox_time_ctr5.Checked = false;
                    this.checkBox_time_ctr6.Checked = false;
                    this.checkBox_time_ctr7.Checked = false;
                    try
                    {
                        // Byte 0x12 is the step count. Step k uses byte 0x15+2(k-1) for its time
                        // and the byte after it for its power. Assigning a value outside a
                        // NumericUpDown's Minimum and Maximum throws, which jumps to the catch
                        // below and skips every later field.
                        if (this.read_byte[0x12] >= 1)
                        {
                            this.checkBox_time_ctr1.Checked = true;
                            num = this.read_byte[0x15];
                            // With bit 7 clear, the time byte is a number of minutes and the hour
                            // is 0. With bit 7 set, the low seven bits count 10-minute units. For
                            // example, 0x8F gives 15 units, shown as 2 h 30 min.
                            if ((num & 0x80) == 0)
                            {
                                this.numericUpDown_time_ctr_H1.Value = 0;
                                this.numericUpDown_time_ctr_M1.Value = num;
                            }
                            else
                            {
                                num = (byte) (num & 0x7f);
                                this.numericUpDown_time_ctr_H1.Value = (byte) (num / 6);
                                this.numericUpDown_time_ctr_M1.Value = (byte) ((num % 6) * 10);
                            }
                            this.numericUpDown_time_ctr_P1.Value = this.read_byte[0x16];
                        }
                        if (this.read_byte[0x12] >= 2)
                        {
                            this.checkBox_time_ctr2.Checked = true;
                            num = this.read_byte[0x17];
                            if ((num & 0x80) == 0)
                            {
                                this.numericUpDown_time_ctr_H2.Value = 0;
                                this.numericUpDown_time_ctr_M2.Value = num;
                            }
                            else
                            {
                                num = (byte) (num & 0x7f);
                                this.numericUpDown_time_ctr_H2.Value = (byte) (num / 6);
                                this.numericUpDown_time_ctr_M2.Value = (byte) ((num % 6) * 10);
                            }
                            this.numericUpDown_time_ctr_P2.Value = this.read_byte[0x18];
                        }
                        if (this.read_byte[0x12] >= 3)
                        {
                            this.checkBox_time_ctr3.Checked = true;
                            num = this.read_byte[0x19];
                            if ((num & 0x80) == 0)
                            {
                                this.numericUpDown_time_ctr_H3.Value = 0;
                                this.numericUpDown_time_ctr_M3.Value = num;
                            }
                            else
                            {
                                num = (byte) (num & 0x7f);
                                this.numericUpDown_time_ctr_H3.Value = (byte) (num / 6);
                                this.numericUpDown_time_ctr_M3.Value = (byte) ((num % 6) * 10);
                            }
                            this.numericUpDown_time_ctr_P3.Value = this.read_byte[0x1a];
                        }
                        if (this.read_byte[0x12] >= 4)
                        {
                            this.checkBox_time_ctr4.Checked = true;
                            num = this.read_byte[0x1b];
                            if ((num & 0x80) == 0)
                            {
                                this.numericUpDown_time_ctr_H4.Value = 0;
                                this.numericUpDown_time_ctr_M4.Value = num;
                            }
                            else
                            {
                                num = (byte) (num & 0x7f);
                                this.numericUpDown_time_ctr_H4.Value = (byte) (num / 6);
                                this.numericUpDown_time_ctr_M4.Value = (byte) ((num % 6) * 10);
                            }
                            this.numericUpDown_time_ctr_P4.Value = this.read_byte[0x1c];
                        }
                        if (this.read_byte[0x12] >= 5)
                        {
                            this.checkBox_time_ctr5.Checked = true;
                            num = this.read_byte[0x1d];
                            if ((num & 0x80) == 0)
                            {
                                this.numericUpDown_time_ctr_H5.Value = 0;
                                this.numericUpDown_time_ctr_M5.Value = num;
                            }
                            else
                            {
                                num = (byte) (num & 0x7f);
                                this.numericUpDown_time_ctr_H5.Value = (byte) (num / 6);
                                this.numericUpDown_time_ctr_M5.Value = (byte) ((num % 6) * 10);
                            }
                            this.numericUpDown_time_ctr_P5.Value = this.read_byte[30];
                        }
                        if (this.read_byte[0x12] >= 6)
                        {
                            this.checkBox_time_ctr6.Checked = true;
                            num = this.read_byte[0x1f];
                            if ((num & 0x80) == 0)
                            {
                                this.numericUpDown_time_ctr_H6.Value = 0;
                                this.numericUpDown_time_ctr_M6.Value = num;
                            }
                            else
                            {
                                num = (byte) (num & 0x7f);
                                this.numericUpDown_time_ctr_H6.Value = (byte) (num / 6);
                                this.numericUpDown_time_ctr_M6.Value = (byte) ((num % 6) * 10);
                            }
                            this.numericUpDown_time_ctr_P6.Value = this.read_byte[0x20];
                        }
                        if (this.read_byte[0x12] >= 7)
                        {
                            this.checkBox_time_ctr7.Checked = true;
                            num = this.read_byte[0x21];
                            if ((num & 0x80) == 0)
                            {
                                this.numericUpDown_time_ctr_H7.Value = 0;
                                this.numericUpDown_time_ctr_M7.Value = num;
                            }
                            else
                            {
                                num = (byte) (num & 0x7f);
                                this.numericUpDown_time_ctr_H7.Value = (byte) (num / 6);
                                this.numericUpDown_time_ctr_M7.Value = (byte) ((num % 6) * 10);
                            }
                            this.numericUpDown_time_ctr_P7.Value = this.read_byte[0x22];
                        }
                        // A count above 7 has already filled all seven steps. The count is then
                        // clamped to 7 in read_byte, so the compensation offsets below are
                        // computed for 7 steps, and error bit 4 is set.
                        if (this.read_byte[0x12] > 7)
                        {
                            this.flag_read_ok = 0;
                            this.read_byte[0x12] = 7;
                            error_bits = (ushort) (error_bits | 4);
                        }
                        // Step 0 is separate: byte 0x13 is both its enable, when nonzero, and its
                        // S value, and byte 20 is its power.
                        if (this.read_byte[0x13] > 0)
                        {
                            this.checkBox_time_ctr0.Checked = true;
                        }
                        else
                        {
                            this.checkBox_time_ctr0.Checked = false;
                        }
                        this.numericUpDown_time_ctr_S0.Value = this.read_byte[0x13];
                        this.numericUpDown_time_ctr_P0.Value = this.read_byte[20];
                        // The compensation table starts right after the last step's power byte, at
                        // 0x15+2n for n steps. With n = 3 the 0x1F marker is at byte 27, kH1 and
                        // IP1 are at 28 and 29, and IP14 is at 55. With n = 7 the indices reach
                        // 63.
                        if (this.read_byte[0x17 + (2 * (this.read_byte[0x12] - 1))] != 0x1f)
                        {
                            this.checkBox_enable_compensate.Checked = false;
                        }
                        else
                        {
                            this.checkBox_enable_compensate.Checked = true;
                            this.textBox_kH1.Text = Convert.ToString(this.read_byte[0x18 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP1.Text = Convert.ToString(this.read_byte[0x19 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH2.Text = Convert.ToString(this.read_byte[0x1a + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP2.Text = Convert.ToString(this.read_byte[0x1b + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH3.Text = Convert.ToString(this.read_byte[0x1c + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP3.Text = Convert.ToString(this.read_byte[0x1d + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH4.Text = Convert.ToString(this.read_byte[30 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP4.Text = Convert.ToString(this.read_byte[0x1f + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH5.Text = Convert.ToString(this.read_byte[0x20 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP5.Text = Convert.ToString(this.read_byte[0x21 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH6.Text = Convert.ToString(this.read_byte[0x22 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP6.Text = Convert.ToString(this.read_byte[0x23 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH7.Text = Convert.ToString(this.read_byte[0x24 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP7.Text = Convert.ToString(this.read_byte[0x25 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH8.Text = Convert.ToString(this.read_byte[0x26 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP8.Text = Convert.ToString(this.read_byte[0x27 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH9.Text = Convert.ToString(this.read_byte[40 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP9.Text = Convert.ToString(this.read_byte[0x29 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH10.Text = Convert.ToString(this.read_byte[0x2a + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP10.Text = Convert.ToString(this.read_byte[0x2b + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH11.Text = Convert.ToString(this.read_byte[0x2c + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP11.Text = Convert.ToString(this.read_byte[0x2d + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH12.Text = Convert.ToString(this.read_byte[0x2e + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP12.Text = Convert.ToString(this.read_byte[0x2f + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH13.Text = Convert.ToString(this.read_byte[0x30 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP13.Text = Convert.ToString(this.read_byte[0x31 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_kH14.Text = Convert.ToString(this.read_byte[50 + (2 * (this.read_byte[0x12] - 1))]);
                            this.textBox_IP14.Text = Convert.ToString(this.read_byte[0x33 + (2 * (this.read_byte[0x12] - 1))]);
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message + "  read driver param");
                        this.flag_read_ok = 0;
                    }
                    // flag_send is cleared only after both decoding blocks, so this read is
                    // unpacked once even if either block failed.
                    this.flag_send = 0;
                    // Each error bit gets its own message in English when flag_language is 0 and
                    // in Chinese otherwise. Bits 4 and 8 are set by the checks above.
                    if ((error_bits & 1) != 0)
                    {
                        if (this.flag_language == 0)
                        {
                            MessageBox.Show("Driver series is wrong");
                        }
                        else
                        {
                            MessageBox.Show("产品系列错误");
                        }
                    }
                    if ((error_bits & 2) != 0)
                    {
                        if (this.flag_language == 0)
                        {
                            MessageBox.Show("The param of soft start is wrong");
                        }
                        else
                        {
                            MessageBox.Show("软启动参数错误");
                        }
                    }
                    if ((error_bits & 4) != 0)
                    {
                        if (this.flag_language == 0)
                        {
                            MessageBox.Show("The param of Adrapt duration is wrong");
                        }
                        else
                        {
                            MessageBox.Show("错误：定时调光工步数超出范围");
                        }
                    }
                    if ((error_bits & 8) != 0)
                    {
                        if (this.flag_language == 0)
                        {
                            MessageBox.Show("The param of Time DIM is wrong");
                        }
                        else
                        {
                            MessageBox.Show("错误：自适应编程调光参数超出范围");
                        }
                    }
                    error_bits = 0;
                }
                else if (this.flag_send == 2)
                {
                    // flag_send 2 asks this one-second step to update the connection display from
                    // flag_connect_status. Status 1 means connected, 2 means connected with no
                    // driver, and 0 means disconnected. While connected, the port selector is
                    // locked.
                    this.flag_send = 0;
                    if (this.flag_connect_status > 0)
                    {
                        if (this.flag_language == 0)
                        {
                            this.button_connect.Text = "Disconnect";
                        }
                        else
                        {
                            this.button_connect.Text = "断开";
                        }
                        this.comboBox_com.Enabled = false;
                        // In the Chinese branch, a status other than 1 or 2 leaves text_connect
                        // unchanged, and the English branch does the same.
                        if (this.flag_language == 0)
                        {
                            if (this.flag_connect_status == 1)
                            {
                                this.text_connect.Text = "Connected";
                            }
                            else if (this.flag_connect_status == 2)
                            {
                                this.text_connect.Text = "Connected,no driver";
                            }
                        }
                        else if (this.flag_connect_status == 1)
                        {
                            this.text_connect.Text = "连接状态：已连接";
                        }
                        else if (this.flag_connect_status == 2)
                        {
                            this.text_connect.Text = "已连接,但没有驱动";
                        }
                    }
                    else
                    {
                        if (this.flag_language == 0)
                        {
                            this.button_connect.Text = "Connect";
                        }
                        else
                        {
                            this.button_connect.Text = "连接";
                        }
                        this.comboBox_com.Enabled = true;
                        if (this.flag_language == 0)
                        {
                            this.text_connect.Text = "Disconnected";
                        }
                        else
                        {
                            this.text_connect.Text = "连接状态：未连接";
                        }
                    }
                }
            }
            // While flag_name is positive it goes up by one at tick 25 and resets to 0 at tick 50.
            // So a flag of 1 becomes 2 halfway through and clears 50 ticks after counting starts.
            if (this.flag_name > 0)
            {
                this.time1_name_count++;
                if (this.time1_name_count >= 50)
                {
                    this.flag_name = 0;
                    this.time1_name_count = 0;
                }
                else if (this.time1_name_count == 25)
                {
                    this.flag_name++;
                }
            }
            // A set click_form_flag clears itself once click_form_count goes past 30, which is 31
            // ticks after counting starts from 0.
            if (this.click_form_flag > 0)
            {
                this.click_form_count++;
                if (this.click_form_count > 30)
                {
                    this.click_form_count = 0;
                    this.click_form_flag = 0;
                }
            }
            // time1_count is the reply timeout counter, and read_time_out is its limit, which can
            // vary. When the limit is reached, the action depends on flag_send.
            this.time1_count++;
            if (this.time1_count >= this.read_time_out)
            {
                this.time1_count = 0;
                if (this.flag_send != 0)
                {
                    if (this.flag_send != 1)
                    {
                        // State 5 is a configuration write that got no reply in time. It is
                        // dropped with a failure message.
                        if (this.flag_send == 5)
                        {
                            this.flag_send = 0;
                            if (this.flag_language == 0)
                            {
                                MessageBox.Show("Time out,configure failed");
                            }
                            else
                            {
                                MessageBox.Show("返回的数据超时，配置失败");
                            }
                        }
                        else if ((this.flag_send == 6) || ((this.flag_send == 8) || (this.flag_send == 9)) || (this.flag_send == 10))
                        {
                            // States 6, 8, 9 and 10 are reads that got no reply in time. The
                            // partial progress is shown before the failure message. Values 2, 3, 4
                            // and 7 are not cleared by this timeout branch.
                            this.flag_send = 0;
                            this.textBox_X.Text = Convert.ToString(this.read_num_now);
                            this.textBox_file.Text = this.String_read_driver_test;
                            if (this.flag_language == 0)
                            {
                                MessageBox.Show("Time out,read driver failed");
                            }
                            else
                            {
                                MessageBox.Show("返回的数据超时，读取驱动失败");
                            }
                        }
                        else if (this.flag_send > 10)
                        {
                            // Any state above 10 is reset without a message.
                            this.flag_send = 0;
                        }
                    }
                    else
                    {
                        // State 1 is port probing. A probe that got no reply closes its port and
                        // moves on to the next candidate.
                        this.serialPort1.Close();
                        this.flag_send = 0;
                        // The loop decrements before it tests, so the current port is never
                        // retried. It stops at the next lower index where com_port is 1. For
                        // example, from 5 with com_port[4] = 0 and com_port[3] = 1, it goes to
                        // COM3. Index 0 is never probed.
                        while (this.com_num_now > 0)
                        {
                            this.com_num_now = (byte) (this.com_num_now - 1);
                            if (this.com_port[this.com_num_now] == 1)
                            {
                                break;
                            }
                        }
                        // Reaching 0 means no candidate port is left. The status goes to
                        // disconnected, and flag_send 2 makes the next one-second boundary update
                        // the labels.
                        if (this.com_num_now <= 0)
                        {
                            this.flag_connect_status = 0;
                            this.flag_send = 2;
                            this.time1_count = 0x62;
                            // The first time the search runs out, nothing is shown and only
                            // flag_first_connect is set. Every later time it runs out, the message
                            // box appears.
                            if (this.flag_first_connect > 0)
                            {
                                if (this.flag_language == 0)
                                {
                                    MessageBox.Show("No data back,It is disconneted");
                                }
                                else
                                {
                                    MessageBox.Show("无数据返回，与编程器连接失败");
                                }
                            }
                            else
                            {
                                this.flag_first_connect = 1;
                            }
                        }
                        else
                        {
                            try
                            {
                                // If opening the port throws, the empty catch swallows it, and
                                // read_time_out keeps its old value because it is only set after a
                                // successful open.
                                name = "COM" + Convert.ToString(this.com_num_now);
                                this.comboBox_com.Text = name;
                                this.serialPort1.PortName = name;
                                this.serialPort1.Open();
                                if (this.serialPort1.IsOpen)
                                {
                                    // One pending line of input is read and thrown away, so that
                                    // old data on this port is not taken as the reply to the
                                    // probe.
                                    if (this.serialPort1.BytesToRead > 0)
                                    {
                                        this.serialPort1.ReadLine();
                                    }
                                    // A six-byte probe frame is sent: the two header constants,
                                    // then 0xA2, 1, 0xDD and 0xDE. The probe reply must arrive
                                    // within 20 ticks.
                                    buffer[0] = HEAD_BYTE1;
                                    buffer[1] = HEAD_BYTE2;
                                    buffer[2] = 0xa2;
                                    buffer[3] = 1;
                                    buffer[4] = 0xdd;
                                    buffer[5] = 0xde;
                                    this.serialPort1.Write(buffer, 0, 6);
                                    this.time1_count = 0;
                                    this.read_time_out = 20;
                                }
                            }
                            catch
                            {
                            }
                            // State 1 is set whether or not the open succeeded, so the next
                            // timeout moves the search to the next lower port. read_long,
                            // read_num_now and command_byte set up the receive side for the probe
                            // reply.
                            this.flag_send = 1;
                            this.read_long = 1;
                            this.read_num_now = 0;
                            this.command_byte = 2;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the model list for the selected series from model_buf and loads that model's rated
        /// values. It also applies a model saved by the device when flag_read_ok is 7.
        /// </summary>
        public void change_model_follow_series()
        {
            // The list is cleared first, so it holds exactly model_count entries for the series,
            // or none when that count is 0.
            this.comboBox_model.Items.Clear();
            if (this.model_count[this.comboBox_series.SelectedIndex] > 0)
            {
                for (ushort i = 0; i < this.model_count[this.comboBox_series.SelectedIndex]; i = (ushort) (i + 1))
                {
                    this.comboBox_model.Items.Add(this.model_buf[this.comboBox_series.SelectedIndex, i]);
                }
                // The device's model number is the low five bits of byte 4, plus 32 when byte 9
                // bit 4 is set. For example, byte 4 = 0x43 with byte 9 = 0x1A gives 35. If the
                // number is not below the model count, model 0 is used.
                if (this.flag_read_ok == 7)
                {
                    this.flag_read_ok = 8;
                    byte savedModel = (byte) (this.read_byte[4] & 0x1f);
                    if ((this.read_byte[9] & 0x10) == 0x10)
                    {
                        savedModel = (byte) (savedModel + 0x20);
                    }
                    if (savedModel < this.model_count[this.comboBox_series.SelectedIndex])
                    {
                        this.comboBox_model.SelectedIndex = savedModel;
                    }
                    else
                    {
                        this.comboBox_model.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.comboBox_model.SelectedIndex = 0;
                }
                // Both selections are recorded so that comboBox_model_SelectedValueChanged can
                // index the tables by the stored series later.
                this.selected_series = (ushort) this.comboBox_series.SelectedIndex;
                this.selected_model = (ushort) this.comboBox_model.SelectedIndex;
                // The indices are reduced modulo 10 and 50 before the rated power, voltage,
                // current and default current tables are read. The table values come from the
                // combo boxes' current indices, not from selected_series.
                this.ed_P = this.max_P_buf[this.comboBox_series.SelectedIndex % 10, this.comboBox_model.SelectedIndex % 50];
                this.ed_U = this.max_U_buf[this.comboBox_series.SelectedIndex % 10, this.comboBox_model.SelectedIndex % 50];
                this.ed_I = this.max_I_buf[this.comboBox_series.SelectedIndex % 10, this.comboBox_model.SelectedIndex % 50];
                this.textBox_Max_I.Text = Convert.ToString(this.def_I_buf[this.comboBox_series.SelectedIndex % 10, this.comboBox_model.SelectedIndex % 50]);
            }
            else
            {
                // When a series has no models, all rated values are zero and the maximum current
                // shows 0.
                this.ed_I = 0f;
                this.ed_U = 0f;
                this.ed_P = 0f;
                this.textBox_Max_I.Text = "0";
            }
            this.label_text_IUP.Text = "I:" + Convert.ToString(this.ed_I) + "mA  U:" + Convert.ToString(this.ed_U) + "V  P:" + Convert.ToString(this.ed_P) + "W";
            this.textBox_edcuurent.Text = Convert.ToString(this.ed_I);
            // For the LCP and LUP series, output-off is ticked. During a device read, byte 12
            // replaces this later in timer1_Tick.
            if ((this.comboBox_series.Text == "LCP") || (this.comboBox_series.Text == "LUP"))
            {
                this.checkBox_output_off_enable.Checked = true;
            }
            else
            {
                this.checkBox_output_off_enable.Checked = false;
            }
        }

        private void comboBox_series_SelectedValueChanged(object sender, EventArgs e)
        {
            this.change_model_follow_series();
        }

        private void comboBox_model_SelectedValueChanged(object sender, EventArgs e)
        {
            // The model index is combined with selected_series, which is set by
            // change_model_follow_series, not with the series combo box itself. An index of -1
            // becomes 65535 when cast, and 65535 mod 50 is 35.
            this.selected_model = (ushort) this.comboBox_model.SelectedIndex;
            try
            {
                this.ed_P = this.max_P_buf[this.selected_series % 10, this.selected_model % 50];
                this.ed_U = this.max_U_buf[this.selected_series % 10, this.selected_model % 50];
                this.ed_I = this.max_I_buf[this.selected_series % 10, this.selected_model % 50];
                this.textBox_Max_I.Text = Convert.ToString(this.def_I_buf[this.selected_series % 10, this.selected_model % 50]);
                this.label_text_IUP.Text = "I:" + Convert.ToString(this.ed_I) + "mA  U:" + Convert.ToString(this.ed_U) + "V  P:" + Convert.ToString(this.ed_P) + "W";
                this.textBox_edcuurent.Text = Convert.ToString(this.ed_I);
            }
            catch (Exception exception)
            {
                // If any table lookup throws, every rated value and its display is reset to zero,
                // and the exception message is shown.
                this.ed_I = 0f;
                this.ed_U = 0f;
                this.ed_P = 0f;
                this.textBox_Max_I.Text = "0";
                this.label_text_IUP.Text = "I:" + Convert.ToString(this.ed_I) + "mA  U:" + Convert.ToString(this.ed_U) + "V  P:" + Convert.ToString(this.ed_P) + "W";
                this.textBox_edcuurent.Text = Convert.ToString(this.ed_I);
                MessageBox.Show(exception.Message);
            }
        }

        private void button_connect_Click(object sender, EventArgs e)
        {
            // The button's own text, in either language, decides whether this click connects or
            // disconnects. The port name comes from the port selector.
            if (((this.button_connect.Text == "连接") || (this.button_connect.Text == "Connect")) && (this.comboBox_com.Text != null))
            {
                try
                {
                    this.serialPort1.PortName = this.comboBox_com.Text;
                    this.serialPort1.Open();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
                // The button and the selectors change only if the port really opened. After a
                // failed open, the message is shown and the form stays in its disconnected state.
                if (this.serialPort1.IsOpen)
                {
                    if (this.flag_language == 0)
                    {
                        this.button_connect.Text = "Disconnect";
                    }
                    else
                    {
                        this.button_connect.Text = "断开";
                    }
                    this.comboBox_com.Enabled = false;
                    this.comboBox_boud.Enabled = false;
                }
            }
            else
            {
                // A disconnect closes the port and unlocks the port and baud selectors only once
                // the port reports itself closed.
                this.serialPort1.Close();
                if (!this.serialPort1.IsOpen)
                {
                    if (this.flag_language == 0)
                    {
                        this.button_connect.Text = "Connect";
                    }
                    else
                    {
                        this.button_connect.Text = "连接";
                    }
                    this.comboBox_com.Enabled = true;
                    this.comboBox_boud.Enabled = true;
                }
            }
        }

        /// <summary>
        /// A reconnect starts check_com only while no exchange is in progress, which is when
        /// flag_send is 0. Otherwise a busy message is shown in the current language.
        /// </summary>
        private void button_reconnect_Click(object sender, EventArgs e)
        {
            if (this.flag_send == 0)
            {
                this.check_com();
            }
            else if (this.flag_language == 0)
            {
                MessageBox.Show("It is busy now");
            }
            else
            {
                MessageBox.Show("系统正忙");
            }
        }
    }
}

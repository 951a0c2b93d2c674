/*
 * Keeps the time-step and dimming controls of the LED programming form consistent with each other
 * and repaints the pages that show them. Step edits flow through the checkbox and NumericUpDown
 * handlers, which adjust related controls and then refresh tabPage2_2. Setting a control's Value
 * or Checked inside a handler raises that control's own event, so the rules cascade from step to
 * step until nothing changes. Edits to the compensation text boxes only raise flag_GSBC_change;
 * the check runs on the next mouse-down in panel2. The rated-voltage and current chart on tabPage1
 * is drawn by paint_model_curve from ed_U, ed_I and the constant-current box.
 */
namespace WindowsApplication2
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class Window_LED_Programer : Form
    {
        /// <summary>
        /// Snaps the minutes of step step_num to the hours entered for that step. With zero hours
        /// the minutes move in steps of 1. With one or more hours they move in steps of 10, are
        /// rounded to the nearest ten and are capped at 50, and from 20 hours up they are forced to
        /// 0. Values of step_num outside 1 to 7 change nothing. Writing Value below raises the
        /// minutes ValueChanged handler, which calls this method again; by then the value is a
        /// multiple of ten, so the second pass changes nothing and the cascade stops.
        /// </summary>
        public void check_timer_dim_param(byte step_num)
        {
            if (step_num == 1)
            {
                // The rounding applies only when hours are set, so a duration under one hour can
                // still be given to the single minute.
                if (this.numericUpDown_time_ctr_H1.Value > 0)
                {
                    this.numericUpDown_time_ctr_M1.Increment = 10M;
                    // Values that are already multiples of ten are left alone; only values such as
                    // 37 or 52 reach the rounding below.
                    if (this.numericUpDown_time_ctr_M1.Value % 10M != 0M)
                    {
                        // The cap is checked before the rounding, so 55 becomes 50 and not 60.
                        // Values from 51 to 59 all become 50.
                        if (this.numericUpDown_time_ctr_M1.Value > 50M)
                        {
                            this.numericUpDown_time_ctr_M1.Value = 50M;
                        }
                        else if (this.numericUpDown_time_ctr_M1.Value % 10M >= 5M)
                        {
                            // Rounds up when the remainder is 5 or more, for example 37: 37 - 7 +
                            // 10 = 40, and 45 becomes 50.
                            this.numericUpDown_time_ctr_M1.Value = (this.numericUpDown_time_ctr_M1.Value - (this.numericUpDown_time_ctr_M1.Value % 10M)) + 10M;
                        }
                        else
                        {
                            // Rounds down when the remainder is under 5, for example 23 - 3 = 20.
                            this.numericUpDown_time_ctr_M1.Value -= this.numericUpDown_time_ctr_M1.Value % 10M;
                        }
                    }
                    // From 20 hours up the minutes are always cleared to 0, whatever the rounding
                    // above produced; 20 h 30 min becomes 20 h 0 min.
                    if (this.numericUpDown_time_ctr_H1.Value >= 20M)
                    {
                        this.numericUpDown_time_ctr_M1.Value = 0M;
                    }
                }
                else
                {
                    // Fine one-minute steps are restored once the hours go back to 0. Minutes
                    // rounded earlier keep their value.
                    this.numericUpDown_time_ctr_M1.Increment = 1M;
                }
            }
            else if (step_num == 2)
            {
                // Steps 2 to 7 repeat step 1's rule on their own H and M controls. A change to the
                // rule must be made in all seven branches so the steps stay alike.
                if (this.numericUpDown_time_ctr_H2.Value > 0)
                {
                    this.numericUpDown_time_ctr_M2.Increment = 10M;
                    if (this.numericUpDown_time_ctr_M2.Value % 10M != 0M)
                    {
                        if (this.numericUpDown_time_ctr_M2.Value > 50M)
                        {
                            this.numericUpDown_time_ctr_M2.Value = 50M;
                        }
                        else if (this.numericUpDown_time_ctr_M2.Value % 10M >= 5M)
                        {
                            this.numericUpDown_time_ctr_M2.Value = (this.numericUpDown_time_ctr_M2.Value - (this.numericUpDown_time_ctr_M2.Value % 10M)) + 10M;
                        }
                        else
                        {
                            this.numericUpDown_time_ctr_M2.Value -= this.numericUpDown_time_ctr_M2.Value % 10M;
                        }
                    }
                    if (this.numericUpDown_time_ctr_H2.Value >= 20M)
                    {
                        this.numericUpDown_time_ctr_M2.Value = 0M;
                    }
                }
                else
                {
                    this.numericUpDown_time_ctr_M2.Increment = 1M;
                }
            }
            else if (step_num == 3)
            {
                if (this.numericUpDown_time_ctr_H3.Value > 0)
                {
                    this.numericUpDown_time_ctr_M3.Increment = 10M;
                    if (this.numericUpDown_time_ctr_M3.Value % 10M != 0M)
                    {
                        if (this.numericUpDown_time_ctr_M3.Value > 50M)
                        {
                            this.numericUpDown_time_ctr_M3.Value = 50M;
                        }
                        else if (this.numericUpDown_time_ctr_M3.Value % 10M >= 5M)
                        {
                            this.numericUpDown_time_ctr_M3.Value = (this.numericUpDown_time_ctr_M3.Value - (this.numericUpDown_time_ctr_M3.Value % 10M)) + 10M;
                        }
                        else
                        {
                            this.numericUpDown_time_ctr_M3.Value -= this.numericUpDown_time_ctr_M3.Value % 10M;
                        }
                    }
                    if (this.numericUpDown_time_ctr_H3.Value >= 20M)
                    {
                        this.numericUpDown_time_ctr_M3.Value = 0M;
                    }
                }
                else
                {
                    this.numericUpDown_time_ctr_M3.Increment = 1M;
                }
            }
            else if (step_num == 4)
            {
                if (this.numericUpDown_time_ctr_H4.Value > 0)
                {
                    this.numericUpDown_time_ctr_M4.Increment = 10M;
                    if (this.numericUpDown_time_ctr_M4.Value % 10M != 0M)
                    {
                        if (this.numericUpDown_time_ctr_M4.Value > 50M)
                        {
                            this.numericUpDown_time_ctr_M4.Value = 50M;
                        }
                        else if (this.numericUpDown_time_ctr_M4.Value % 10M >= 5M)
                        {
                            this.numericUpDown_time_ctr_M4.Value = (this.numericUpDown_time_ctr_M4.Value - (this.numericUpDown_time_ctr_M4.Value % 10M)) + 10M;
                        }
                        else
                        {
                            this.numericUpDown_time_ctr_M4.Value -= this.numericUpDown_time_ctr_M4.Value % 10M;
                        }
                    }
                    if (this.numericUpDown_time_ctr_H4.Value >= 20M)
                    {
                        this.numericUpDown_time_ctr_M4.Value = 0M;
                    }
                }
                else
                {
                    this.numericUpDown_time_ctr_M4.Increment = 1M;
                }
            }
            else if (step_num == 5)
            {
                if (this.numericUpDown_time_ctr_H5.Value > 0)
                {
                    this.numericUpDown_time_ctr_M5.Increment = 10M;
                    if (this.numericUpDown_time_ctr_M5.Value % 10M != 0M)
                    {
                        if (this.numericUpDown_time_ctr_M5.Value > 50M)
                        {
                            this.numericUpDown_time_ctr_M5.Value = 50M;
                        }
                        else if (this.numericUpDown_time_ctr_M5.Value % 10M >= 5M)
                        {
                            this.numericUpDown_time_ctr_M5.Value = (this.numericUpDown_time_ctr_M5.Value - (this.numericUpDown_time_ctr_M5.Value % 10M)) + 10M;
                        }
                        else
                        {
                            this.numericUpDown_time_ctr_M5.Value -= this.numericUpDown_time_ctr_M5.Value % 10M;
                        }
                    }
                    if (this.numericUpDown_time_ctr_H5.Value >= 20M)
                    {
                        this.numericUpDown_time_ctr_M5.Value = 0M;
                    }
                }
                else
                {
                    this.numericUpDown_time_ctr_M5.Increment = 1M;
                }
            }
            else if (step_num == 6)
            {
                if (this.numericUpDown_time_ctr_H6.Value > 0)
                {
                    this.numericUpDown_time_ctr_M6.Increment = 10M;
                    if (this.numericUpDown_time_ctr_M6.Value % 10M != 0M)
                    {
                        if (this.numericUpDown_time_ctr_M6.Value > 50M)
                        {
                            this.numericUpDown_time_ctr_M6.Value = 50M;
                        }
                        else if (this.numericUpDown_time_ctr_M6.Value % 10M >= 5M)
                        {
                            this.numericUpDown_time_ctr_M6.Value = (this.numericUpDown_time_ctr_M6.Value - (this.numericUpDown_time_ctr_M6.Value % 10M)) + 10M;
                        }
                        else
                        {
                            this.numericUpDown_time_ctr_M6.Value -= this.numericUpDown_time_ctr_M6.Value % 10M;
                        }
                    }
                    if (this.numericUpDown_time_ctr_H6.Value >= 20M)
                    {
                        this.numericUpDown_time_ctr_M6.Value = 0M;
                    }
                }
                else
                {
                    this.numericUpDown_time_ctr_M6.Increment = 1M;
                }
            }
            else if (step_num == 7)
            {
                if (this.numericUpDown_time_ctr_H7.Value > 0)
                {
                    this.numericUpDown_time_ctr_M7.Increment = 10M;
                    if (this.numericUpDown_time_ctr_M7.Value % 10M != 0M)
                    {
                        if (this.numericUpDown_time_ctr_M7.Value > 50M)
                        {
                            this.numericUpDown_time_ctr_M7.Value = 50M;
                        }
                        else if (this.numericUpDown_time_ctr_M7.Value % 10M >= 5M)
                        {
                            this.numericUpDown_time_ctr_M7.Value = (this.numericUpDown_time_ctr_M7.Value - (this.numericUpDown_time_ctr_M7.Value % 10M)) + 10M;
                        }
                        else
                        {
                            this.numericUpDown_time_ctr_M7.Value -= this.numericUpDown_time_ctr_M7.Value % 10M;
                        }
                    }
                    if (this.numericUpDown_time_ctr_H7.Value >= 20M)
                    {
                        this.numericUpDown_time_ctr_M7.Value = 0M;
                    }
                }
                else
                {
                    this.numericUpDown_time_ctr_M7.Increment = 1M;
                }
            }
        }

        /// <summary>
        /// Steps flag_name through a click sequence. Clicks move 0 to 1 and 2 to 3; a click at 4
        /// toggles a fixed contact text in Label_name1 and returns to 0. At 1 and 3 a click changes
        /// nothing here, so the steps from 1 to 2 and from 3 to 4 must be made by other code.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            switch (this.flag_name)
            {
                case 0:
                    this.flag_name = 1;
                    break;

                case 2:
                    this.flag_name = 3;
                    break;

                case 4:
                    // Toggles between empty text and the fixed string, so clicks that complete the
                    // sequence show and hide it in turn.
                    if (this.Label_name1.Text == "")
                    {
                        this.Label_name1.Text = "Jane Example，555-0100";
                    }
                    else
                    {
                        this.Label_name1.Text = "";
                    }
                    this.flag_name = 0;
                    break;
            }
            // Every click resets time1_name_count, whatever state flag_name is in.
            this.time1_name_count = 0;
        }

        /// <summary>
        /// When step 0 is switched on, a power value at or below P_min_value is raised to 100 so
        /// the step has usable output. Step 0 and compatible signal dimming cannot both be on: each
        /// handler clears the other.
        /// </summary>
        private void checkBox_time_ctr0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_time_ctr0.Checked)
            {
                if (this.numericUpDown_time_ctr_P0.Value <= this.P_min_value)
                {
                    this.numericUpDown_time_ctr_P0.Value = 100M;
                }
                this.checkBox_compatible_signal_dimming.Checked = false;
            }
            // Repaints the step chart on every change, whether the box was checked or cleared.
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_S0_ValueChanged(object sender, EventArgs e)
        {
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_P0_ValueChanged(object sender, EventArgs e)
        {
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_M1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Ensures at least one of steps 1 to 7 stays selected by falling back to step 1 when all
        /// are cleared. Step 0 is not part of this check.
        /// </summary>
        public void chech_time_ctr_nocheck()
        {
            if (((!this.checkBox_time_ctr1.Checked && !this.checkBox_time_ctr2.Checked) && !this.checkBox_time_ctr3.Checked) && (!this.checkBox_time_ctr4.Checked && !this.checkBox_time_ctr5.Checked && !this.checkBox_time_ctr6.Checked && !this.checkBox_time_ctr7.Checked))
            {
                // Setting Checked here raises checkBox_time_ctr1_CheckedChanged, which applies
                // step 1's power floor.
                this.checkBox_time_ctr1.Checked = true;
            }
        }

        /// <summary>
        /// Step 1 can never be cleared: an uncheck is undone at once, so every schedule starts with
        /// at least this step.
        /// </summary>
        private void checkBox_time_ctr1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_time_ctr1.Checked)
            {
                if (this.numericUpDown_time_ctr_P1.Value <= this.P_min_value)
                {
                    this.numericUpDown_time_ctr_P1.Value = 100M;
                }
            }
            else
            {
                // Re-checking inside the handler raises the event again with Checked true, which
                // then runs the power-floor branch.
                this.checkBox_time_ctr1.Checked = true;
            }
            this.chech_time_ctr_nocheck();
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_P1_ValueChanged(object sender, EventArgs e)
        {
            this.tabPage2_2.Refresh();
        }

        /// <summary>
        /// Steps 2 to 7 form a run with no gaps, starting at step 1. Checking a step checks every
        /// lower step, and clearing a step clears every higher one.
        /// </summary>
        private void checkBox_time_ctr2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_time_ctr2.Checked)
            {
                if (this.numericUpDown_time_ctr_P2.Value <= this.P_min_value)
                {
                    this.numericUpDown_time_ctr_P2.Value = 100M;
                }
            }
            else
            {
                // Clearing step 2 clears 3 to 7. Each of those boxes runs its own handler in turn,
                // and those handlers clear the same higher steps again without further effect.
                this.checkBox_time_ctr3.Checked = false;
                this.checkBox_time_ctr4.Checked = false;
                this.checkBox_time_ctr5.Checked = false;
                this.checkBox_time_ctr6.Checked = false;
                this.checkBox_time_ctr7.Checked = false;
            }
            this.chech_time_ctr_nocheck();
            this.tabPage2_2.Refresh();
        }

        /// <summary>
        /// Same rule for step 3: checking it also checks step 2, and clearing it clears steps 4 to
        /// 7.
        /// </summary>
        private void checkBox_time_ctr3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_time_ctr3.Checked)
            {
                if (this.numericUpDown_time_ctr_P3.Value <= this.P_min_value)
                {
                    this.numericUpDown_time_ctr_P3.Value = 100M;
                }
                // Checking step 2 here raises step 2's handler, which applies its own power floor.
                // An empty step cannot sit before an active one.
                this.checkBox_time_ctr2.Checked = true;
            }
            else
            {
                this.checkBox_time_ctr4.Checked = false;
                this.checkBox_time_ctr5.Checked = false;
                this.checkBox_time_ctr6.Checked = false;
                this.checkBox_time_ctr7.Checked = false;
            }
            this.chech_time_ctr_nocheck();
            this.tabPage2_2.Refresh();
        }

        /// <summary>
        /// Same rule for step 4. For example, checking 4 while only step 1 is on checks 2 and 3,
        /// and each of them raises P to 100 if it is at or below the minimum.
        /// </summary>
        private void checkBox_time_ctr4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_time_ctr4.Checked)
            {
                if (this.numericUpDown_time_ctr_P4.Value <= this.P_min_value)
                {
                    this.numericUpDown_time_ctr_P4.Value = 100M;
                }
                this.checkBox_time_ctr2.Checked = true;
                this.checkBox_time_ctr3.Checked = true;
            }
            else
            {
                this.checkBox_time_ctr5.Checked = false;
                this.checkBox_time_ctr6.Checked = false;
                this.checkBox_time_ctr7.Checked = false;
            }
            this.chech_time_ctr_nocheck();
            this.tabPage2_2.Refresh();
        }

        /// <summary>
        /// Same rule for step 5, with lower steps 2 to 4 and higher steps 6 and 7.
        /// </summary>
        private void checkBox_time_ctr5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_time_ctr5.Checked)
            {
                if (this.numericUpDown_time_ctr_P5.Value <= this.P_min_value)
                {
                    this.numericUpDown_time_ctr_P5.Value = 100M;
                }
                this.checkBox_time_ctr2.Checked = true;
                this.checkBox_time_ctr3.Checked = true;
                this.checkBox_time_ctr4.Checked = true;
            }
            else
            {
                this.checkBox_time_ctr6.Checked = false;
                this.checkBox_time_ctr7.Checked = false;
            }
            this.chech_time_ctr_nocheck();
            this.tabPage2_2.Refresh();
        }

        /// <summary>
        /// Same rule for step 6, with lower steps 2 to 5 and higher step 7.
        /// </summary>
        private void checkBox_time_ctr6_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_time_ctr6.Checked)
            {
                if (this.numericUpDown_time_ctr_P6.Value <= this.P_min_value)
                {
                    this.numericUpDown_time_ctr_P6.Value = 100M;
                }
                this.checkBox_time_ctr2.Checked = true;
                this.checkBox_time_ctr3.Checked = true;
                this.checkBox_time_ctr4.Checked = true;
                this.checkBox_time_ctr5.Checked = true;
            }
            else
            {
                this.checkBox_time_ctr7.Checked = false;
            }
            this.chech_time_ctr_nocheck();
            this.tabPage2_2.Refresh();
        }

        /// <summary>
        /// Step 7 is the last step, so clearing it affects no other box; only checking it pulls in
        /// steps 2 to 6.
        /// </summary>
        private void checkBox_time_ctr7_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_time_ctr7.Checked)
            {
                if (this.numericUpDown_time_ctr_P7.Value <= this.P_min_value)
                {
                    this.numericUpDown_time_ctr_P7.Value = 100M;
                }
                this.checkBox_time_ctr2.Checked = true;
                this.checkBox_time_ctr3.Checked = true;
                this.checkBox_time_ctr4.Checked = true;
                this.checkBox_time_ctr5.Checked = true;
                this.checkBox_time_ctr6.Checked = true;
            }
            this.chech_time_ctr_nocheck();
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_P2_ValueChanged(object sender, EventArgs e)
        {
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_P3_ValueChanged(object sender, EventArgs e)
        {
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_P4_ValueChanged(object sender, EventArgs e)
        {
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_P5_ValueChanged(object sender, EventArgs e)
        {
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_P6_ValueChanged(object sender, EventArgs e)
        {
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_P7_ValueChanged(object sender, EventArgs e)
        {
            this.tabPage2_2.Refresh();
        }

        /// <summary>
        /// The H and M handlers of each step all run the minute rule for that step and then
        /// repaint, so the rule holds whichever field was edited.
        /// </summary>
        private void numericUpDown_time_ctr_H1_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(1);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_M1_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(1);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_H2_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(2);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_M2_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(2);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_H3_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(3);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_M3_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(3);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_H4_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(4);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_M4_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(4);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_H5_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(5);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_M5_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(5);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_H6_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(6);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_M6_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(6);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_H7_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(7);
            this.tabPage2_2.Refresh();
        }

        private void numericUpDown_time_ctr_M7_ValueChanged(object sender, EventArgs e)
        {
            this.check_timer_dim_param(7);
            this.tabPage2_2.Refresh();
        }

        /// <summary>
        /// Switching on adaptive duration forces the timer dimming mode on and clears the modes it
        /// cannot run with. Clearing adaptive duration leaves the other boxes as they are.
        /// </summary>
        private void checkBox_Enable_Adaptive_duration_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_Enable_Adaptive_duration.Checked)
            {
                this.checkBox_circulate.Checked = false;
                this.checkBox_Dim_line.Checked = false;
                this.checkBox_Dim_timer.Checked = true;
                this.checkBox_compatible_signal_dimming.Checked = false;
            }
        }

        private void textBox_Max_I_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every compensation field (IP1 to IP14 and kH1 to kH14) only marks the parameters as
        /// changed. They are not checked per keystroke; validation waits for the next mouse-down in
        /// panel2.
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

        /// <summary>
        /// Shows the clicked panel coordinates. If compensation parameters have changed since the
        /// last good check, it validates them before the panel is redrawn.
        /// </summary>
        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            int x = e.X;
            int y = e.Y;
            this.textBox_X.Text = Convert.ToString(x);
            this.textBox_Y.Text = Convert.ToString(y);
            if (this.flag_GSBC_change == 1)
            {
                // The flag is cleared only on success. After a failed check it stays at 1, so
                // every later click repeats the check and the message until the values pass.
                if (this.check_GSBC_param(false))
                {
                    this.flag_GSBC_change = 0;
                    this.panel_compensate.Refresh();
                }
                else if (this.flag_language == 0)
                {
                    MessageBox.Show("Compensate param is wrong");
                }
                else
                {
                    MessageBox.Show("光衰补偿参数错误");
                }
            }
        }

        /// <summary>
        /// Draws the voltage and current chart straight onto tabPage1 through CreateGraphics. The
        /// plot area runs from x 35 to 365 and from y 30 to 260; the y axis is volts and the x axis
        /// is current as a share of ed_I. Drawing done this way is not kept, so the next repaint of
        /// the page erases it unless this method runs again.
        /// </summary>
        public void paint_model_curve()
        {
            double px_per_volt = 0.0;
            Graphics graphics = this.tabPage1.CreateGraphics();
            Pen pen = new Pen(Color.CadetBlue);
            Pen pen2 = new Pen(Color.Brown, 2f);
            Pen pen3 = new Pen(Color.Blue, 2f);
            // Eleven lines each way: vertical lines every 33 px from x 35 to 365, and horizontal
            // lines every 23 px from y 30 to 260, giving a 10 × 10 grid.
            for (ushort i = 0; i <= 10; i = (ushort)(i + 1))
            {
                graphics.DrawLine(pen, 0x23 + (i * 0x21), 30, 0x23 + (i * 0x21), 260);
                graphics.DrawLine(pen, 0x23, 30 + (i * 0x17), 0x16d, 30 + (i * 0x17));
            }
            pen.Color = Color.Black;
            graphics.DrawLine(pen, 0x23, 30, 0x23, 260);
            graphics.DrawLine(pen, 0x23, 260, 0x16d, 260);
            // The axis scale is the whole number of hundreds in ed_U plus one. For ed_U = 150,
            // 150/100 + 1 = 2.5 truncates to 2, so the labels read 20 to 200 and the top of the
            // axis sits above the rated voltage.
            this.label_U10.Text = Convert.ToString((uint)((this.ed_U / 100f) + 1f) * 100u);
            this.label_U9.Text = Convert.ToString((uint)((this.ed_U / 100f) + 1f) * 90u);
            this.label_U8.Text = Convert.ToString((uint)((this.ed_U / 100f) + 1f) * 80u);
            this.label_U7.Text = Convert.ToString((uint)((this.ed_U / 100f) + 1f) * 70u);
            this.label_U6.Text = Convert.ToString((uint)((this.ed_U / 100f) + 1f) * 60u);
            this.label_U5.Text = Convert.ToString((uint)((this.ed_U / 100f) + 1f) * 50u);
            this.label_U4.Text = Convert.ToString((uint)((this.ed_U / 100f) + 1f) * 40u);
            this.label_U3.Text = Convert.ToString((uint)((this.ed_U / 100f) + 1f) * 30u);
            this.label_U2.Text = Convert.ToString((uint)((this.ed_U / 100f) + 1f) * 20u);
            this.label_U1.Text = Convert.ToString((uint)((this.ed_U / 100f) + 1f) * 10u);
            // The 230 px of axis height cover scale × 100 volts, so pixels per volt is 2.3 /
            // scale. With scale 2 that is 1.15 px per volt. The ushort cast truncates the same way
            // as the labels, so both use one scale.
            px_per_volt = 2.3 / ((ushort)((this.ed_U / 100f) + 1f));
            // Pixel y of the rated voltage, counted up from the axis at 260. For ed_U = 150: 260 -
            // (int)(1.15 × 150) = 260 - 172 = 88.
            ushort y_vmax = (ushort)(260 - ((int)(px_per_volt * this.ed_U)));
            // The blue lines mark the rated voltage across the full width and the right-hand edge
            // down to the axis, closing the rated box.
            graphics.DrawLine(pen3, 35f, (float)y_vmax, (float)0x16d, (float)y_vmax);
            graphics.DrawLine(pen3, (float)0x16d, (float)y_vmax, (float)0x16d, 260f);
            try
            {
                // Reads the constant-current setting into sj_I. If the text does not parse, sj_I
                // keeps its earlier value and the box is reset to the rated current.
                this.sj_I = (float)Convert.ToDouble(this.textBox_Max_I.Text);
            }
            catch (Exception exception)
            {
                this.textBox_Max_I.Text = Convert.ToString(this.ed_I);
                MessageBox.Show(exception.Message);
            }
            try
            {
                // The current marker is drawn only when the setting does not exceed the rated
                // current, so it never leaves the plot area.
                if (this.ed_I >= this.sj_I)
                {
                    // Maps the current onto the 330 px width. For ed_I = 2 and sj_I = 1.5: 35 +
                    // 330 × 1.5 / 2 = 282.5, truncated to 282.
                    ushort x_iset = (ushort)(35f + ((330f * this.sj_I) / this.ed_I));
                    graphics.DrawLine(pen2, (float)x_iset, (float)y_vmax, (float)x_iset, 260f);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            // The pens and the Graphics are disposed on every path, because both try blocks catch
            // their exceptions.
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            graphics.Dispose();
        }

        /// <summary>
        /// Painting the page draws nothing here; it only sets flag_t_count_fresh_tabPage1 to 2.
        /// </summary>
        private void tabPage1_Paint(object sender, PaintEventArgs e)
        {
            this.flag_t_count_fresh_tabPage1 = 2;
        }

        /// <summary>
        /// A change to the voltage and current label text repaints tabPage1.
        /// </summary>
        private void label_text_IUP_TextChanged(object sender, EventArgs e)
        {
            this.tabPage1.Refresh();
        }

        private void label_I_set_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Circulation cannot stay on while adaptive duration is on. Clearing it here raises this
        /// handler again, which finds it already clear and only repaints.
        /// </summary>
        private void checkBox_circulate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_Enable_Adaptive_duration.Checked)
            {
                this.checkBox_circulate.Checked = false;
            }
            this.tabPage2_2.Refresh();
        }

        private void textBox_min_value_TextChanged(object sender, EventArgs e)
        {
        }

        private void pictureBox3_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the chosen rate directly to serialPort1. The combo box text must parse as a
        /// whole number.
        /// </summary>
        private void comboBox_boud_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.serialPort1.BaudRate = Convert.ToInt32(this.comboBox_boud.Text);
        }

        private void textBox_Max_I_CursorChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the constant current when the box loses focus. A value that does not parse is
        /// replaced by the default for the selected series and model. The modulo keeps both indices
        /// within 10 × 50. Max_I_float stays 0 in that case, so the check below passes and the chart is
        /// redrawn.
        /// </summary>
        private void textBox_Max_I_Leave(object sender, EventArgs e)
        {
            float Max_I_float = 0f;
            try
            {
                Max_I_float = (float)Convert.ToDouble(this.textBox_Max_I.Text);
            }
            catch (Exception exception)
            {
                this.textBox_Max_I.Text = Convert.ToString(this.def_I_buf[this.selected_series % 10, this.selected_model % 50]);
                MessageBox.Show(exception.Message);
            }
            // ed_I is the upper limit. A value above it is reported in the chosen language and the
            // chart is not redrawn, but the text stays as entered.
            if (Max_I_float > this.ed_I)
            {
                if (this.flag_language == 0)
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
            // Marks the compensation parameters as changed on every exit from the box, so the next
            // panel2 click checks them again against the current setting.
            this.flag_GSBC_change = 1;
        }

        /// <summary>
        /// Compatible signal dimming stays on only while both output-off and line dimming are
        /// enabled. When it is on, it clears timer dimming, soft start, step 0 and sense direction.
        /// Clearing the box here raises this handler again with it unchecked, which changes nothing
        /// more.
        /// </summary>
        private void checkBox_compatible_signal_dimming_CheckedChanged_1(object sender, EventArgs e)
        {
            if (!this.checkBox_output_off_enable.Checked)
            {
                this.checkBox_compatible_signal_dimming.Checked = false;
            }
            if (!this.checkBox_Dim_line.Checked)
            {
                this.checkBox_compatible_signal_dimming.Checked = false;
            }
            // Compatible signal dimming and timer dimming cannot both be on, so turning this mode
            // on always turns the timer off.
            if (this.checkBox_compatible_signal_dimming.Checked)
            {
                this.checkBox_Dim_timer.Checked = false;
            }
            if (this.checkBox_compatible_signal_dimming.Checked)
            {
                this.checkBox_soft_start.Checked = false;
                this.checkBox_time_ctr0.Checked = false;
                this.checkBox_sense_direction.Checked = false;
            }
        }

        /// <summary>
        /// Turning output-off off also drops compatible signal dimming, because that mode needs
        /// output-off. The dimming curve is updated after every change to this box.
        /// </summary>
        private void checkBox_output_off_enable_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkBox_output_off_enable.Checked)
            {
                this.checkBox_compatible_signal_dimming.Checked = false;
            }
            this.Update_dim_curve();
        }
    }
}

/*
 * Runs the form's periodic work from one timer tick handler: it counts down deferred repaints,
 * animates the connection status label, keeps a software clock and turns bytes left in read_byte
 * by the serial side into control values. Other code hands work to the tick through shared fields:
 * flag_read_ok and flag_send name what has arrived or what is pending, send_long marks where a
 * reply starts in read_byte, and read_time_out with time1_count bounds how long a pending request
 * may wait. Most decoding and status updates run once per 20 ticks, when time_tick wraps. The
 * blink counters and the timeout dispatch run on every tick, unless an earlier return ends the
 * tick. A timeout either retries the serial link, on a lower port or through send_connect_command,
 * or reports failure; a programmer reply that passes its checksum sets flag_send to 7, which the
 * next 20-tick pass decodes into the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
namespace WindowsApplication2
{
    public partial class Window_LED_Programer : System.Windows.Forms.Form
    {
////////////////设备连接
       ///---------定时器
        private void timer1_Tick(object sender, EventArgs e)
        {
            // c_str is replaced with the next port name before it is used, on the port-scan retry
            // path near the end; sendbyte holds the 6-byte probe written there.
            string c_str = "COM1";
            byte[] sendbyte = new byte[16];
            // temp and temp_field are scratch bytes reused for several packed fields below;
            // temp_check is reused as a 16-bit value for the real-time minutes and for the maximum
            // current.
            byte temp = 0;
            byte temp_field = 0;
            ushort temp_check=0;///校验
            // bOnLineNum holds serialPort1.BytesToRead cast to a byte; sum_read and sum_calc
            // compare a frame's checksum byte with the sum computed here, both wrapping modulo
            // 256.
            byte bOnLineNum=0;
            byte sum_read=0;
            byte sum_calc=0;
            // long_work_time receives the two work-time counters in the flag_read_ok 9 branch; 32
            // bits hold four shifted bytes without loss.
            UInt32 long_work_time=0;
            // Each paint countdown works the same way: other code sets the counter to N, and the
            // paint runs on the tick that takes it from 1 to 0, so a value of 3 paints on the
            // third tick; zero means idle.
            if (flag_count_paint_time_curve > 0)
            {
                flag_count_paint_time_curve--;
                if (flag_count_paint_time_curve == 0)
                {
                    paint_time_curve();
                }
            }
            // The tabPage1 countdown is independent of the others, so several repaints can fire on
            // the same tick.
            if (flag_count_paint_tabPage1 > 0)
            {
                flag_count_paint_tabPage1--;
                if (flag_count_paint_tabPage1 == 0)
                {
                    paint_tabPage1_curve();
                }
            }
            // When this countdown expires the cross lines are always drawn, but the curve is drawn
            // only when check_GSBC_param(false) accepts the parameters.
            if (flag_t_count_fresh_panel2_paint > 0)///开始更新曲线了
            {
                flag_t_count_fresh_panel2_paint--;
                if (flag_t_count_fresh_panel2_paint == 0)
                {
                    paint_GSBC_CrossLine();//人为的危险电压及危险电流的十字线
                    //--------------
                    if (check_GSBC_param(false))////////没毛病
                    {
                        paint_GSBC_curve();
                    }
                }
            }
            // time_tick climbs from 0 to 20; the branch at 10 and the branch at 20 each advance
            // the status colour, so the label changes every 10 ticks while the clock and the reply
            // decoding advance once per 20.
            time_tick++;
            float true_current;
            // steps_in_range gates the loading of the seven timed steps; index_write is a byte
            // used both as a loop index and, in the flag_send 7 branch, as a bit mask of decode
            // errors.
            bool steps_in_range;/////----------判断从机ID恢复与否的标志位
            byte index_write;
            if (time_tick == 10)
            {
                
                 // The colour chain only moves forward: a Red or Green set by status code steps to
                 // BlueViolet, then YellowGreen, then DimGray. DimGray has no successor, so the
                 // fade stops there until status code sets Red or Green again.
                 if (label_connect_status.ForeColor == System.Drawing.Color.Red || label_connect_status.ForeColor == System.Drawing.Color.Green)
                {
                    label_connect_status.ForeColor = System.Drawing.Color.BlueViolet;
                }
                else if (label_connect_status.ForeColor == System.Drawing.Color.BlueViolet)
                {
                    label_connect_status.ForeColor = System.Drawing.Color.YellowGreen;
                }
                else if (label_connect_status.ForeColor == System.Drawing.Color.YellowGreen)
                {
                    label_connect_status.ForeColor = System.Drawing.Color.DimGray;
                    // When bProduceOrUser is 1 and the fade reaches DimGray, the non-English
                    // configure-success text is replaced; the English "Succeed" text is not
                    // matched and stays.
                    if(bProduceOrUser==1 && label_connect_status.Text =="配置成功")
                        label_connect_status.Text = "请操作";
                }
                // set_timeData(0, 0) runs on every tick-10 pass, whatever the label shows.
                set_timeData(0, 0);
                
            }
            else if (time_tick >= 20)
            {
                // Everything from here to the end of this block runs once per 20 ticks: the
                // flag_save_ok reset, the clock step, the colour step, the flag_read_ok dispatch
                // and the flag_send 7 and 2 handling.
                time_tick = 0;

                // A flag_save_ok raised elsewhere lasts until the next 20-tick pass at most.
                if (flag_save_ok == 1)
                {
                    flag_save_ok = 0;
                }

                // The software clock adds one second per pass and carries into minutes and hours;
                // from 23:59:59 the next pass gives 00:00:00.
                time_S++;
                if (time_S >=60)
                {
                    time_S = 0;
                    time_M++;
                    if (time_M >= 60)
                    {
                        time_M = 0;
                        time_H++;
                        if (time_H >= 24)
                        {
                            time_H = 0;
                        }
                    }
                }
                 
                // The 20-tick colour step shares its first links with the tick-10 step but goes on
                // from YellowGreen to Gray, Gray to LightSkyBlue and LightSkyBlue to DimGray, so
                // which colours appear depends on which pass meets YellowGreen.
                if (label_connect_status.ForeColor == System.Drawing.Color.Red || label_connect_status.ForeColor == System.Drawing.Color.Green)
                {
                    label_connect_status.ForeColor = System.Drawing.Color.BlueViolet;
                }
                else if (label_connect_status.ForeColor == System.Drawing.Color.BlueViolet)
                {
                    label_connect_status.ForeColor = System.Drawing.Color.YellowGreen;
                }
                else if (label_connect_status.ForeColor == System.Drawing.Color.YellowGreen)
                {
                    label_connect_status.ForeColor = System.Drawing.Color.Gray;
                }
                else if (label_connect_status.ForeColor == System.Drawing.Color.Gray)
                {
                    label_connect_status.ForeColor = System.Drawing.Color.LightSkyBlue;
                }
                else if (label_connect_status.ForeColor == System.Drawing.Color.LightSkyBlue)
                {
                    label_connect_status.ForeColor = System.Drawing.Color.DimGray;
                }
            ///读到配置参数
            if (flag_read_ok == 3)
            {
                // flag_read_ok 3 means a configuration reply sits in read_byte from send_long on,
                // one field every second byte. The flag is cleared first, so each return below
                // drops the reply for good and also ends the whole tick, skipping the per-tick
                // counters and the timeout check.
                flag_read_ok =0;
                // Fields reach send_long + 138, so an offset above 100 is refused before any field
                // is read.
                if (send_long > 100)
                    return;

            
                ///验证校验
                if (!(contuneGo(((UInt64)read_byte[send_long + 62] << 32) + ((UInt64)read_byte[send_long + 64] << 24) + (UInt64)(read_byte[send_long + 66] << 16) + (UInt64)(read_byte[send_long + 68] << 8) + read_byte[send_long + 70])))
                    return;

                // Reaching here means contuneGo accepted the five model bytes. The set current is
                // a 16-bit big-endian value from send_long and send_long + 2: bytes 0x01, 0xFF
                // give 511, and dividing by 1023 later gives about 0.4995 of full scale.
                I_set_16_data = (ushort)(((read_byte[send_long] << 8) & 0xFF00) + (read_byte[(send_long + 2)] & 0xFF));


                // Five bytes, two slots apart, form a 40-bit model value: the first is shifted by
                // 32 and the last is unshifted. Example: 0, 0, 0, 0x01, 0x02 give 0x0102 = 258. A
                // value at or above the chosen series' model_count selects entry 0.
                driver_model = (((UInt64)read_byte[send_long + 62] << 32) + ((UInt64)read_byte[send_long + 64] << 24) + (UInt64)(read_byte[send_long + 66] << 16) + (UInt64)(read_byte[send_long + 68] << 8) + read_byte[send_long + 70]);
                // SelectedIndex is set before the current fields below, because both max_I_buf
                // lookups use the new model index.
                if(driver_model<model_count[selected_series % MAXSERIES])
                    comboBox_model.SelectedIndex = (int)driver_model;
                else
                    comboBox_model.SelectedIndex = 0;
               

                // selected_series % MAXSERIES keeps the row index inside max_I_buf; the column is
                // the model index just chosen.
                textBox_Max100_I.Text = System.Convert.ToString((max_I_buf[selected_series % MAXSERIES,comboBox_model.SelectedIndex]));

                // GetAdjustCurrent receives the model index, the set value scaled to 0..1 by 1023f
                // and the model's maximum current; a set value of 1023 passes exactly 1.0.
                true_current = GetAdjustCurrent((ushort)comboBox_model.SelectedIndex, I_set_16_data / 1023f, max_I_buf[selected_series % MAXSERIES, comboBox_model.SelectedIndex]);

                 // The cast to ushort drops any fraction, so a result of 349.8 is shown as 349.
                 textBox_Set100_I.Text =System.Convert.ToString((ushort)true_current);


                textBox_min_value.Text = System.Convert.ToString(read_byte[send_long + 4]);//---****************************

                // Bits 0-1 of send_long + 6 drive the output-off box: 1 clears it, 2 checks it,
                // and 0 or 3 leave it as it was.
                if ((read_byte[send_long + 6] & 0x03) == 1)
                {
                    checkBox_output_off_enable.Checked = false;
                }
                else if ((read_byte[send_long + 6] & 0x03) == 2)
                {
                    checkBox_output_off_enable.Checked = true;
                }

                // Bits 2-3 of the same byte choose the dimming mode: 0x04 selects line dimming,
                // 0x08 selects timer dimming, and 0x00 or 0x0C change neither box.
                if ((read_byte[send_long + 6] & 0x0C) == 0x04)///
                {
                    checkBox_Dim_line.Checked = true;
                    checkBox_Dim_timer.Checked = false;
                }
                else if ((read_byte[send_long + 6] & 0x0C) == 0x08)///
                {
                    checkBox_Dim_timer.Checked = true;
                    checkBox_Dim_line.Checked = false;
                }

                textBox_off_value.Text = System.Convert.ToString(read_byte[send_long + 8]);//---****************************
                textBox_on_value.Text = System.Convert.ToString(read_byte[send_long + 10]);//---****************************

                // A NumericUpDown throws ArgumentOutOfRangeException when Value is set outside its
                // Minimum to Maximum range. The catch reports this, and any values assigned before
                // the throw stay applied.
                try
                {
                    steps_in_range=true;
                    // Each of the seven steps has hour, minute and percent at +16, +18 and +20,
                    // plus 6 per step. An hour above 20, a minute above 59 or a percent above 100
                    // in any step stops the loop and leaves all steps and S0/P0 as they were.
                    for (index_write = 0; index_write < 7; index_write++)
                    {
                        if(read_byte[send_long + 16 + index_write * 6] > 20 ||
                            read_byte[send_long + 18 + index_write * 6] > 59 ||
                            read_byte[send_long + 20 + index_write * 6] > 100)///所有数值大于这些最大值是不支持的
                        {
                            steps_in_range =false;
                            break;
                        }
                    
                    }
                    if(steps_in_range)
                    {
                        // A byte is never negative, so only the upper bounds 10 and 100 filter S0
                        // and P0. An out-of-range value leaves just that control unchanged; the
                        // steps are still loaded.
                        if (read_byte[send_long + 12] >= 0 && read_byte[send_long + 12] <= 10)
                        {
                            numericUpDown_time_ctr_S0.Value = read_byte[send_long + 12];
                        }
                        if (read_byte[send_long + 14] >= 0 && read_byte[send_long + 14] <= 100)
                        {
                            numericUpDown_time_ctr_P0.Value = read_byte[send_long + 14];
                        }

                        // The assignments follow the layout checked in the loop: step 1 is at +16,
                        // +18 and +20, and step 7 is at +52, +54 and +56.
                        numericUpDown_time_ctr_H1.Value = read_byte[send_long + 16];
                        numericUpDown_time_ctr_M1.Value = read_byte[send_long + 18];
                        numericUpDown_time_ctr_P1.Value = read_byte[send_long + 20];


                        numericUpDown_time_ctr_H2.Value = read_byte[send_long + 22];
                        numericUpDown_time_ctr_M2.Value = read_byte[send_long + 24];
                        numericUpDown_time_ctr_P2.Value = read_byte[send_long + 26];

                        numericUpDown_time_ctr_H3.Value = read_byte[send_long + 28];
                        numericUpDown_time_ctr_M3.Value = read_byte[send_long + 30];
                        numericUpDown_time_ctr_P3.Value = read_byte[send_long + 32];

                        numericUpDown_time_ctr_H4.Value = read_byte[send_long + 34];
                        numericUpDown_time_ctr_M4.Value = read_byte[send_long + 36];
                        numericUpDown_time_ctr_P4.Value = read_byte[send_long + 38];

                        numericUpDown_time_ctr_H5.Value = read_byte[send_long + 40];
                        numericUpDown_time_ctr_M5.Value = read_byte[send_long + 42];
                        numericUpDown_time_ctr_P5.Value = read_byte[send_long + 44];

                        numericUpDown_time_ctr_H6.Value = read_byte[send_long + 46];
                        numericUpDown_time_ctr_M6.Value = read_byte[send_long + 48];
                        numericUpDown_time_ctr_P6.Value = read_byte[send_long + 50];

                        numericUpDown_time_ctr_H7.Value = read_byte[send_long + 52];
                        numericUpDown_time_ctr_M7.Value = read_byte[send_long + 54];
                        numericUpDown_time_ctr_P7.Value = read_byte[send_long + 56];
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message+"   错误：返回的时控参数超出范围，本次读取的时控参数可视作无效");
                }

                // JudgeTimeStepChecked runs even when the steps were rejected or the catch fired.
                JudgeTimeStepChecked();//更新使能标志					

                ///时间调光类型
                set_timeData(1, read_byte[send_long + 128]);
                // The mode byte at +128 works as follows: 1 checks time dimming, 2 checks midnight
                // dimming, and any other value clears both. The same byte was passed to
                // set_timeData(1, …) first.
                if (read_byte[send_long + 128] == 1)
                {
                    checkBox_update_time_dimming.Checked = true;
                    checkBox_enable__middnight.Checked = false;
                }
                else if (read_byte[send_long + 128] == 2)
                {
                    checkBox_update_time_dimming.Checked = false;
                    checkBox_enable__middnight.Checked = true;
                }
                else
                {
                     checkBox_update_time_dimming.Checked = false;
                    checkBox_enable__middnight.Checked = false;
                }

                //自适应 温漂天数
                if (read_byte[send_long + 130] <= 15 && read_byte[send_long + 130] > 0)
                {
                    // A day count from 1 to 15 goes only to the box whose mode is checked, so with
                    // mode 0 it is read but not shown; any other count resets both boxes to 10.
                    if (checkBox_update_time_dimming.Checked)
                        numericUpDown1_adaptRefDay.Value = read_byte[send_long + 130];
                    if (checkBox_enable__middnight.Checked)
                        numericUpDown_refDay2.Value = read_byte[send_long + 130];
                }
                else
                {
                    numericUpDown1_adaptRefDay.Value = 10;
                    numericUpDown_refDay2.Value = 10;
                }

                //半夜时间
                if (read_byte[send_long + 132] != 0xFF)//7：15最大值0xFF
                {
                    // The midnight byte packs hours in bits 7-2 and quarter hours in bits 1-0: a
                    // byte of 42 gives 42 >> 2 = 10 and 42 & 3 = 2, shown as "10:30". A byte of
                    // 0xFF keeps the previous text.
                    temp = read_byte[send_long + 132];
                    temp_field = (byte)(temp >> 2);
                    comboBox_MiddTime.Text = "";
                    if (temp_field < 10)
                    {
                        // Hours below 10 get a leading zero, so an hour of 7 prints "07".
                        comboBox_MiddTime.Text += "0" + System.Convert.ToString(temp_field) + ":";
                    }
                    else
                    {
                        comboBox_MiddTime.Text += System.Convert.ToString(temp_field) + ":";
                    }
                    // Quarter 0 prints "00"; quarters 1 to 3 print 15, 30 or 45.
                    if ((byte)(temp & 0x03) == 0)
                        comboBox_MiddTime.Text += "00";
                    else
                        comboBox_MiddTime.Text += System.Convert.ToString((byte)((temp & 0x03) * 15));
                }
                if (read_byte[send_long + 134] != 0xFF)
                {
                    // This time byte packs an hour offset in the high nibble, which is added to 7,
                    // and five-minute units in the low nibble: 0x23 gives hour 2 + 7 = 9 and
                    // minute 3 × 5 = 15. The hour is not zero-padded, and a byte of 0xFF skips the
                    // update.
                    temp = read_byte[send_long + 134];
                    temp_field = (byte)(temp & 0x0F);
                    comboBox_initrailTime_Hour.Text = System.Convert.ToString((byte)((((temp & 0xF0) >> 4) + 7)));
                    if (temp_field == 0)
                        comboBox_initrailTime_Minute.Text = "00";
                    else
                        comboBox_initrailTime_Minute.Text = System.Convert.ToString(temp_field * 5);
                }
                if (read_byte[send_long + 136] != 0xFF)
                {
                    // The real time is a 16-bit big-endian minute count split into hours and
                    // minutes: bytes 0x01, 0x2C give 300, shown as "5h 0m". RealHour and RealMinu
                    // are fields, so the split outlives this tick. A high byte of 0xFF skips the
                    // update.
                    temp_check = (ushort)((read_byte[send_long + 136] << 8) + read_byte[send_long + 138]);
                    RealHour = (byte)(temp_check / 60);
                    RealMinu = (byte)(temp_check % 60);
                    textBox_realTime.Text = System.Convert.ToString(RealHour) + "h " + System.Convert.ToString(RealMinu) + "m";
                }

                textBox_OTP.Text = System.Convert.ToString(read_byte[send_long + 58]);//---****************************
                // Bits 0-2 of +60 pick the dimming voltage: 0 gives 0--5V, 1 gives 0--10V, 2 gives
                // 0--3.3V and 3 gives 0--9V. Codes 4 to 7 show "error" and open a message box in
                // the current language, where flag_language 0 means English.
                if ((read_byte[send_long + 60] & 0x07) <= 0x03)
                {
                    if ((read_byte[send_long + 60] & 0x07) == 0x01)
                    {
                        comboBox_dimming_vol.Text = "0--10V";
                    }
                    else if ((read_byte[(send_long + 60)] & 0x07) == 0x03)
                    {
                        comboBox_dimming_vol.Text = "0--9V";
                    }
                    else if ((read_byte[(send_long + 60)] & 0x07) == 0x00)
                    {
                        comboBox_dimming_vol.Text = "0--5V";
                    }
                    else if ((read_byte[(send_long + 60)] & 0x07) == 0x02)
                    {
                        comboBox_dimming_vol.Text = "0--3.3V";
                    }
                    else
                    {
                        comboBox_dimming_vol.Text = "error";
                    }
                }
                else
                {
                    comboBox_dimming_vol.Text = "error";
                    if (flag_language == 0)
                    {
                        MessageBox.Show("Dimming vol is wrong");
                    }
                    else
                    {
                        MessageBox.Show("调光电压错误");
                    }

                }



                // Bits 3-4 of +60 drive the compensation box: 0x00 clears it, 0x08 checks it, and
                // 0x10 or 0x18 leave it unchanged.
                if ((read_byte[send_long + 60] & 0x18) == 0x00)
                {
                    checkBox_enable_xx_compensate.Checked = false;
                }
                else if ((read_byte[send_long + 60] & 0x18) == 0x08)
                {
                    checkBox_enable_xx_compensate.Checked = true;
                }

                // When bit 7 of +60 is set, the reverse and pull-up bits are not applied and a
                // message is shown. When it is clear, bit 5 drives the reverse box and bit 6 the
                // pull-up box.
                if ((read_byte[send_long + 60] & 0x80) == 0x00)
                {
                    if ((read_byte[send_long + 60] & 0x20) == 0x00)
                    {
                        checkBox_enable_opposite.Checked = false;
                    }
                    else
                    {
                        checkBox_enable_opposite.Checked = true;
                    }

                    if ((read_byte[send_long + 60] & 0x40) == 0x00)
                    {
                        checkBox_enable_up_pull.Checked = false;
                    }
                    else
                    {
                        checkBox_enable_up_pull.Checked = true;
                    }
                }
                else
                {
                    if (flag_language == 0)
                    {
                        MessageBox.Show("Reverse dimming is wrong");
                    }
                    else
                    {
                        MessageBox.Show("反向调光错误");
                    }

                }

                // Byte +74 is shared: bit 5 drives DVCC, bit 7 the compensation switch, and its
                // low five bits are also shown as IP1 below.
                if ((read_byte[send_long + 74] & 0x20) == 0x00)
                {
                    checkBox_enable_DVCC.Checked = false;
                }
                else
                {
                    checkBox_enable_DVCC.Checked = true;
                }
                ///kelvin补偿开关
                if ((read_byte[send_long + 74] & 0x80) == 0x00)
                {
                    checkBox_enable_compensate.Checked = false;
                }
                else
                {
                    checkBox_enable_compensate.Checked = true;
                }

                /////驱动指定补偿
                textBox_kH1.Text = System.Convert.ToString(read_byte[send_long + 72] & 0x7F);//----OK
                // Fourteen compensation pairs follow, four bytes per pair: kH takes the low 7 bits
                // of +72 + 4(n − 1) and IP the low 5 bits of +74 + 4(n − 1), so pair 14 uses +124
                // and +126.
                textBox_IP1.Text = System.Convert.ToString(read_byte[send_long + 74] & 0x1F);//----OK

                textBox_kH2.Text = System.Convert.ToString(read_byte[send_long + 76] & 0x7F);//----OK
                textBox_IP2.Text = System.Convert.ToString(read_byte[send_long + 78] & 0x1F);//----OK

                textBox_kH3.Text = System.Convert.ToString(read_byte[send_long + 80] & 0x7F);//----OK
                textBox_IP3.Text = System.Convert.ToString(read_byte[send_long + 82] & 0x1F);//----OK

                textBox_kH4.Text = System.Convert.ToString(read_byte[send_long + 84] & 0x7F);//----OK
                textBox_IP4.Text = System.Convert.ToString(read_byte[send_long + 86] & 0x1F);//----OK

                textBox_kH5.Text = System.Convert.ToString(read_byte[send_long + 88] & 0x7F);//----OK
                textBox_IP5.Text = System.Convert.ToString(read_byte[send_long + 90] & 0x1F);//----OK

                textBox_kH6.Text = System.Convert.ToString(read_byte[send_long + 92] & 0x7F);//----OK
                textBox_IP6.Text = System.Convert.ToString(read_byte[send_long + 94] & 0x1F);//----OK

                textBox_kH7.Text = System.Convert.ToString(read_byte[send_long + 96] & 0x7F);//----OK
                textBox_IP7.Text = System.Convert.ToString(read_byte[send_long + 98] & 0x1F);//----OK

                textBox_kH8.Text = System.Convert.ToString(read_byte[send_long + 100] & 0x7F);//----OK
                textBox_IP8.Text = System.Convert.ToString(read_byte[send_long + 102] & 0x1F);//----OK

                textBox_kH9.Text = System.Convert.ToString(read_byte[send_long + 104] & 0x7F);//----OK
                textBox_IP9.Text = System.Convert.ToString(read_byte[send_long + 106] & 0x1F);//----OK

                textBox_kH10.Text = System.Convert.ToString(read_byte[send_long + 108] & 0x7F);//----OK
                textBox_IP10.Text = System.Convert.ToString(read_byte[send_long + 110] & 0x1F);//----OK

                textBox_kH11.Text = System.Convert.ToString(read_byte[send_long + 112] & 0x7F);//----OK
                textBox_IP11.Text = System.Convert.ToString(read_byte[send_long + 114] & 0x1F);//----OK

                textBox_kH12.Text = System.Convert.ToString(read_byte[send_long + 116] & 0x7F);//----OK
                textBox_IP12.Text = System.Convert.ToString(read_byte[send_long + 118] & 0x1F);//----OK

                textBox_kH13.Text = System.Convert.ToString(read_byte[send_long + 120] & 0x7F);//----OK
                textBox_IP13.Text = System.Convert.ToString(read_byte[send_long + 122] & 0x1F);//----OK

                textBox_kH14.Text = System.Convert.ToString(read_byte[send_long + 124] & 0x7F);//----OK
                textBox_IP14.Text = System.Convert.ToString(read_byte[send_long + 126] & 0x1F);//----OK

                // Success is shown in green, which starts the colour fade on later passes;
                // read_record runs only after every field has been loaded.
                if (flag_language == 0)
                {
                    label_connect_status.Text = "Read data successfully";
                }
                else
                {
                    label_connect_status.Text = "读取数据成功";
                }
                label_connect_status.ForeColor = System.Drawing.Color.Green;
                ///----------
                read_record();
            }
            else if (flag_read_ok == 9)///读到驱动无关数据
            {
                // flag_read_ok 9 carries driver-independent readings at send_long. As in the
                // configuration branch, the flag is cleared before the offset check, so a refused
                // reply is dropped and the tick ends.
                flag_read_ok =0;
                if (send_long > 100)///
                    return;

            ///读驱动无关参数，由于屏蔽返回的NC传感器数值失效，故只需要校验传感器1读到的数值
                /////传感器1
                if(read_byte[send_long + 2] > 120)
                {
                    // This and the three later temperature fields are clipped for display: above
                    // 120 shows "120+" and below 50 shows "< 50", so a reading of 35 appears as "<
                    // 50" and 85 as "85".
                    textBox_current_temp.Text = "120+";
                }
                else if (read_byte[send_long + 2] < 50)
                {
                    textBox_current_temp.Text = "< 50";
                }
                else
                {
                    textBox_current_temp.Text = System.Convert.ToString(read_byte[send_long + 2]);
                }

                // The count is built from four big-endian bytes at +4 to +10 and kept to its low
                // 20 bits. For example, 0x00, 0x12, 0x34, 0x56 give 0x123456 & 0xFFFFF = 0x23456 =
                // 144470, so the shown value never exceeds 1048575.
                long_work_time = (((UInt32)read_byte[send_long + 4]) << 24) +
                                            ((UInt32)read_byte[send_long + 6] << 16) +
                                            ((UInt32)read_byte[send_long + 8] << 8) +
                                            ((UInt32)read_byte[send_long + 10]);
                long_work_time &= 0xFFFFF;
                textBox_gwcs.Text = System.Convert.ToString(long_work_time);

                /////短时高温温度值
                if(read_byte[send_long + 14] > 120)
                {
                    textBox_Nax_temp.Text = "120+";
                }
                else if (read_byte[send_long + 14] < 50)
                {
                    textBox_Nax_temp.Text = "< 50";
                }
                else
                {
                    textBox_Nax_temp.Text = System.Convert.ToString(read_byte[send_long + 14]);
                }
                /////积温温度值
                if(read_byte[send_long + 18] > 120)
                {
                    textBox_Max_temp_time1.Text = "120+";
                }
                else if (read_byte[send_long + 18] < 50)
                {
                    textBox_Max_temp_time1.Text = "< 50";
                }
                else
                {
                    textBox_Max_temp_time1.Text = System.Convert.ToString(read_byte[send_long + 18]);
                }
                /////恢复区域报警温度
                if(read_byte[send_long + 22] > 120)
                {
                    textBox_Max_temp_time0.Text = "120+";
                }
                else if (read_byte[send_long + 22] < 50)
                {
                    textBox_Max_temp_time0.Text = "< 50"; 
                }
                else
                {
                    textBox_Max_temp_time0.Text = System.Convert.ToString(read_byte[send_long + 22]);
                }

                // The second 32-bit count, at +24 to +30, is shown in full, without the 20-bit
                // mask.
                long_work_time = (((UInt32)read_byte[send_long + 24]) << 24) +
                                            ((UInt32)read_byte[send_long + 26] << 16) +
                                            ((UInt32)read_byte[send_long + 28] << 8) +
                                            (((UInt32)read_byte[send_long + 30]));
                textBox_work_time_Y.Text = System.Convert.ToString(long_work_time);


                // The high version number is zero-padded to three digits: 7 shows "007" and 42
                // shows "042".
                if (read_byte[send_long + 32] > 99)
                    textBox_vesion_high.Text = System.Convert.ToString(read_byte[send_long + 32]);
                else if (read_byte[send_long + 32] > 9)
                    textBox_vesion_high.Text = "0" + System.Convert.ToString(read_byte[send_long + 32]);
                else
                    textBox_vesion_high.Text = "00" + System.Convert.ToString(read_byte[send_long + 32]);


                // The version byte splits into tens and units around a dot: 23 shows "2.3" and 5
                // shows "0.5".
                textBox_vesion.Text = System.Convert.ToString(read_byte[send_long + 34] / 10) + "."      //-------驱动版本号
                                            + System.Convert.ToString(read_byte[send_long + 34] % 10);



                if (flag_language == 0)
                {
                    label_connect_status.Text = "Succeed";
                }
                else
                {
                    label_connect_status.Text = "读取成功";
                }
                label_connect_status.ForeColor = System.Drawing.Color.Green;
            }
            
            else if (flag_read_ok == 2)///读失败
            {
                // Failure, configure success and the codes 12 and 11 only set text and colour and
                // clear the flag; none of them returns.
                flag_read_ok =0;
                if (flag_language == 0)
                {
                    label_connect_status.Text = "fail";
                }
                else
                {
                    label_connect_status.Text = "失败";
                }
                label_connect_status.ForeColor = System.Drawing.Color.Red;
            }
            
            
            
            else if (flag_read_ok == 4)///配置成功
            {
                flag_read_ok =0;
                if (flag_language == 0)
                {
                    label_connect_status.Text = "Succeed";
                }
                else
                {
                    label_connect_status.Text = "配置成功";
                }
                // Configure success is shown in red, unlike read success; the colour fade and the
                // tick-10 text swap then apply to it.
                label_connect_status.ForeColor = System.Drawing.Color.Red;
                ///
                u32ProgramTimes ++;
                // Each configure success adds one to u32ProgramTimes and shows the count after the
                // current status text, for example "Succeed：3 次" in English mode.
                tb_progrmTimes.Text = (label_connect_status.Text + "：" +(System.Convert.ToString(u32ProgramTimes) + " 次"));
            }
            else if (flag_read_ok == 12)///
            {
                // Code 12 reports a wrong model and code 11 a failed version read; both clear the
                // flag and show red.
                flag_read_ok =0;
                if (flag_language == 0)
                {
                    label_connect_status.Text = "wrong model,please read it";
                }
                else
                {
                    label_connect_status.Text = "型号错误，请读取驱动";
                }
                label_connect_status.ForeColor = System.Drawing.Color.Red;
            }
            else if (flag_read_ok == 11)///
            {
                flag_read_ok =0;
                if (flag_language == 0)
                {
                    label_connect_status.Text = "Read version failed";
                }
                else
                {
                    label_connect_status.Text = "读取版本失败";
                }
                label_connect_status.ForeColor = System.Drawing.Color.Red;
            }
            else if (flag_read_ok == 5)///连接成功
            {
                // Unlike the other branches, flag_read_ok 5 is cleared only after contuneGo
                // accepts the 40-bit model in bytes 17 to 25. On refusal the flag stays 5 and the
                // tick ends early, so the check repeats on each later 20-tick pass.
                if (!(contuneGo(((UInt64)read_byte[17] << 32) + ((UInt64)read_byte[19] << 24) + (UInt64)(read_byte[21] << 16) + (UInt64)(read_byte[23] << 8) + read_byte[25])))
                    return;
                ////--------------------------------------------------
                flag_read_ok = 0;
                // flag_connect_status 1 marks a live link; the flag_send 2 branch below reads it.
                flag_connect_status = 1;
                if (flag_language == 0)
                {
                    label_connect_status.Text = "Connected";
                }
                else
                {
                    label_connect_status.Text = "连接成功";
                }

                // A model value of all ones, 0xFFFFFFFFFF, skips the automatic read. Any other
                // value clicks button_read_driver through PerformClick, which runs its Click
                // handler immediately, before the lines below.
                if (!((((UInt64)read_byte[17] << 32) + ((UInt64)read_byte[19] << 24) + (UInt64)(read_byte[21] << 16) + (UInt64)(read_byte[23] << 8) + read_byte[25]) == 0xFFFFFFFFFF))
                {
                    button_read_driver.PerformClick();
                }
                label_connect_status.ForeColor = System.Drawing.Color.Green;
               
                // driver_model is recomputed from the same five bytes after the click, so the
                // model choice below uses the value just accepted by contuneGo.
                driver_model = (((UInt64)read_byte[17] << 32) + ((UInt64)read_byte[19] << 24) + (UInt64)(read_byte[21] << 16) + (UInt64)(read_byte[23] << 8) + read_byte[25]);
                {
                    // A model inside the chosen series' model_count that differs from the current selection is
                    // applied. When it matches the selection or is out of range, and
                    // flag_connect_configure is 1, the current settings are sent with
                    // send_param_datas(0) instead.
                    if (comboBox_model.SelectedIndex != ((int)driver_model) && driver_model < model_count[selected_series % MAXSERIES])
                    {
                        // Setting SelectedIndex raises the combo box's SelectedIndexChanged event,
                        // so any handler for it runs before the status text below is rewritten.
                        if(driver_model<model_count[selected_series % MAXSERIES])
                            comboBox_model.SelectedIndex = (int)driver_model;
                        else
                            comboBox_model.SelectedIndex =0;

                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Connected";
                        }
                        else
                        {
                            label_connect_status.Text = "连接成功";
                        }
                        label_connect_status.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (flag_connect_configure == 1)
                    {
                        send_param_datas(0);
                    }
                }
            }
            else if (flag_read_ok == 6)///连接失败
            {
                // The disconnected text is shown in red and the flag cleared; the connection
                // fields are not touched here.
                flag_read_ok = 0;
                if (flag_language == 0)
                {
                    label_connect_status.Text = "Disconnected";
                }
                else
                {
                    label_connect_status.Text = "未连接";
                }
                label_connect_status.ForeColor = System.Drawing.Color.Red;
            }
       //--------------------------------------------     
            if (flag_send == 7)///读到参数
            {
                //
                index_write = 0;
                // flag_send 7 is set on the timeout path once a programmer reply has passed its
                // checksum. Its payload starts at read_byte[4], not at send_long. textBox_X shows
                // read_num_now and textBox_file shows the header trace gathered on that path.
                textBox_X.Text = System.Convert.ToString(read_num_now);//----****************************
                textBox_file.Text = String_read_driver_test;//----****************************
                ///解析成功才使能操作
                try
                {
                    // flag_read_ok is set to 7 before decoding; either catch below puts it back to
                    // 0, and so does a step count above 7.
                    flag_read_ok = 7;//----*********************
                    // temp keeps the series selected before decoding, so the test after the chain
                    // can tell whether the reply changed it.
                    temp = (byte)(comboBox_series.SelectedIndex);//-----****************************支持不同产品
                     /////产品系列
                    if ((read_byte[4] & 0xE0) == 0x20)
                    {
                        // The top three bits of byte 4 give the series: 0x20 to 0xA0 map to
                        // indexes 0 to 4, so 0x45 masks to 0x40 and selects 1. The values 0x00,
                        // 0xC0 and 0xE0 fall back to series 0 and model 0 and set error bit 0x01.
                        comboBox_series.SelectedIndex = 0;
                    }
                    else if ((read_byte[4] & 0xE0) == 0x40)
                    {
                        comboBox_series.SelectedIndex = 1;
                    }
                    else if ((read_byte[4] & 0xE0) == 0x60)
                    {
                        comboBox_series.SelectedIndex = 2;
                    }
                    else if ((read_byte[4] & 0xE0) == 0x80)
                    {
                        comboBox_series.SelectedIndex = 3;
                    }
                    else if ((read_byte[4] & 0xE0) == 0xA0)
                    {
                        comboBox_series.SelectedIndex = 4;
                    }
                    else
                    {
                        comboBox_series.SelectedIndex = 0;
                        comboBox_model.SelectedIndex = 0;
                        index_write++;
                    }
                    
                    // change_model_follow_series is called here only when the decoded series
                    // equals the one already selected; a changed series does not reach this call.
                    if (temp == comboBox_series.SelectedIndex)///先读出了系列20170203:需要配置同一系列
                    {
                        change_model_follow_series();
                    }                   
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message+"  read series");
                    flag_read_ok = 0;
                }



                ///最大电流
                temp_check = (ushort)(read_byte[5] << 8 & 0xFF00 | read_byte[6] & 0xFF);//----OK
                // The value from bytes 5-6 is overwritten at once, so only bytes 7-8 reach the
                // display, in thousandths: 0x05, 0xDC give 1500, shown as "1.5". In the
                // expression, << binds tighter than &, and & tighter than |.
                temp_check = (ushort)(read_byte[7] << 8 & 0xFF00 | read_byte[8] & 0xFF);//----OK

                textBox_Max_I.Text = System.Convert.ToString((float)(temp_check / 1000.0));

                //
                /////调光方式
                if (read_byte[9] == 10)
                {
                    // Byte 9 selects the dimming mode: 10 means line only, 11 timer only, 13 timer
                    // plus compatible signal, and any other value checks both line and timer.
                    checkBox_Dim_line.Checked = true;
                    checkBox_Dim_timer.Checked = false;
                    checkBox_compatible_signal_dimming.Checked = false;
                }
                else if (read_byte[9] == 11)
                {
                    checkBox_Dim_line.Checked = false;
                    checkBox_Dim_timer.Checked = true;
                    checkBox_compatible_signal_dimming.Checked = false;
                }
                else if(read_byte[9] == 13)
                {
                    checkBox_Dim_line.Checked = false;
                    checkBox_Dim_timer.Checked = true;
                    checkBox_compatible_signal_dimming.Checked = true;
                }
                else
                {
                    checkBox_Dim_line.Checked = true;
                    checkBox_Dim_timer.Checked = true;
                    checkBox_compatible_signal_dimming.Checked = false;
                    
                }
                //
                /////软启动开关使能
                if ((read_byte[10] & 0x80) == 0x00)
                {
                    // Bit 7 of byte 10 enables soft start, and the low 7 bits are shown multiplied
                    // by 10: 0x85 gives enabled and "50".
                    checkBox_soft_start.Checked = false;
                }
                else
                {
                    checkBox_soft_start.Checked = true;
                }
                comboBox_soft_start_value.Text = System.Convert.ToString((read_byte[10] & 0x7F) * 10);

                /////调光方向
                if ((read_byte[11] & 0xF0) == 0xB0)
                {
                    // In byte 11, a high nibble of 0xB checks the direction box; a low nibble of 5
                    // picks gear index 0, and any other low nibble picks gear index 1.
                    checkBox_sense_direction.Checked = true;
                }
                else
                {
                    checkBox_sense_direction.Checked = false;
                }
                ///pwm挡位
                if ((read_byte[11] & 0x0F) == 0x05)
                {
                    comboBox_DIM_gear.SelectedIndex = 0;
                }
                else
                {
                    comboBox_DIM_gear.SelectedIndex = 1;
                }

                if ((read_byte[12] & 0x80) == 0x00)
                {
                    // Byte 12 carries the output-off switch in bit 7 and the minimum value in bits
                    // 0-6. The minimum and the off and on values in bytes 13 and 14 fall back to
                    // 10 when above 100, so 120 is shown as 10.
                    checkBox_output_off_enable.Checked = false;
                }
                else
                {
                    checkBox_output_off_enable.Checked = true;
                }
                temp = (byte)(read_byte[12] & 0x7F);
                if (temp > 100)
                {
                    temp = 10;
                }
                textBox_min_value.Text = System.Convert.ToString(temp);// 

                temp = read_byte[13];
                if (temp > 100)
                {
                    temp = 10;
                }
                textBox_off_value.Text = System.Convert.ToString(temp);// 

                temp = read_byte[14];
                if (temp > 100)
                {
                    temp = 10;
                }
                textBox_on_value.Text = System.Convert.ToString(temp);// 

                if ((read_byte[15] & 0x80) != 0x00)///使能自适应开关
                {
                    // With bit 7 of byte 15 set, the reference days come from its low 6 bits and
                    // must lie in 1..15, otherwise 7 is used. The default hour from the low 5 bits
                    // of byte 16 must lie in 1..24, otherwise 1 is used. Each fallback sets error
                    // bit 0x08, and with bit 7 clear neither value is read.
                    checkBox_Enable_Adaptive_duration.Checked = true;
                    temp = (byte)(read_byte[15] & 0x3F);
                    if ((temp < 1)||(temp > 15))
                    {
                        temp = 7;
                        index_write |= 0x08;
                    }
                    numericUpDown_Reference_days.Value = temp;

                    temp = (byte)(read_byte[16] & 0x1F);
                    if ((temp < 1)||(temp > 24))
                    {
                        temp = 1;
                        index_write |= 0x08;
                    }
                    numericUpDown_defualt_H.Value = temp;
                }
                else
                {
                    checkBox_Enable_Adaptive_duration.Checked = false;
                }
                ////如果是定时调光，这里的参数则是定时调光的工步数目，循环，和渐变参数
                if ((read_byte[17] & 0x80) != 0x00)///使能自适应开关
                {
                    // Bit 7 of byte 17 sets the loop box. Its low 7 bits map 0, 1, 2, 5, 10, 20
                    // and 50 to gradual-change indexes 0 to 6; any other value leaves the
                    // selection unchanged.
                    checkBox_circulate.Checked = true;
                }
                else
                {
                    checkBox_circulate.Checked = false;
                }
                temp = (byte)(read_byte[17] & 0x7F);
                if (temp == 0)
                {
                    comboBox_gradual_change.SelectedIndex = 0;
                }
                else if (temp == 1)
                {
                    comboBox_gradual_change.SelectedIndex = 1;
                }
                else if (temp == 2)
                {
                    comboBox_gradual_change.SelectedIndex = 2;
                }
                else if (temp == 5)
                {
                    comboBox_gradual_change.SelectedIndex = 3;
                }
                else if (temp == 10)
                {
                    comboBox_gradual_change.SelectedIndex = 4;
                }
                else if (temp == 20)
                {
                    comboBox_gradual_change.SelectedIndex = 5;
                }
                else if (temp == 50)
                {
                    comboBox_gradual_change.SelectedIndex = 6;
                }
                //
                /////时间调光总步数
                /////时控使能位
                checkBox_time_ctr1.Checked = false;
                // All seven step boxes are cleared first, so after the reply only steps 1 up to
                // the count in byte 18 stay checked.
                checkBox_time_ctr2.Checked = false;
                checkBox_time_ctr3.Checked = false;
                checkBox_time_ctr4.Checked = false;
                checkBox_time_ctr5.Checked = false;
                checkBox_time_ctr6.Checked = false;
                checkBox_time_ctr7.Checked = false;
                ///时间调光模式开启，读出时间调光的参数
                try
                {
                    //
                    if (read_byte[18] >= 1)
                    {
                        // Step n uses byte 19 + 2n for its time and 20 + 2n for its percent. A
                        // time byte with bit 7 clear is read as minutes with hour 0. With bit 7
                        // set, its low 7 bits count 10-minute units: 0x8F gives 15, which is 2 h
                        // 30 min, while 0x2D gives 0 h 45 min.
                        checkBox_time_ctr1.Checked = true;
                        temp = read_byte[21];
                        if ((temp & 0x80) == 0x00)
                        {
                            numericUpDown_time_ctr_H1.Value = 0;
                            numericUpDown_time_ctr_M1.Value = temp;
                        }
                        else
                        {
                            temp &= 0x7F;
                            numericUpDown_time_ctr_H1.Value = (temp / 6);
                            numericUpDown_time_ctr_M1.Value = ((temp % 6) * 10);
                        }
                        numericUpDown_time_ctr_P1.Value = read_byte[22];
                    }
                    //
                    if (read_byte[18] >= 2)
                    {
                        // Each further step repeats the same decoding at the next byte pair and
                        // runs only when byte 18 reaches that step's number.
                        checkBox_time_ctr2.Checked = true;
                        temp = read_byte[23];
                        if ((temp & 0x80) == 0x00)
                        {
                            numericUpDown_time_ctr_H2.Value = 0;
                            numericUpDown_time_ctr_M2.Value = temp;
                        }
                        else
                        {
                            temp &= 0x7F;
                            numericUpDown_time_ctr_H2.Value = (temp / 6);
                            numericUpDown_time_ctr_M2.Value = ((temp % 6) * 10);
                        }
                        numericUpDown_time_ctr_P2.Value = read_byte[24];
                    }
                    //
                    if (read_byte[18] >= 3)
                    {
                        checkBox_time_ctr3.Checked = true;
                        temp = read_byte[25];
                        if ((temp & 0x80) == 0x00)
                        {
                            numericUpDown_time_ctr_H3.Value = 0;
                            numericUpDown_time_ctr_M3.Value = temp;
                        }
                        else
                        {
                            temp &= 0x7F;
                            numericUpDown_time_ctr_H3.Value = (temp / 6);
                            numericUpDown_time_ctr_M3.Value = ((temp % 6) * 10);
                        }
                        numericUpDown_time_ctr_P3.Value = read_byte[26];
                    }
                    //
                    if (read_byte[18] >= 4)
                    {
                        checkBox_time_ctr4.Checked = true;
                        temp = read_byte[27];
                        if ((temp & 0x80) == 0x00)
                        {
                            numericUpDown_time_ctr_H4.Value = 0;
                            numericUpDown_time_ctr_M4.Value = temp;
                        }
                        else
                        {
                            temp &= 0x7F;
                            numericUpDown_time_ctr_H4.Value = (temp / 6);
                            numericUpDown_time_ctr_M4.Value = ((temp % 6) * 10);
                        }
                        numericUpDown_time_ctr_P4.Value = read_byte[28];
                    }
                    //
                    if (read_byte[18] >= 5)
                    {
                        checkBox_time_ctr5.Checked = true;
                        temp = read_byte[29];
                        if ((temp & 0x80) == 0x00)
                        {
                            numericUpDown_time_ctr_H5.Value = 0;
                            numericUpDown_time_ctr_M5.Value = temp;
                        }
                        else
                        {
                            temp &= 0x7F;
                            numericUpDown_time_ctr_H5.Value = (temp / 6);
                            numericUpDown_time_ctr_M5.Value = ((temp % 6) * 10);
                        }
                        numericUpDown_time_ctr_P5.Value = read_byte[30];
                    }
                    //
                    if (read_byte[18] >= 6)
                    {
                        checkBox_time_ctr6.Checked = true;
                        temp = read_byte[31];
                        if ((temp & 0x80) == 0x00)
                        {
                            numericUpDown_time_ctr_H6.Value = 0;
                            numericUpDown_time_ctr_M6.Value = temp;
                        }
                        else
                        {
                            temp &= 0x7F;
                            numericUpDown_time_ctr_H6.Value = (temp / 6);
                            numericUpDown_time_ctr_M6.Value = ((temp % 6) * 10);
                        }
                        numericUpDown_time_ctr_P6.Value = read_byte[32];
                    }
                    //
                    if (read_byte[18] >= 7)
                    {
                        checkBox_time_ctr7.Checked = true;
                        temp = read_byte[33];
                        if ((temp & 0x80) == 0x00)
                        {
                            numericUpDown_time_ctr_H7.Value = 0;
                            numericUpDown_time_ctr_M7.Value = temp;
                        }
                        else
                        {
                            temp &= 0x7F;
                            numericUpDown_time_ctr_H7.Value = (temp / 6);
                            numericUpDown_time_ctr_M7.Value = ((temp % 6) * 10);
                        }
                        numericUpDown_time_ctr_P7.Value = read_byte[34];
                    }

                    if (read_byte[18] > 7)///最大工步总数
                    {
                        // A count above 7 is clamped in read_byte itself, so the compensation
                        // offsets below use 7; flag_read_ok falls back to 0 and error bit 0x04 is
                        // raised.
                        flag_read_ok = 0;
                        read_byte[18] = 7;
                        index_write |= 0x04;
                    }
                    //
                    if (read_byte[19] > 0)
                    {
                        // S0 and P0 come from bytes 19 and 20, and any nonzero S0 checks the
                        // step-0 box.
                        checkBox_time_ctr0.Checked = true;
                    }
                    else
                    {
                        checkBox_time_ctr0.Checked = false;
                    }
                    numericUpDown_time_ctr_S0.Value = read_byte[19];//----****************************
                    numericUpDown_time_ctr_P0.Value = read_byte[20];//----****************************
                    //

                    
                    /////KELVIN补偿指数
                    if (read_byte[23 + (read_byte[18] - 1) * 2] != 31)////----如果最后工步需要补偿 -- 手动补偿
                    {
                        // The byte just after the last step, 23 + (n − 1) × 2, acts as a marker:
                        // 31 means 28 compensation bytes follow as kH, IP pairs. With n = 3 the
                        // marker is byte 27, kH1 is byte 28 and IP14 is byte 55; with n = 0 the
                        // marker is byte 21. Any other marker only clears the box.
                        checkBox_enable_compensate.Checked = false;
                    }
                    else
                    {
                        checkBox_enable_compensate.Checked = true;
                        textBox_kH1.Text = System.Convert.ToString(read_byte[24 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP1.Text = System.Convert.ToString(read_byte[25 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH2.Text = System.Convert.ToString(read_byte[26 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP2.Text = System.Convert.ToString(read_byte[27 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH3.Text = System.Convert.ToString(read_byte[28 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP3.Text = System.Convert.ToString(read_byte[29 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH4.Text = System.Convert.ToString(read_byte[30 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP4.Text = System.Convert.ToString(read_byte[31 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH5.Text = System.Convert.ToString(read_byte[32 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP5.Text = System.Convert.ToString(read_byte[33 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH6.Text = System.Convert.ToString(read_byte[34 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP6.Text = System.Convert.ToString(read_byte[35 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH7.Text = System.Convert.ToString(read_byte[36 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP7.Text = System.Convert.ToString(read_byte[37 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH8.Text = System.Convert.ToString(read_byte[38 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP8.Text = System.Convert.ToString(read_byte[39 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH9.Text = System.Convert.ToString(read_byte[40 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP9.Text = System.Convert.ToString(read_byte[41 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH10.Text = System.Convert.ToString(read_byte[42 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP10.Text = System.Convert.ToString(read_byte[43 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH11.Text = System.Convert.ToString(read_byte[44 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP11.Text = System.Convert.ToString(read_byte[45 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH12.Text = System.Convert.ToString(read_byte[46 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP12.Text = System.Convert.ToString(read_byte[47 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH13.Text = System.Convert.ToString(read_byte[48 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP13.Text = System.Convert.ToString(read_byte[49 + (read_byte[18] - 1) * 2]);//----OK

                        textBox_kH14.Text = System.Convert.ToString(read_byte[50 + (read_byte[18] - 1) * 2]);//----OK
                        textBox_IP14.Text = System.Convert.ToString(read_byte[51 + (read_byte[18] - 1) * 2]);//----OK
                    }
                }
                catch (Exception ex)
                {
                    // An out-of-range control value or index ends the step and compensation
                    // decoding at that point; fields already set stay set.
                    MessageBox.Show(ex.Message+"  read driver param");
                    flag_read_ok = 0;
                }
                //
                flag_send = 0;//----*********************

                
                // flag_send was just cleared, so this decode runs once. Each error bit in
                // index_write then gets its own message box: 0x01 series, 0x02 soft start, 0x04
                // step count, 0x08 adaptive values. The mask is then reset.
                if ((index_write & 0x01) != 0)///配置系列错误
                {
                    if (flag_language == 0)
                    {
                        MessageBox.Show("Driver series is wrong");
                    }
                    else
                    {
                        MessageBox.Show("产品系列错误");
                    }
                }
                if ((index_write & 0x02) != 0)///软启动配置错误
                {
                    if (flag_language == 0)
                    {
                        MessageBox.Show("The param of soft start is wrong");
                    }
                    else
                    {
                        MessageBox.Show("软启动参数错误");
                    }
                }
                if ((index_write & 0x04) != 0)///定时调光工步数超出范围
                {
                    if (flag_language == 0)
                    {
                        MessageBox.Show("The param of Adrapt duration is wrong");
                    }
                    else
                    {
                        MessageBox.Show("错误：定时调光工步数超出范围");
                    }
                }
                if ((index_write & 0x08) != 0)///自适应数据配置错误
                {
                    if (flag_language == 0)
                    {
                        MessageBox.Show("The param of Time DIM is wrong");
                    }
                    else
                    {
                        MessageBox.Show("错误：自适应编程调光参数超出范围");
                    }
                }
                index_write = 0;
            }
            else if (flag_send == 2)///断开
            {
                // flag_send 2 updates the connect controls once. With flag_connect_status above 0,
                // the port box is disabled and the label ends as the connected text for 1 or a
                // failure text for 2; the first "Disconnect" text remains only for other values.
                // With status 0, the port box is enabled and the label ends as a red disconnected
                // text. The form repaints only after the handler returns, so only the last text
                // and colour assigned are seen.
                flag_send = 0;//---**********************
                if (flag_connect_status > 0)
                {
                    if (flag_language == 0)
                    {
                        label_connect_status.Text = "Disconnect";
                    }
                    else
                    {
                        label_connect_status.Text = "断开";
                    }
                    label_connect_status.ForeColor = System.Drawing.Color.Red;
                    comboBox_com.Enabled = false;
                    ///测试看型号获取时序是否变化:连接单片机已读数据
                    if (flag_language == 0)
                    {
                        if (flag_connect_status == 1)
                        {
                            label_connect_status.Text = "Connected";
                            label_connect_status.ForeColor = System.Drawing.Color.Green;
                        }
                        else if (flag_connect_status == 2)
                        {
                            label_connect_status.Text = "Connected,no driver";
                            label_connect_status.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        if (flag_connect_status == 1)
                        {
                            label_connect_status.Text = "连接成功";
                            label_connect_status.ForeColor = System.Drawing.Color.Green;
                        }
                        else if (flag_connect_status == 2)
                        {
                            label_connect_status.Text = "连接失败";
                            label_connect_status.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                }
                else
                {
                    if (flag_language == 0)
                    {
                        label_connect_status.Text = "Connect";
                    }
                    else
                    {
                        label_connect_status.Text = "连接";
                    }
                    label_connect_status.ForeColor = System.Drawing.Color.Green;
                    comboBox_com.Enabled = true;
                    if (flag_language == 0)
                    {
                        label_connect_status.Text = "Disconnected";
                    }
                    else
                    {
                        label_connect_status.Text = "连接失败";
                    }
                    label_connect_status.ForeColor = System.Drawing.Color.Red;
                }
            }
        }
 //-----------------------------
                /////更改文字的闪烁提示
                if (flag_name > 0)
                {
                    // While flag_name is above 0 it counts 50 ticks: at count 25 the flag steps to
                    // its next value, and at 50 both the flag and the count reset. So a value of 1
                    // becomes 2 halfway and 0 at the end.
                    time1_name_count++;
                    if (time1_name_count >= 50)
                    {
                        flag_name = 0;
                        time1_name_count = 0;
                    }
                    else if (time1_name_count == 25)
                    {
                        flag_name++;
                    }
                }
                ///
                if (click_form_flag > 0)
                {
                    // click_form_flag expires 31 ticks after it is raised, when click_form_count
                    // passes 30.
                    click_form_count++;
                    if (click_form_count > 30)
                    {
                        click_form_count = 0;
                        click_form_flag = 0;
                    }
                }
        //---读取配置参数的计数总时间
                time1_count++;
                // time1_count runs on every tick and wraps at read_time_out, which makes
                // read_time_out the timeout period for whatever flag_send says is pending. A
                // request that completes resets time1_count itself, as the checksum path below
                // does.
                if (time1_count >= read_time_out)
                {
                    // The reset comes before the dispatch, so a branch that sets time1_count
                    // itself, such as the exhausted port scan, overrides it.
                    time1_count = 0;
                    //--
                    if (flag_send == 0)///通讯idle
                    {
                    }
                    else if (flag_send == 1)///超时联通失败，检查波特率
                    {
                        
                            // A connection probe got no answer. The port is closed and the scan
                            // moves down com_port from com_num_now to the next index marked 1.
                            // With com_num_now 5 and only com_port[3] marked, COM3 is tried next;
                            // reaching index 0 means no port is left.
                            serialPort1.Close();
                            flag_send = 0;//---**********************
                            while (com_num_now > 0)
                            {
                                // The decrement comes before the test, so the port that just timed
                                // out is not tried again.
                                com_num_now--;
                                if (com_port[com_num_now] == 1)
                                    break;
                            }
                            if (com_num_now > 0)
                            {
                                try
                                {
                                    c_str = "COM" + System.Convert.ToString(com_num_now);
                                    comboBox_com.Text = c_str;
                                    // SerialPort.PortName can only be changed while the port is
                                    // closed, which the Close above ensures.
                                    serialPort1.PortName = String.Copy(c_str);
                                    serialPort1.Open();
                                    if (serialPort1.IsOpen)
                                    {
                                        // One pending line is read and dropped before the probe is
                                        // written, and the timeout for the reply is set to 30
                                        // ticks.
                                        if (serialPort1.BytesToRead > 0)
                                        {
                                            serialPort1.ReadLine();
                                        }
                                        sendbyte[0] = HEAD_BYTE1;//---版本号
                                        //------------
                                        sendbyte[1] = HEAD_BYTE2;
                                        sendbyte[2] = 0xA2;
                                        sendbyte[3] = 0x01;
                                        sendbyte[4] = 0xDD;
                                        sendbyte[5] = 0xDE;
                                        // Only the first six bytes of sendbyte are sent; the rest
                                        // stay zero.
                                        serialPort1.Write(sendbyte, 0, 6);
                                        time1_count = 0;

                                        read_time_out = 0x1E;///一秒
                                    }
                                }
                                catch
                                {

                                }
                                // flag_send goes back to 1 and the receive state resets even when
                                // opening or writing threw, because the empty catch swallows the
                                // exception. The next timeout then tries the next lower marked
                                // port.
                                flag_send = 1;//---**********************
                                read_long = 1;
                                read_num_now = 0;
                                command_byte = 0x02;
                            }
                            else
                            {
                                // No marked port is left. The link is marked down, and flag_send 2
                                // hands the label update to the next 20-tick pass. time1_count
                                // starts at 98, so any read_time_out of 99 or less wraps on the
                                // next tick.
                                flag_connect_status = 0;//---**********************
                                flag_send = 2;//---**********************
                                time1_count = 98;//---**********************

                                ///只有第一次通讯时才弹窗提示窗口
                                if (flag_first_connect > 0)//---**********************
                                {
                                    // The failure text is set here only when flag_first_connect is
                                    // already set; the first exhausted scan only sets the flag.
                                    if (flag_language == 0)
                                    {
                                        label_connect_status.Text = "Disconneted";
                                    }
                                    else
                                    {
                                        label_connect_status.Text = "无数据返回，与编程器连接失败";
                                    }
                                    label_connect_status.ForeColor = System.Drawing.Color.Red;
                                }
                                else///如果不是第一次通讯则不报警，直接记下来这次失败了，串口也关闭就好
                                {
                                    flag_first_connect = 1;//---**********************
                                }
                            }
                        
                    }
                    else if (flag_send == 5)///超时配置失败
                    {
                        // Configure timeouts (5 and 9), download timeouts (13) and read timeouts
                        // (10 and 12) just clear flag_send and report in red; nothing is retried.
                        flag_send = 0;//---**********************
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Time out,Configure failed";
                        }
                        else
                        {
                            label_connect_status.Text = "超时，配置失败";
                        }
                        label_connect_status.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (flag_send == 9)///超时配置失败
                    {
                        flag_send = 0;//---**********************
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Time out,Configure failed";
                        }
                        else
                        {
                            label_connect_status.Text = "超时，配置失败";
                        }
                        label_connect_status.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (flag_send == 13)///超时下载失败
                    {
                        flag_send = 0;//---**********************
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Time out,Down load failed";
                        }
                        else
                        {
                            label_connect_status.Text = "超时，下载失败";
                        }
                        label_connect_status.ForeColor = System.Drawing.Color.Red;
                    }
                    else if ((flag_send == 10) || (flag_send == 12))///超时读取失败
                    {
                        flag_send = 0;//---**********************
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Time out,read failed";
                        }
                        else
                        {
                            label_connect_status.Text = "超时，读取失败";
                        }
                        label_connect_status.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (flag_send == 6)///读参数
                    {
                        // flag_send 6 waits for a programmer reply. Fewer than 20 buffered bytes
                        // counts as a timeout, and that count is shown in textBox_X.
                        bOnLineNum = (byte)serialPort1.BytesToRead;///在线数量
                        if (bOnLineNum < 20)
                        {
                            flag_send = 0;//---**********************
                            textBox_X.Text = System.Convert.ToString(bOnLineNum);//----****************************
                            textBox_file.Text = String_read_driver_test;//----****************************
                            if (flag_language == 0)
                            {
                                label_connect_status.Text = "Time out,read failed";
                            }
                            else
                            {
                                label_connect_status.Text = "超时，读取失败";
                            }
                            label_connect_status.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            // read_num_now restarts at 0 and ends at 4 after the header, which is
                            // the value textBox_X later shows.
                            read_num_now = 0;
                            // ReadByte blocks until a byte arrives, but the 20-byte check above
                            // means the four header bytes are already buffered.
                            temp = (byte)serialPort1.ReadByte();//---版本号
                            read_byte[read_num_now] = temp;
                            read_num_now++;
                            temp = (byte)serialPort1.ReadByte();//---设备ID
                            read_byte[read_num_now] = temp;
                            read_num_now++;
                            temp = (byte)serialPort1.ReadByte();//---设备长度
                            read_byte[read_num_now] = temp;
                            read_num_now++;
                            temp = (byte)serialPort1.ReadByte();//---命令字
                            read_byte[read_num_now] = temp;
                            read_num_now++;
                            // The two head bytes must match and byte 2 must be 0xAD; otherwise the
                            // frame is refused with a message box.
                            if (read_byte[0] == HEAD_BYTE1 && read_byte[1] == HEAD_BYTE2 && read_byte[2] == 0xAD)
                            {
                                // Each accepted header byte is appended in decimal, after a space,
                                // to String_read_driver_test, which the flag_send 7 branch shows.
                                String_read_driver_test += " ";//----****************************
                                String_read_driver_test += System.Convert.ToString(read_byte[0]);//----****************************
                                String_read_driver_test += " ";//----****************************
                                String_read_driver_test += System.Convert.ToString(read_byte[1]);//----****************************
                                String_read_driver_test += " ";//----****************************
                                String_read_driver_test += System.Convert.ToString(read_byte[2]);//----****************************
                                // The payload length must lie in 20..62, that is 0x14..0x3E.
                                if (read_byte[3] < 0x14 || read_byte[3] > 0x3E)
                                {
                                    flag_send = 0;//---**********************
                                    if (flag_language == 0)
                                    {
                                        label_connect_status.Text = "The data length is wrong";
                                    }
                                    else
                                    {
                                        label_connect_status.Text = "数据长度错误";
                                    }
                                    label_connect_status.ForeColor = System.Drawing.Color.Red;
                                }
                                else
                                {
                                    // flag_send is cleared before the payload is read, so a reply
                                    // shorter than its length plus the checksum byte ends the
                                    // request with no message.
                                    flag_send = 0;//---**********************
                                    String_read_driver_test += " ";//----****************************
                                    String_read_driver_test += System.Convert.ToString(read_byte[3]);//----****************************
                                    // read_long is the payload length; the checksum byte sits at
                                    // read_byte[read_long + 4], just after the payload.
                                    read_long = read_byte[3];
                                    bOnLineNum = (byte)serialPort1.BytesToRead;//----****************************
                                    // bOnLineNum is re-read after the header, so it counts only
                                    // the bytes after the four header bytes.
                                    if (bOnLineNum >= (read_long + 1))///说明从机有回复
                                    {
                                        try
                                        {
                                            index_write = 0;
                                            // At most 80 bytes are copied, into read_byte[4..83],
                                            // even if more are buffered.
                                            for (; ((index_write < bOnLineNum) && (index_write < 80)); index_write++)
                                            {
                                                read_byte[index_write + 4] = (byte)serialPort1.ReadByte();
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message+"串口读取1");
                                        }

                                        flag_read_ok = 0;//----****************************
                                        // The checksum is the byte-wrapped sum of the payload plus
                                        // the length. With length 20 and a payload sum of 0x1F3,
                                        // 0xF3 + 0x14 wraps to 0x07, which must equal
                                        // read_byte[24].
                                        sum_calc = 0;
                                        sum_read = read_byte[read_long + 4];
                                        for (index_write = 0; index_write < read_long; index_write++)
                                        {
                                            sum_calc += read_byte[index_write + 4];
                                        }
                                        sum_calc += read_long;
                                        if (sum_calc == sum_read)
                                        {
                                            // On a match time1_count restarts, and flag_read_ok 1
                                            // is tested right away to choose the status text.
                                            flag_read_ok = 1;//----****************************
                                            time1_count = 0;
                                        }
                                        if (flag_read_ok == 1)//----****************************
                                        {
                                            // A valid frame sets flag_send 7, so the next 20-tick
                                            // pass decodes it into the form.
                                            flag_send = 7;
                                            //
                                            if (flag_language == 0)
                                            {
                                                label_connect_status.Text = "Succeed";
                                            }
                                            else
                                            {
                                                label_connect_status.Text = "读取成功";
                                            }
                                            label_connect_status.ForeColor = System.Drawing.Color.Green;
                                        }
                                        else
                                        {
                                            // A checksum mismatch clears flag_read_ok again and
                                            // leaves flag_send at 0, so the request ends with only
                                            // the red status.
                                            flag_read_ok = 0;//----****************************
                                            if (flag_language == 0)
                                            {
                                                label_connect_status.Text = "Data error,read failed";
                                            }
                                            else
                                            {
                                                label_connect_status.Text = "校验错误，读取失败";
                                            }
                                            label_connect_status.ForeColor = System.Drawing.Color.Red;
                                        }

                                    }

                                }

                            }
                            else///不是有效的帧头
                            {
                                // A bad head or command byte ends the request with a message box
                                // instead of a status text.
                                flag_send = 0;//---**********************
                                if (flag_language == 0)
                                {
                                    MessageBox.Show("Data error,read failed");
                                }
                                else
                                {
                                    MessageBox.Show("头字节或者命令字错误，读取失败");
                                }

                            }
                            // One trailing byte is read if any remain.
                            if (serialPort1.BytesToRead > 0) temp = (byte)serialPort1.ReadByte();
                        }
                        // The input buffer is discarded for both the short and the full reply, so
                        // leftover bytes cannot start the next frame.
                        serialPort1.DiscardInBuffer();//----****************************
                    }
                    else if (flag_send == 11)///超时读取型号失败
                    {
                        // A model-read timeout while connecting retries through
                        // send_connect_command as long as com_count_now is above 0. At 0 the port
                        // is closed, the connect controls are re-enabled and a failure box is
                        // shown.
                        if (flag_connect_configure == 0)///连接
                        {
                            if (flag_language == 0)
                            {
                                label_connect_status.Text = "Disconnected";
                            }
                            else
                            {
                                label_connect_status.Text = "未连接";
                            }
                            label_connect_status.ForeColor = System.Drawing.Color.Red;
                            if (com_count_now > 0)
                            {
                                send_connect_command();
                            }
                            else
                            {
                                flag_send = 0;//---**********************
                                //
                                if (serialPort1.IsOpen)
                                {
                                    // The port is closed only when it is open, and the button text
                                    // returns to the connect wording in the current language.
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
                                if (flag_language == 0)
                                {
                                    MessageBox.Show("Connect failed");
                                }
                                else
                                {
                                    MessageBox.Show("连接失败");
                                }
                            }
                        }
                        else
                        {
                            // While configuring, the same timeout only reports that the model
                            // could not be obtained.
                            flag_send = 0;//---**********************
                            if (flag_language == 0)
                            {
                                label_connect_status.Text = "Failed to obtain model ";
                            }
                            else
                            {
                                label_connect_status.Text = "超时，获取型号失败";
                            }
                            label_connect_status.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                    else if (flag_send > 15)///
                    {
                        // Any flag_send above 15 is reset. The values 2, 3, 4, 7, 8, 14 and 15
                        // pass through this chain untouched.
                        flag_send = 0;//---**********************
                    }

                }
        }
    }
}

/*
 * Reads a fixed-length binary configuration record from a file into the programmer window's
 * controls and fields, then redraws the dimming-curve preview from what was loaded. The import
 * button opens a file dialog. On confirmation, openFileDialog1_FileOk passes the path to
 * Importparam with alerts on. Importparam checks length, header and checksum before it touches any
 * control, and returns false only on total failure. On success, or partial success, the handler
 * calls Saveparam. Update_dim_curve then runs in every case, reading back the min, off and on text
 * boxes that the import has just filled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO.Ports;
using System.IO;

namespace WindowsApplication2
{
    public partial class Window_LED_Programer : Form
    {
        /// <summary>
        /// Applies each byte offset of the record to a control or field in a fixed order,
        /// downgrading a status as it goes. flag_alarm equal to 1 enables the per-error and final
        /// message boxes; any other value keeps the import silent, except that an exception message
        /// is always shown. Returns false only when nothing was applied or an exception interrupted
        /// the import. A partial result (status 2) still returns true.
        /// </summary>
        public bool Importparam( string str_buf , byte  flag_alarm )
        {
            // ReadBytes later returns a new array that replaces this one, so its length of 128 has
            // no effect on the offsets read below.
            byte[] r_buf = new byte[128];
            byte i, r_sum, total_len, u;
            // The three 16-bit values are widened to float before being stored in the float fields
            // sj_I, sj_U and sj_P.
            float val_Iset = 0, val_Umin = 0, val_Isht = 0;
            ushort val_Iset_int = 0;
            ushort val_Umin_int = 0;
            ushort val_Isht_int = 0;
            // Import status. 1 means every field was accepted. 2 means the file was applied but
            // some field was out of range, replaced by a default or rejected by
            // check_GSBC_param. 0 means nothing valid was read or an exception occurred. The
            // method returns false only for 0.
            u = 1;

            // A missing file skips all reading and goes straight to status 0 and the optional "not
            // exist" alert.
            if (File.Exists(str_buf))
            {
                float tmpval;
                ushort tempP;

                FileStream fs_r = new FileStream(str_buf, FileMode.Open, FileAccess.Read);
                //创建二进制读取器
                BinaryReader br_r = new BinaryReader(fs_r);

                // Everything from the length check to the last field sits in one try. An exception
                // at any offset (for example, a control rejecting a value) leaves the earlier
                // fields applied and turns the status into 0.
                try//异常处理
                {
                    // Only the comparison on the next line uses the real stream length; this byte
                    // value is overwritten before it is read.
                    total_len = (byte)(fs_r.Length);
                    // A file shorter than SAVE_LENTH_MAX is rejected outright. A longer file is
                    // accepted, but only its first SAVE_LENTH_MAX bytes are read.
                    if (fs_r.Length >= SAVE_LENTH_MAX)
                    {
                        r_buf = br_r.ReadBytes(SAVE_LENTH_MAX);

                        // The first two bytes act as a fixed header, 0x00 then 0x11. Any other
                        // pair is reported as a header error with status 0.
                        if (r_buf[0] == 0 && r_buf[1] == 0x11)
                        {
                            // total_len is reused as a one-byte accumulator, so the sum wraps
                            // modulo 256. If bytes 0 to SAVE_LENTH_MAX-2 add up to 0x2A5, the
                            // accumulator ends at 0xA5, and the last byte of the record must be
                            // 0xA5.
                            total_len = 0;//开始计算校验和
                            for (i = 0; i < (SAVE_LENTH_MAX - 1); i++)
                            {
                                total_len += r_buf[i];
                            }
                            // Only when the checksum matches are any controls changed; a mismatch
                            // leaves the whole form untouched.
                            if (total_len == r_buf[SAVE_LENTH_MAX - 1])
                            {
                                //配置文件有效 开始读参数

                                //中英置换
                                if (r_buf[2] == 1)
                                {
                                    // Byte 2 equal to 1 selects language 1 and any other value
                                    // language 0. Because this runs first, every later alert in
                                    // this call, including the final summary, uses the file's
                                    // language.
                                    flag_language = 1;
                                }
                                else
                                {
                                    flag_language = 0;
                                }
                                // Refreshes control texts for the language just chosen, before
                                // series and model names are written into the combo boxes.
                                show_language();

                                // Byte 3 is the series index and must be below series_count. If it
                                // is not, the series and model fields keep their previous values
                                // and the status becomes 2.
                                if (r_buf[3] < series_count)
                                {
                                    selected_series = r_buf[3];
                                    // The model is reset to 0 before byte 4 is checked, so an
                                    // out-of-range model byte still leaves a defined model index.
                                    selected_model = 0;
                                    comboBox_series.Text = series_buf[selected_series];
                                    comboBox_series.SelectedIndex = selected_series;

                                    // Byte 4 is the model index within the chosen series. It must
                                    // be below that series' model_count.
                                    if (r_buf[4] < model_count[selected_series])
                                    {
                                        selected_model = r_buf[4];
                                        comboBox_model.Text = model_buf[selected_series, selected_model];
                                        comboBox_model.SelectedIndex = selected_model;
                                        // The rated values come from per-series, per-model tables.
                                        // The modulo keeps both indices inside the table
                                        // dimensions MAXSERIES and MAXMODEL.
                                        ed_P = max_P_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
                                        ed_U = max_U_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
                                        ed_I = max_I_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
                                        zx_U = min_U_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
                                        // This default current text is replaced later in this
                                        // method by the stored value from bytes 8 and 9.
                                        textBox_Max_I.Text = Convert.ToString(def_I_buf[selected_series % MAXSERIES, selected_model % MAXMODEL]);
                                    }
                                    else//该系列下 无型号
                                    {
                                        // When the model byte is out of range, the rated current,
                                        // voltage and power are zeroed rather than left from the
                                        // previous model, and the status drops to 2.
                                        ed_I = 0;
                                        ed_U = 0;
                                        ed_P = 0;
                                        textBox_Max_I.Text = "0";
                                        
                                        if (flag_alarm == 1)  
                                        {
                                            if (flag_language == 0)
                                            {
                                                MessageBox.Show("No model");
                                            }
                                            else
                                            {
                                                MessageBox.Show("该系列无型号");
                                            }
                                        }
                                        u = 2;
                                    }


                                    // Builds a summary from the rated values, for example "I:2A
                                    // U:48V  P:96W". When the series byte was rejected, this line
                                    // is skipped and the previous summary stays.
                                    label_text_IUP.Text = "I:" + Convert.ToString(ed_I) + "A  U:" + Convert.ToString(ed_U) + "V  P:" + Convert.ToString(ed_P) + "W";
                                }
                                else
                                {
                                    if (flag_alarm == 1)
                                    {
                                        if (flag_language == 0)
                                        {
                                            MessageBox.Show("No this series");
                                        }
                                        else
                                        {
                                            MessageBox.Show("没有指定的产品系列");
                                        }
                                    }
                                    // An unknown series is not fatal: the remaining fields are
                                    // still imported, and the method still returns true.
                                    u = 2;
                                }

                                // Byte 5 picks the dimming mode. 0 checks both line and timer, 1
                                // checks line only, and any other value checks timer only. Byte 44
                                // below can override this choice.
                                if (r_buf[5] == 0)
                                {
                                    checkBox_Dim_line.Checked = true;
                                    checkBox_Dim_timer.Checked = true;

                                }
                                else if (r_buf[5] == 1)
                                {
                                    checkBox_Dim_line.Checked = true;
                                    checkBox_Dim_timer.Checked = false;
                                }
                                else
                                {

                                    checkBox_Dim_line.Checked = false;
                                    checkBox_Dim_timer.Checked = true;

                                }

                                // Byte 6 is a strict flag: only the value 1 enables soft start,
                                // and 2 or 255 disable it.
                                if (r_buf[6] == 1)
                                {
                                    checkBox_soft_start.Checked = true;
                                }
                                else
                                {
                                    checkBox_soft_start.Checked = false;
                                }

                                // An out-of-range soft-start index falls back to entry 1 rather
                                // than 0, unlike the other combo boxes below.
                                if (r_buf[7] < SOFT_START_VALUE_MAX)
                                {
                                    comboBox_soft_start_value.SelectedIndex = r_buf[7];
                                }
                                else
                                {
                                    comboBox_soft_start_value.SelectedIndex = 1;
                                    u = 2;
                                }

                                // Bytes 8 to 13 hold three big-endian 16-bit values, high byte
                                // first. For example, 0x01 followed by 0xF4 gives 500.
                                val_Iset_int = (ushort)((r_buf[8] << 8) & 0xff00 | (r_buf[9] & 0xff));
                                val_Umin_int = (ushort)((r_buf[10] << 8) & 0xff00 | (r_buf[11] & 0xff));
                                val_Isht_int = (ushort)((r_buf[12] << 8) & 0xff00 | (r_buf[13] & 0xff));

                                val_Iset = val_Iset_int;
                                val_Umin = val_Umin_int;
                                val_Isht = val_Isht_int;

                                // The stored values go into the sj_ fields as well as the text
                                // boxes, so other code reading sj_I, sj_U or sj_P sees the
                                // imported numbers without reparsing the text.
                                sj_I = val_Iset;
                                sj_U = val_Umin;
                                sj_P = val_Isht;

                                textBox_Max_I.Text = Convert.ToString(sj_I);
                                textBox_Max_U.Text = Convert.ToString(sj_U);
                                textBox_Max_P.Text = Convert.ToString(sj_P);

                                // Bytes 14 and 15, like byte 6, count as set only when they equal
                                // exactly 1.
                                if (r_buf[14] == 1)
                                {
                                    checkBox_sense_direction.Checked = true;
                                }
                                else
                                {
                                    checkBox_sense_direction.Checked = false;
                                }

                                if (r_buf[15] == 1)
                                {
                                    checkBox_output_off_enable.Checked = true;
                                }
                                else
                                {
                                    checkBox_output_off_enable.Checked = false;
                                }

                                // Bytes 16 to 20 are combo-box indices, each checked against its
                                // own maximum. An index out of range selects entry 0 and
                                // downgrades the status to 2.
                                if (r_buf[16] < DIM_GEAR_MAX)
                                {
                                    comboBox_DIM_gear.SelectedIndex = r_buf[16];
                                }
                                else
                                {
                                    comboBox_DIM_gear.SelectedIndex = 0;
                                    u = 2;

                                }

                                //从PWMRATE 字节开始 开始设置组合框
                                if (r_buf[17] < PWM_RATE_MAX)
                                {
                                    comboBox_PWM_rate.SelectedIndex = r_buf[17];
                                }
                                else
                                {
                                    comboBox_PWM_rate.SelectedIndex = 0;
                                    u = 2;
                                }


                                if (r_buf[18] < RESISTANCE_GEAR_MAX)
                                {
                                    comboBox_resistance_gear.SelectedIndex = r_buf[18];
                                }
                                else
                                {
                                    comboBox_resistance_gear.SelectedIndex = 0;
                                    u = 2;
                                }


                                if (r_buf[19] < OFF_VALUE_MAX)
                                {

                                    comboBox_off_value.SelectedIndex = r_buf[19];
                                }
                                else
                                {
                                    comboBox_off_value.SelectedIndex = 0;
                                    u = 2;

                                }

                                if (r_buf[20] < ON_VALUE_MAX)
                                {
                                    comboBox_on_value.SelectedIndex = r_buf[20];
                                }
                                else
                                {
                                    comboBox_on_value.SelectedIndex = 0;
                                    u = 2;

                                }

                                // Byte 21 is a bit mask in which bit n drives checkBox_time_ctr n.
                                // For example, 0x05 checks ctr0 and ctr2 and clears the other six.
                                r_sum = r_buf[21];

                                if ((r_sum & 0x01) == 0)
                                {
                                    checkBox_time_ctr0.Checked = false;
                                }
                                else
                                {
                                    checkBox_time_ctr0.Checked = true;
                                }


                                if ((r_sum & 0x02) == 0)
                                {
                                    checkBox_time_ctr1.Checked = false;
                                }
                                else
                                {
                                    checkBox_time_ctr1.Checked = true;
                                }

                                if ((r_sum & 0x04) == 0)
                                {
                                    checkBox_time_ctr2.Checked = false;
                                }
                                else
                                {
                                    checkBox_time_ctr2.Checked = true;
                                }

                                if ((r_sum & 0x08) == 0)
                                {
                                    checkBox_time_ctr3.Checked = false;
                                }
                                else
                                {
                                    checkBox_time_ctr3.Checked = true;
                                }


                                if ((r_sum & 0x10) == 0)
                                {
                                    checkBox_time_ctr4.Checked = false;
                                }
                                else
                                {
                                    checkBox_time_ctr4.Checked = true;
                                }

                                if ((r_sum & 0x20) == 0)
                                {
                                    checkBox_time_ctr5.Checked = false;
                                }
                                else
                                {
                                    checkBox_time_ctr5.Checked = true;
                                }

                                if ((r_sum & 0x40) == 0)
                                {
                                    checkBox_time_ctr6.Checked = false;
                                }
                                else
                                {
                                    checkBox_time_ctr6.Checked = true;
                                }

                                if ((r_sum & 0x80) == 0)
                                {
                                    checkBox_time_ctr7.Checked = false;
                                }
                                else
                                {
                                    checkBox_time_ctr7.Checked = true;
                                }

                                // Bytes 22 to 42 fill seven hour, seven minute and seven P
                                // spinners in that order. A spinner rejects a byte outside its
                                // Minimum to Maximum range by throwing, which ends the import
                                // through the catch below.
                                numericUpDown_time_ctr_H1.Value = r_buf[22];
                                numericUpDown_time_ctr_H2.Value = r_buf[23];
                                numericUpDown_time_ctr_H3.Value = r_buf[24];
                                numericUpDown_time_ctr_H4.Value = r_buf[25];
                                numericUpDown_time_ctr_H5.Value = r_buf[26];
                                numericUpDown_time_ctr_H6.Value = r_buf[27];
                                numericUpDown_time_ctr_H7.Value = r_buf[28];

                                numericUpDown_time_ctr_M1.Value = r_buf[29];
                                numericUpDown_time_ctr_M2.Value = r_buf[30];
                                numericUpDown_time_ctr_M3.Value = r_buf[31];
                                numericUpDown_time_ctr_M4.Value = r_buf[32];
                                numericUpDown_time_ctr_M5.Value = r_buf[33];
                                numericUpDown_time_ctr_M6.Value = r_buf[34];
                                numericUpDown_time_ctr_M7.Value = r_buf[35];

                                numericUpDown_time_ctr_P1.Value = r_buf[36];
                                numericUpDown_time_ctr_P2.Value = r_buf[37];
                                numericUpDown_time_ctr_P3.Value = r_buf[38];
                                numericUpDown_time_ctr_P4.Value = r_buf[39];
                                numericUpDown_time_ctr_P5.Value = r_buf[40];
                                numericUpDown_time_ctr_P6.Value = r_buf[41];
                                numericUpDown_time_ctr_P7.Value = r_buf[42];




                                // Byte 43 uses a zero or non-zero test, unlike the equals-1 flags
                                // above.
                                if (r_buf[43] == 0)
                                {
                                    checkBox_circulate.Checked = false;
                                }
                                else
                                {
                                    checkBox_circulate.Checked = true;
                                }

                                if (r_buf[44] == 0)
                                {

                                    checkBox_compatible_signal_dimming.Checked = false;

                                }
                                else
                                {
                                    // Any non-zero byte 44 forces timer control on and line
                                    // control off. Because it runs after byte 5 was applied, it
                                    // overrides that mode choice.
                                    checkBox_compatible_signal_dimming.Checked = true;
                                    checkBox_Dim_timer.Checked = true;//choose timer control
                                    checkBox_Dim_line.Checked = false;
                                }


                                if (r_buf[45] < GRADUAL_CHANGE_MAX)
                                {

                                    comboBox_gradual_change.SelectedIndex = r_buf[45];
                                }
                                else
                                {
                                    // An out-of-range gradual-change index falls back to entry 4.
                                    comboBox_gradual_change.SelectedIndex = 4;
                                    u = 2;
                                }




                                // Bytes 46 and 47 are written as indices without a range check
                                // here. An index the combo box does not have throws and ends the
                                // import through the catch.
                                comboBox_initial_grade.SelectedIndex = r_buf[46];
                                comboBox_retention_time.SelectedIndex = r_buf[47];

                                if (r_buf[48] == 0)
                                {
                                    checkBox_enable_protection.Checked = false;
                                }
                                else
                                {
                                    checkBox_enable_protection.Checked = true;

                                }

                                // Bytes 49 to 52 are shown as plain decimal numbers, from 0 to
                                // 255.
                                textBox_du.Text = Convert.ToString(r_buf[49]);
                                textBox_off_output.Text = Convert.ToString(r_buf[50]);
                                textBox_protect_output1.Text = Convert.ToString(r_buf[51]);
                                textBox_protect_V.Text = Convert.ToString(r_buf[52]);

                                // Byte 53 is treated as a percentage and clamped, so 150 is shown
                                // as 100. The clamp does not change the status.
                                if (r_buf[53] > 100)
                                {
                                    r_buf[53] = 100;
                                }
                                textBox_protect_output2.Text = Convert.ToString(r_buf[53]);



                                // The low three bits of byte 54 drive three checkboxes: bit 0 for
                                // compensation, bit 1 for the DVCC update and bit 2 for DVCC
                                // enable.
                                if (((r_buf[54]) & 0x01) == 0)
                                {
                                    checkBox_enable_compensate.Checked = false;
                                }
                                else
                                {
                                    checkBox_enable_compensate.Checked = true;
                                }

                                if (((r_buf[54]) & 0x02) == 0)
                                {
                                    checkBox_update_DVCC.Checked = false;
                                }
                                else
                                {
                                    checkBox_update_DVCC.Checked = true;
                                }

                                if (((r_buf[54]) & 0x04) == 0)
                                {
                                    checkBox_enable_DVCC.Checked = false;
                                }
                                else
                                {
                                    checkBox_enable_DVCC.Checked = true;

                                }

                                // Bytes 88 and 89 are another big-endian 16-bit value, read out of
                                // offset order before the IP and kH blocks.
                                tempP = (ushort)(((r_buf[88] << 8) & 0xff00) | (r_buf[89] & 0xff));

                                tmpval = tempP;

                                // I_set keeps the float value, and the text box shows it as a
                                // whole number.
                                I_set = tmpval;
                                textBox_Set100_I.Text = Convert.ToString((ushort)tmpval);



                                // Bytes 55 to 68 fill textBox_IP1 to textBox_IP14, one byte per
                                // box, in ascending order.
                                textBox_IP1.Text = Convert.ToString((r_buf[55])); textBox_IP2.Text = Convert.ToString((r_buf[56])); textBox_IP3.Text = Convert.ToString((r_buf[57])); textBox_IP4.Text = Convert.ToString((r_buf[58]));
                                textBox_IP5.Text = Convert.ToString((r_buf[59])); textBox_IP6.Text = Convert.ToString((r_buf[60])); textBox_IP7.Text = Convert.ToString((r_buf[61])); textBox_IP8.Text = Convert.ToString((r_buf[62]));
                                textBox_IP9.Text = Convert.ToString((r_buf[63])); textBox_IP10.Text = Convert.ToString((r_buf[64])); textBox_IP11.Text = Convert.ToString((r_buf[65])); textBox_IP12.Text = Convert.ToString((r_buf[66]));
                                textBox_IP13.Text = Convert.ToString((r_buf[67])); textBox_IP14.Text = Convert.ToString((r_buf[68]));


                                // Bytes 69 to 82 fill textBox_kH1 to textBox_kH14 in the same way.
                                textBox_kH1.Text = Convert.ToString((r_buf[69])); textBox_kH2.Text = Convert.ToString((r_buf[70])); textBox_kH3.Text = Convert.ToString((r_buf[71])); textBox_kH4.Text = Convert.ToString((r_buf[72]));
                                textBox_kH5.Text = Convert.ToString((r_buf[73])); textBox_kH6.Text = Convert.ToString((r_buf[74])); textBox_kH7.Text = Convert.ToString((r_buf[75])); textBox_kH8.Text = Convert.ToString((r_buf[76]));
                                textBox_kH9.Text = Convert.ToString((r_buf[77])); textBox_kH10.Text = Convert.ToString((r_buf[78])); textBox_kH11.Text = Convert.ToString((r_buf[79])); textBox_kH12.Text = Convert.ToString((r_buf[80]));
                                textBox_kH13.Text = Convert.ToString((r_buf[81])); textBox_kH14.Text = Convert.ToString((r_buf[82]));

                                // Called only after the IP and kH boxes hold the file's values. A
                                // false result only lowers the status to 2; it does not stop the
                                // import.
                                if (check_GSBC_param(true) == false)
                                    u = 2;


                                // Bytes 83 to 85 fill the off, on and min percentage boxes.
                                // Update_dim_curve later parses these same boxes with
                                // Convert.ToByte.
                                textBox_off_value.Text = Convert.ToString(r_buf[83]);
                                textBox_on_value.Text = Convert.ToString(r_buf[84]);
                                textBox_min_value.Text = Convert.ToString(r_buf[85]);


                                // Bytes 86 and 87 feed two more spinners, subject to the same
                                // range rule as the other time spinners.
                                numericUpDown_time_ctr_S0.Value = r_buf[86];
                                numericUpDown_time_ctr_P0.Value = r_buf[87];



                                // The value in byte 92 is accepted only from 50 to 120. Anything
                                // else, such as 130 or 0, is replaced by 90 without changing the
                                // status.
                                Value_OTP = r_buf[92];
                                if (Value_OTP > 120 || Value_OTP < 50)
                                {
                                    Value_OTP = 90;
                                }
                                textBox_OTP.Text = Convert.ToString(Value_OTP);




                                // Byte 93 is a mask of eight update flags, bit 0 through bit 7,
                                // each mapped to one checkbox in the order below.
                                r_sum = (r_buf[93]);//读入自定义更改项
                                if ((r_sum & 0x01) == 0)
                                {
                                    checkBox_update_current_settings.Checked = false;
                                }
                                else
                                {
                                    checkBox_update_current_settings.Checked = true;
                                }

                                if ((r_sum & 0x02) == 0)
                                {
                                    checkBox_update_min_current.Checked = false;
                                }
                                else
                                {
                                    checkBox_update_min_current.Checked = true;
                                }

                                if ((r_sum & 0x04) == 0)
                                {
                                    checkBox_update_cut_off_settings.Checked = false;
                                }
                                else
                                {
                                    checkBox_update_cut_off_settings.Checked = true;
                                }

                                if ((r_sum & 0x08) == 0)
                                {
                                    checkBox_update_OTP_value.Checked = false;
                                }
                                else
                                {
                                    checkBox_update_OTP_value.Checked = true;
                                }


                                if ((r_sum & 0x10) == 0)
                                {
                                    checkBox_update_dimming_vol.Checked = false;
                                }
                                else
                                {
                                    checkBox_update_dimming_vol.Checked = true;
                                }

                                if ((r_sum & 0x20) == 0)
                                {
                                    checkBox_update_xx_compensate.Checked = false;
                                }
                                else
                                {
                                    checkBox_update_xx_compensate.Checked = true;
                                }
                                if ((r_sum & 0x40) == 0)
                                {
                                    checkBox_update_up_pull.Checked = false;
                                }
                                else
                                {
                                    checkBox_update_up_pull.Checked = true;
                                }

                                if ((r_sum & 0x80) == 0)
                                {
                                    checkBox_update_dimming_mode.Checked = false;
                                }
                                else
                                {
                                    checkBox_update_dimming_mode.Checked = true;
                                }


                                // The low two bits of byte 94 select one of four dimming-voltage
                                // entries, 0 to 3. Bit 2 is not read, and bits 3 to 7 drive the
                                // checkboxes below.
                                comboBox_dimming_vol.SelectedIndex = r_buf[94] & 0x03;
                                r_sum = r_buf[94];
                                if ((r_sum & 0x08) == 0)
                                {
                                    checkBox_enable_xx_compensate.Checked = false;
                                }
                                else
                                {
                                    checkBox_enable_xx_compensate.Checked = true;
                                }

                                if ((r_sum & 0x10) == 0)
                                {
                                    checkBox_enable_opposite.Checked = false;
                                }
                                else
                                {
                                    checkBox_enable_opposite.Checked = true;
                                }

                                               
                                if ((r_sum & 0x20) == 0)
                                {
                                    checkBox_enable_up_pull.Checked = false;
                                }
                                else
                                {
                                    checkBox_enable_up_pull.Checked = true;
                                }

                                if ((r_sum & 0x40) == 0)
                                {
                                    checkBox_update_time_dimming.Checked = false;
                                }
                                else
                                {
                                    checkBox_update_time_dimming.Checked = true;
                                }

                                if ((r_sum & 0x80) == 0)
                                {
                                    checkBox_set_compensate.Checked = false;
                                }
                                else
                                {
                                    checkBox_set_compensate.Checked = true;
                                }










                                // Bytes 95 to 101 are read only when bAdaptEnable is set.
                                // Otherwise the matching controls keep their current values.
                                if (bAdaptEnable)
                                {
                                    r_sum = r_buf[95];
                                    numericUpDown1_adaptRefDay.Value = r_sum;

                                    r_sum = r_buf[96];
                                    // Only the values 1 and 0 in byte 96 are acted on. Any other
                                    // value leaves both set_timeData and the checkbox as they
                                    // were.
                                    if (r_sum == 1)
                                    {
                                        set_timeData(1, 2);
                                        checkBox_enable__middnight.Checked = true;
                                    }
                                    else if (r_sum == 0)
                                    {
                                        set_timeData(0, 0);
                                        checkBox_enable__middnight.Checked = false;
                                    }

                                    r_sum = r_buf[97];
                                    numericUpDown_refDay2.Value = r_sum;

                                    // The hour is zero-padded to two digits. Minutes are written
                                    // as "00" when zero and otherwise unpadded, so hour 7 and
                                    // minute 30 give "07:30".
                                    MiddHour = r_buf[98];
                                    MiddMinu = r_buf[99];
                                    comboBox_MiddTime.Text = "";
                                    if (MiddHour < 10)
                                    {
                                        comboBox_MiddTime.Text += "0" + Convert.ToString(MiddHour) + ":";
                                    }
                                    else
                                    {
                                        comboBox_MiddTime.Text += Convert.ToString(MiddHour) + ":";
                                    }
                                    if (MiddMinu == 0)
                                        comboBox_MiddTime.Text += "00";
                                    else
                                        comboBox_MiddTime.Text += Convert.ToString(MiddMinu);

                                    // The start hour is not padded, so 7 shows as "7". The minute
                                    // is shown as "00" when zero.
                                    StartHour = r_buf[100];
                                    StartMinu = r_buf[101];
                                    comboBox_initrailTime_Hour.Text = Convert.ToString(StartHour);
                                    if (StartMinu == 0)
                                        comboBox_initrailTime_Minute.Text = "00";
                                    else
                                        comboBox_initrailTime_Minute.Text = Convert.ToString(StartMinu);
                                }

                                



                            }
                            else
                            {
                                if (flag_alarm == 1)
                                {
                                    if (flag_language == 0)
                                    {
                                        MessageBox.Show("File error");

                                    }
                                    else
                                    {
                                        MessageBox.Show("文件校验错误");
                                    }
                                }
                                // A checksum mismatch is fatal: status 0, and no field has been
                                // applied.
                                u = 0;
                            }
                        }
                        else
                        {
                            if (flag_alarm == 1)
                            {
                                if (flag_language == 0)
                                {
                                    MessageBox.Show("File error");

                                }
                                else
                                {
                                    MessageBox.Show("文件头字节错误");
                                }
                            }
                            // A wrong header is also fatal and is detected before the checksum is
                            // computed.
                            u = 0;
                        }
                    }
                    else
                    {
                        if (flag_alarm == 1)
                        {
                            if (flag_language == 0)
                            {
                                MessageBox.Show("File error");

                            }
                            else
                            {
                                MessageBox.Show("文件长度错误");
                            }
                        }
                        // A short file fails before any bytes are read.
                        u = 0;
                    }

                }
                catch (Exception ex)
                {
                    //提示错误信息
                    MessageBox.Show(ex.Message);
                    // The exception text is shown even when flag_alarm is not 1, and the final
                    // summary below then reports failure.
                    u = 0;
                }

                //关闭文件  FileStream 用完后必须关闭以释放资源
                br_r.Close();
                // Both closes run after the try/catch, so the file is released whether the import
                // succeeded, failed a check or threw.
                fs_r.Close();
            }
            else
            {
                if (flag_alarm == 1)
                {
                    if (flag_language == 0)
                    {
                        MessageBox.Show("File not exist");
                    }
                    else
                    {
                        MessageBox.Show("文件不存在");
                    }
                }
                // A missing file gives status 0, like the other fatal paths.
                u = 0;
            }

            // The final summary is shown once and only when flag_alarm is 1. Its language follows
            // flag_language, which may have just been set from the file.
            if (flag_alarm == 1)
            {
                if (flag_language == 0)
                {
                    if (u == 1)
                    {
                        MessageBox.Show("Import success");
                    }
                    else if (u == 2)
                    {
                        MessageBox.Show("Import finish");
                    }
                    else if (u == 0)
                    {
                        MessageBox.Show("Import fail");
                    }
                }
                else
                {
                    if (u == 1)
                    {
                        MessageBox.Show("导入成功");
                    }
                    else if (u == 2)
                    {
                        MessageBox.Show("导入完成");
                    }
                    else if (u == 0)
                    {
                        MessageBox.Show("导入失败");
                    }
                }
            }

            // Both 1 and 2 count as success for the caller, so partially defaulted files are still
            // accepted.
            if (u == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Stores the chosen path in the str_buf field and shows it in textBox_file, then imports
        /// with alerts enabled.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            str_buf = openFileDialog1.FileName;
            textBox_file.Text = str_buf;

            if (Importparam(str_buf,1))
            {
                // Runs only when Importparam returns true, so a file with defaulted fields (status
                // 2) is still saved to str_file_default_param.
                Saveparam(str_file_default_param);
            }

            // Runs whether or not the import succeeded, so the preview always matches whatever the
            // min, off and on boxes now hold.
            Update_dim_curve();
        }

        /// <summary>
        /// Limits the dialog to .bin files and opens it. The dialog result is not checked here;
        /// loading the chosen file is left to openFileDialog1_FileOk.
        /// </summary>
        private void button_import_configure_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "BIN file(*.bin)|*.bin";
            openFileDialog1.ShowDialog();
        }

        /// <summary>
        /// Picks one of five curve images and fills the curve labels with voltages derived from the
        /// full-scale voltage and the min, off and on percentages. It expects the three percentage
        /// text boxes to hold whole numbers from 0 to 255, and it writes the parsed bytes into
        /// P_min_value, P_off_value and P_on_value.
        /// </summary>
        public void Update_dim_curve() 
        {
            float d = 0, p_min = 0, p_off = 0, p_on = 0;

            // The full-scale voltage d is chosen by exact match on the combo text. If none of the
            // four texts matches, d stays 0 and every derived voltage becomes 0.
            if (comboBox_dimming_vol.Text == "0--10V")
            {
                label_dim_curve6.Text = "10";
                d = 10;
            }else if (comboBox_dimming_vol.Text == "0--9V")
            {
                label_dim_curve6.Text = "9";
                d = 9;
            }
            else if (comboBox_dimming_vol.Text == "0--5V")
            {
                label_dim_curve6.Text = "5";
                d = 5;
            }
            else if (comboBox_dimming_vol.Text == "0--3.3V")
            {
                label_dim_curve6.Text = "3.3";
                d = 3.3f;
            }

            P_min_value = Convert.ToByte(textBox_min_value.Text);
            P_off_value = Convert.ToByte(textBox_off_value.Text);
            P_on_value = Convert.ToByte(textBox_on_value.Text);

            // Converts a percentage to volts and truncates it to two decimals. With d = 10 and
            // 15%, the result is 1.5. With d = 3.3 and 33%, 1.089 becomes 108.9, truncates to 108
            // and ends as 1.08.
            p_min = (float)((uint)((d * P_min_value / 100f) * 100f) / 100f);
            p_off = (float)((uint)((d * P_off_value / 100f) * 100f) / 100f);
            p_on = (float)((uint)((d * P_on_value / 100f) * 100f) / 100f);

            // With output-off disabled, only the min level matters, and the simplest curve is
            // drawn. With it enabled, the relative order of min, on and off selects one of four
            // images.
            if (checkBox_output_off_enable.Checked)
            {
                // Case min above on, for example min 30, on 20, off 10. Curve 7 is drawn, and
                // labels 5, 8 and 9 show the min, off and on voltages.
                if (P_min_value > P_on_value)
                {
                    pictureBox_dim_curve.Image = Properties.Resources.Dim_curve7;

                    label_dim_curve5.Visible = true;
                    label_dim_curve8.Visible = true;
                    label_dim_curve9.Visible = true;
                    label_dim_curve10.Visible = false;

                    label_dim_curve3.Text = textBox_min_value.Text + "%";
                    // These tenths-style texts are replaced two lines later by the computed
                    // voltages, so only the voltage values end up visible.
                    label_dim_curve5.Text = Convert.ToString(P_min_value / 10) + "." + Convert.ToString(P_min_value % 10);
                    label_dim_curve8.Text = Convert.ToString(P_off_value / 10) + "." + Convert.ToString(P_off_value % 10);
                    label_dim_curve9.Text = Convert.ToString(P_on_value / 10) + "." + Convert.ToString(P_on_value % 10);

                    label_dim_curve5.Text = Convert.ToString(p_min);
                    label_dim_curve8.Text = Convert.ToString(p_off);
                    label_dim_curve9.Text = Convert.ToString(p_on);
                }
                else if (P_min_value == P_on_value)
                {
                    // Case min equal to on. Curve 10 is drawn, and the on label 9 is hidden
                    // because it would repeat the min value.
                    pictureBox_dim_curve.Image = Properties.Resources.Dim_curve10;

                    label_dim_curve5.Visible = true;
                    label_dim_curve8.Visible = true;
                    label_dim_curve9.Visible = false;
                    label_dim_curve10.Visible = false;

                    label_dim_curve3.Text = textBox_min_value.Text + "%";
                    label_dim_curve5.Text = Convert.ToString(P_min_value / 10) + "." + Convert.ToString(P_min_value % 10);
                    label_dim_curve8.Text = Convert.ToString(P_off_value / 10) + "." + Convert.ToString(P_off_value % 10);
                    label_dim_curve9.Text = Convert.ToString(P_on_value / 10) + "." + Convert.ToString(P_on_value % 10);

                    label_dim_curve5.Text = Convert.ToString(p_min);
                    label_dim_curve8.Text = Convert.ToString(p_off);
                    label_dim_curve9.Text = Convert.ToString(p_on);
                }
                else if (P_min_value < P_on_value && P_min_value > P_off_value)
                {
                    // Case on above min above off, for example on 20, min 15, off 10. Curve 8 is
                    // drawn, and label 5 now shows the on voltage while label 9 shows the min
                    // voltage, the reverse of case 7.
                    pictureBox_dim_curve.Image = Properties.Resources.Dim_curve8;

                    label_dim_curve5.Visible = true;
                    label_dim_curve8.Visible = true;
                    label_dim_curve9.Visible = true;
                    label_dim_curve10.Visible = false;


                    label_dim_curve3.Text = textBox_min_value.Text + "%";
                    label_dim_curve5.Text = Convert.ToString(P_on_value / 10) + "." + Convert.ToString(P_on_value % 10);
                    label_dim_curve8.Text = Convert.ToString(P_off_value / 10) + "." + Convert.ToString(P_off_value % 10);
                    label_dim_curve9.Text = Convert.ToString(P_min_value / 10) + "." + Convert.ToString(P_min_value % 10);

                    label_dim_curve5.Text = Convert.ToString(p_on);
                    label_dim_curve8.Text = Convert.ToString(p_off);
                    label_dim_curve9.Text = Convert.ToString(p_min);
                }
                else
                {
                    // Remaining case, min at or below off and below on, for example min 5, off 10,
                    // on 20. Curve 9 is drawn, label 3 shows the off percentage instead of the
                    // min, and label 10 carries the on voltage.
                    pictureBox_dim_curve.Image = Properties.Resources.Dim_curve9;

                    label_dim_curve5.Visible = false;
                    label_dim_curve8.Visible = true;
                    label_dim_curve9.Visible = false;
                    label_dim_curve10.Visible = true;

                    label_dim_curve3.Text = textBox_off_value.Text + "%";
                    label_dim_curve10.Text = Convert.ToString(P_on_value / 10) + "." + Convert.ToString(P_on_value % 10);
                    label_dim_curve8.Text = Convert.ToString(P_off_value / 10) + "." + Convert.ToString(P_off_value % 10);
                    label_dim_curve9.Text = Convert.ToString(P_min_value / 10) + "." + Convert.ToString(P_min_value % 10);

                    label_dim_curve10.Text = Convert.ToString(p_on);
                    label_dim_curve8.Text = Convert.ToString(p_off);
                    label_dim_curve9.Text = Convert.ToString(p_min);


                }
            }
            else
            {
                // Output-off disabled. Curve 6 is drawn, and only label 10 is shown, holding the
                // min voltage.
                pictureBox_dim_curve.Image = Properties.Resources.Dim_curve6;

                label_dim_curve5.Visible = false;
                label_dim_curve8.Visible = false;
                label_dim_curve9.Visible = false;
                label_dim_curve10.Visible = true;
                label_dim_curve10.Text = Convert.ToString(P_min_value / 10) + "." + Convert.ToString(P_min_value % 10);

                label_dim_curve10.Text = Convert.ToString(p_min);
                label_dim_curve3.Text = textBox_min_value.Text + "%";
                
            }
        }
    }
}

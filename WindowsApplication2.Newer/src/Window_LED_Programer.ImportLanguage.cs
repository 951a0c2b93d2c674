/*
 * Loads a saved driver configuration from a binary file into the form's controls, and switches
 * every visible label between English and Chinese. The import button shows a file dialog, and its
 * FileOk handler passes the chosen path to Importparam. Importparam checks the file's length,
 * header and checksum, then copies each byte into a field or control. On success the handler hands
 * str_file_default_param to Saveparam. The language switch flips flag_language, stores it in the
 * application settings and calls show_language. The form Load handler and Importparam also call
 * show_language. Importparam's result code has three values: 1 is a clean import, 2 means some
 * fields were out of range and replaced with defaults, and 0 means failure.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using WindowsApplication2.Properties;

namespace WindowsApplication2
{
    public partial class Window_LED_Programer : Form
    {
        /// <summary>
        /// Returns false only when result ends at 0: the file is missing, too short, has a bad
        /// header or checksum, or an exception is thrown while fields are applied. Result 2 still
        /// returns true. When flag_alarm is 1, each error and a final summary are shown in message
        /// boxes. With any other value the method stays silent, except for exception messages. The
        /// parameter str_buf hides the form field of the same name.
        /// </summary>
        public bool Importparam(string str_buf, byte flag_alarm)
        {
            // Only a placeholder; ReadBytes below replaces this array with a new one.
            byte[] buf = new byte[128];
            byte i,checksum,result;
            float P, U, I;
            UInt16 sj_I_buf, sj_U_buf, sj_P_buf;
            P = U = I = 0;
            sj_I_buf = sj_U_buf = sj_P_buf = 0;
            // Starts as 1 (clean import). Each fallback lowers it to 2 and each hard failure sets
            // it to 0. The 2 branches never reset it to 1.
            result = 1;

            // Only the existence of the path is checked here; opening the stream below is outside
            // the try block.
            if (File.Exists(str_buf))
            {
                FileStream sdr_file;
                BinaryReader sdr_binergy;
                sdr_file = new FileStream(str_buf, FileMode.Open, FileAccess.Read);
                sdr_binergy = new BinaryReader(sdr_file);

                try
                {
                    // SAVE_LENTH_MAX is 91 bytes: 90 data bytes plus one checksum byte. Longer files are
                    // accepted and the extra bytes ignored.
                    if (sdr_file.Length >= SAVE_LENTH_MAX)
                    {
                        // The length check above means ReadBytes returns exactly SAVE_LENTH_MAX
                        // bytes, so indexes 0 to 0x5a are all present.
                        buf = sdr_binergy.ReadBytes(SAVE_LENTH_MAX);
                        // The first two bytes must be 0x00, 0x11. Any other header fails the
                        // import before any field is applied.
                        if (buf[0] == 0x00 && buf[1] == 0x11)
                        {
                            checksum = 0;
                            // Sums bytes 0 to 89 into a byte, so the total wraps modulo 256. For
                            // example, bytes adding up to 300 give 44, and byte 90 must then be
                            // 44. The byte counter is safe because it stops at 90.
                            for (i = 0; i < 0x5a; i++)
                            {
                                checksum += buf[i];
                            }

                            // On a mismatch nothing from the file has been applied yet, so the
                            // form is left unchanged.
                            if (checksum == buf[0x5a])
                            {
                                // Only the value 1 selects the Chinese texts; any other byte
                                // selects English. The language is set before any later message,
                                // so the rest of this import's messages use the file's language.
                                if (buf[2] == 1)
                                {
                                    flag_language = 1;
                                }
                                else
                                {
                                   flag_language = 0; 
                                }
                                // Relabels every control at once, so the form matches the language
                                // just taken from the file.
                                show_language();
                                // An unknown series leaves the series and model combos as they
                                // were. The import still goes on with the remaining bytes and ends
                                // with result 2.
                                if (buf[3] < series_count)
                                {
                                    selected_series = buf[3];
                                    // Reset before the model check so that an unknown model leaves
                                    // selected_model at 0, not at a model from the previous
                                    // series.
                                    selected_model = 0;
                                    comboBox_series.Text = series_buf[selected_series];
                                    comboBox_series.SelectedIndex = selected_series;

                                    if(buf[4] < model_count[selected_series])
                                    { 
                                        selected_model = buf[4];
                                        comboBox_model.Text = model_buf[selected_series,selected_model];
                                        comboBox_model.SelectedIndex = selected_model;
                                        
                                        // The rated values come from tables indexed by series
                                        // modulo 10 and model modulo 50. For example, model 52
                                        // would read column 2.
                                        ed_P = max_P_buf[selected_series%10,selected_model % 50];
                                        ed_U = max_U_buf[selected_series % 10, selected_model % 50];
                                        ed_I = max_I_buf[selected_series % 10, selected_model % 50];
                                        // Temporary default; further down, the current stored in the file
                                        // overwrites this box.
                                        textBox_Max_I.Text = Convert.ToString(def_I_buf[selected_series % 10, selected_model % 50]);
                                    }
                                    else
                                    {
                                        // For an unknown model the rated values become 0, and the
                                        // label and rated-current box below show those zeros.
                                        ed_I = 0;
                                        ed_U = 0;
                                        ed_P = 0;
                                        textBox_Max_I.Text = "0" ;
                                        if(flag_alarm == 1)
                                        {
                                            if(flag_language == 0)
                                            {
                                                MessageBox.Show("No model");
                                            }
                                            else
                                            {
                                                MessageBox.Show("该系列无型号");
                                            }
                                        }
                                        result = 2;
                                    }
                                    // Runs for both a known and an unknown model. For example,
                                    // ed_I 350, ed_U 42 and ed_P 15 give "I:350mA  U:42V  P:15W".
                                    label_text_IUP.Text = "I:" + Convert.ToString(ed_I) + "mA  U:" + Convert.ToString(ed_U) + "V  P:" + Convert.ToString(ed_P) + "W";
                                    textBox_edcuurent.Text = Convert.ToString(ed_I);
                                }
                                else
                                {
                                    if(flag_alarm == 1)
                                    {
                                        if(flag_language == 0)
                                        {
                                            MessageBox.Show("No this series");
                                        }
                                        else
                                        {
                                            MessageBox.Show("没有指定的产品系列");
                                        }
                            
                                    }
                                    result = 2;
                                }

                                // Byte 5 selects the dimming modes: 0 checks both, 1 checks signal
                                // only, and any other value checks timer only. Setting these boxes
                                // fires the CheckedChanged handlers at the end of this class,
                                // which can also change the adaptive and compatible boxes.
                                if(buf[5] == 0)
                                {
                                    checkBox_Dim_line.Checked = true;
                                    checkBox_Dim_timer.Checked = true;
                                }
                                else if(buf[5] == 1)
                                {
                                    checkBox_Dim_line.Checked = true;
                                    checkBox_Dim_timer.Checked = false;
                                }
                                else
                                {
                                    checkBox_Dim_line.Checked = false;
                                    checkBox_Dim_timer.Checked = true; 
                                }
                                
                                // Byte 6 is applied after byte 5. The handler that clears the
                                // adaptive box when signal dimming is checked has already run, so
                                // the file's bit 2 decides the final state here.
                                if((buf[6] & 0x04) == 0x04)
                                {
                                    checkBox_Enable_Adaptive_duration.Checked = true; 
                                }
                                else
                                {
                                    checkBox_Enable_Adaptive_duration.Checked = false; 
                                }
                                
                                if((buf[6] & 0x02) == 0x02)
                                {
                                    checkBox_enable_up.Checked = true;
                                }
                                else
                                {
                                   checkBox_enable_up.Checked = false; 
                                }
                                
                                if((buf[6] & 0x01) == 0x01)
                                {
                                    checkBox_soft_start.Checked = true;    
                                }
                                else
                                {
                                    checkBox_soft_start.Checked = false;     
                                }

                                // An out-of-range soft-start value falls back to index 1, not 0,
                                // and marks the import as partial.
                                if (buf[7] < SOFT_START_VALUE_MAX)
                                {
                                    comboBox_soft_start_value.SelectedIndex = buf[7];
                                }
                                else
                                {
                                    comboBox_soft_start_value.SelectedIndex = 1;
                                    result = 2;
                                }
                                
                                
                                
                                // The three 16-bit values are stored high byte first. For example,
                                // bytes 8 and 9 of 0x01, 0x2C give a current of 300.
                                sj_I_buf = (UInt16)((buf[8]<<8) & 0xff00 | (buf[9]&0xff));
                                sj_U_buf= (UInt16)((buf[10]<<8) & 0xff00 | (buf[11]&0xff));
                                sj_P_buf = (UInt16)((buf[12]<<8) & 0xff00 | (buf[13]&0xff));
                                
                                
                                
                                // The integers are widened to float and kept in the sj_ fields,
                                // which other code can read after the import.
                                I = sj_I_buf;
                                U = sj_U_buf;
                                P = sj_P_buf;
                                
                                sj_I = I;
                                sj_U = U;
                                sj_P = P;
                                
                                // Replaces the table default written into the current box earlier,
                                // so the file's value is what stays.
                                textBox_Max_I.Text = Convert.ToString(sj_I);
                                textBox_Max_U.Text = Convert.ToString(sj_U);
                                textBox_Max_P.Text = Convert.ToString(sj_P);

                                 // Only exactly 1 checks the box; 0 or any other value clears it.
                                 // Byte 15 below follows the same rule.
                                 if(buf[14] == 1)
                                 {
                                     checkBox_sense_direction.Checked = true;
                                 }
                                 else
                                 {
                                     checkBox_sense_direction.Checked = false;
                                 }
                                    

                                 if(buf[15] == 1)
                                 {
                                     checkBox_output_off_enable.Checked = true;
                                 }
                                 else
                                 {
                                     checkBox_output_off_enable.Checked = false;
                                 }
                                 
                                 
                                 // Unlike the neighbouring checks, this one uses <=, so an index
                                 // equal to DIM_GEAR_MAX is also accepted.
                                 if(buf[16] <= DIM_GEAR_MAX)
                                 {  
                                     comboBox_DIM_gear.SelectedIndex = buf[16];
                                 }
                                 else
                                 {
                                     comboBox_DIM_gear.SelectedIndex = 0;
                                     result = 2;
                                 }
                                 
                                 
                                 // The PWM rate, resistance gear, off value and on value bytes
                                 // each fall back to index 0 and mark result 2 when they reach
                                 // their limit.
                                 if(buf[17] < PWM_RATE_MAX)
                                 {
                                     comboBox_PWM_rate.SelectedIndex = buf[17];
                                 }
                                 else
                                 {
                                     comboBox_PWM_rate.SelectedIndex = 0;
                                     result = 2;
                                 } 
                                 
                                 
                                 if(buf[18] < RESISTANCE_GEAR_MAX)
                                 {
                                     comboBox_resistance_gear.SelectedIndex = buf[18];
                                 }
                                 else
                                 {
                                     comboBox_resistance_gear.SelectedIndex = 0;
                                     result = 2;
                                 }
                                 
                                 if(buf[19] < OFF_VALUE_MAX)
                                 {
                                     comboBox_off_value.SelectedIndex = buf[19];
                                 }
                                 else
                                 {
                                     comboBox_off_value.SelectedIndex = 0;
                                     result = 2;
                                 }
                                 
                                 if(buf[20] < ON_VALUE_MAX)
                                 {
                                     comboBox_on_value.SelectedIndex = buf[20];
                                 }
                                 else
                                 {
                                     comboBox_on_value.SelectedIndex = 0;
                                     result = 2;
                                 }
                                 
                                 
                                 // Byte 21 has bit n set for a checked box n (as Saveparam writes it);
                                 // i holds it inverted, so a set bit below means unchecked.
                                 i = (byte)~buf[21];
                                 // Worked example: byte 21 = 0x05 gives i = 0xFA. Bits 0 and 2 of
                                 // i are clear, so boxes 0 and 2 are checked and boxes 1 and 3 to
                                 // 7 are cleared.
                                 if((i & 0x01) != 0x00)
                                 {
                                     checkBox_time_ctr0.Checked = false;
                                 }
                                 else
                                 {
                                     checkBox_time_ctr0.Checked = true;
                                 }
                                 
                                 if((i & 0x02) != 0x00)
                                 {
                                     checkBox_time_ctr1.Checked = false;
                                 }
                                 else
                                 {
                                     checkBox_time_ctr1.Checked = true;
                                 }
                                 
                               
                                 if((i & 0x04) != 0x00)
                                 {
                                     checkBox_time_ctr2.Checked = false;
                                 }
                                 else
                                 {
                                     checkBox_time_ctr2.Checked = true;
                                 }
                                 
                               
                                 if((i & 0x08) != 0x00)
                                 {
                                     checkBox_time_ctr3.Checked = false;
                                 }
                                 else
                                 {
                                     checkBox_time_ctr3.Checked = true;
                                 }
                          
                                 if((i & 0x10) != 0x00)
                                 {
                                     checkBox_time_ctr4.Checked = false;
                                 }
                                 else
                                 {
                                     checkBox_time_ctr4.Checked = true;
                                 }
                             
                                 if((i & 0x20) != 0x00)
                                 {
                                     checkBox_time_ctr5.Checked = false;
                                 }
                                 else
                                 {
                                     checkBox_time_ctr5.Checked = true;
                                 }
                              
                                 if((i & 0x40) != 0x00)
                                 {
                                     checkBox_time_ctr6.Checked = false;
                                 }
                                 else
                                 {
                                     checkBox_time_ctr6.Checked = true;
                                 }
                              
                                 if((i & 0x80) != 0x00)
                                 {
                                     checkBox_time_ctr7.Checked = false;
                                 }
                                 else
                                 {
                                     checkBox_time_ctr7.Checked = true;
                                 }

                                 // Bytes 22 to 28 are the hours, 29 to 35 the minutes and 36 to 42
                                 // the powers for time slots 1 to 7. A NumericUpDown throws
                                 // ArgumentOutOfRangeException for a value outside its
                                 // Minimum–Maximum range. The catch below then sets result 0, and
                                 // controls already set keep their new values.
                                 numericUpDown_time_ctr_H1.Value = buf[22]; 
                                 numericUpDown_time_ctr_H2.Value = buf[23]; 
                                 numericUpDown_time_ctr_H3.Value = buf[24]; 
                                 numericUpDown_time_ctr_H4.Value = buf[25]; 
                                 numericUpDown_time_ctr_H5.Value = buf[26]; 
                                 numericUpDown_time_ctr_H6.Value = buf[27]; 
                                 numericUpDown_time_ctr_H7.Value = buf[28]; 
                                 numericUpDown_time_ctr_M1.Value = buf[29];
                                 numericUpDown_time_ctr_M2.Value = buf[30];
                                 numericUpDown_time_ctr_M3.Value = buf[31];
                                 numericUpDown_time_ctr_M4.Value = buf[32];
                                 numericUpDown_time_ctr_M5.Value = buf[33];
                                 numericUpDown_time_ctr_M6.Value = buf[34];
                                 numericUpDown_time_ctr_M7.Value = buf[35]; 
                                 numericUpDown_time_ctr_P1.Value = buf[36]; 
                                 numericUpDown_time_ctr_P2.Value = buf[37]; 
                                 numericUpDown_time_ctr_P3.Value = buf[38]; 
                                 numericUpDown_time_ctr_P4.Value = buf[39]; 
                                 numericUpDown_time_ctr_P5.Value = buf[40]; 
                                 numericUpDown_time_ctr_P6.Value = buf[41]; 
                                 numericUpDown_time_ctr_P7.Value = buf[42]; 
                                
                                // Any nonzero byte counts as checked for bytes 43, 44, 48 and 54.
                                if(buf[43] == 0)
                                {
                                    checkBox_circulate.Checked = false;
                                }
                                else
                                {
                                    checkBox_circulate.Checked = true;
                                }
                                
                                
                                if(buf[44] == 0)
                                {
                                    checkBox_compatible_signal_dimming.Checked = false;
                                }
                                else
                                {
                                    // The compatible flag forces signal dimming only, overriding
                                    // what byte 5 chose. Clearing the timer box fires its handler,
                                    // which rechecks the signal box. If the signal box changes
                                    // that way, its own handler clears the adaptive box set from
                                    // byte 6.
                                    checkBox_compatible_signal_dimming.Checked = true;
                                    checkBox_Dim_timer.Checked = false;
                                    checkBox_Dim_line.Checked = true;
                                }

                                 if(buf[45] < GRADUAL_CHANGE_MAX)
                                 {
                                     comboBox_gradual_change.SelectedIndex = buf[45];
                                 }       
                                 else
                                 {
                                     // An out-of-range fade rate falls back to index 4.
                                     comboBox_gradual_change.SelectedIndex = 4;
                                     result = 2;
                                 }
                                                        
                                // These two indexes have no range check. An index past the combo's
                                // item count throws, and the catch then ends the import with
                                // result 0.
                                comboBox_initial_grade.SelectedIndex = buf[46];
                                comboBox_retention_time.SelectedIndex = buf[47];
                                
                                if(buf[48] == 0)
                                {
                                    checkBox_enable_protection.Checked = false;
                                }
                                else
                                {
                                    checkBox_enable_protection.Checked = true;
                                }
                                
                                // Bytes 49 to 52 are shown as plain decimal text, 0 to 255,
                                // without limits.
                                textBox_du.Text = Convert.ToString(buf[49]);
                                textBox_off_output.Text = Convert.ToString(buf[50]);
                                textBox_protect_output1.Text = Convert.ToString(buf[51]);
                                textBox_protect_V.Text = Convert.ToString(buf[52]);
                              
                                // The short-circuit output current is clamped to 100 before
                                // display. For example, a stored 150 shows as 100. Only the local
                                // buffer is changed, not the file.
                                if(buf[53] > 100)
                                {
                                    buf[53] = 100;
                                }
                                textBox_protect_output2.Text = Convert.ToString(buf[53]);
                                
                                if(buf[54] == 0)
                                {
                                    checkBox_enable_compensate.Checked = false; 
                                }
                                else
                                {
                                    checkBox_enable_compensate.Checked = true;  
                                }
                                
                                // Bytes 55 to 68 fill the fourteen current boxes, and bytes 69 to
                                // 82 below fill the fourteen time boxes.
                                textBox_IP1.Text = Convert.ToString(buf[55]);
                                textBox_IP2.Text = Convert.ToString(buf[56]);
                                textBox_IP3.Text = Convert.ToString(buf[57]);
                                textBox_IP4.Text = Convert.ToString(buf[58]);
                                textBox_IP5.Text = Convert.ToString(buf[59]);
                                textBox_IP6.Text = Convert.ToString(buf[60]);
                                textBox_IP7.Text = Convert.ToString(buf[61]);
                                textBox_IP8.Text = Convert.ToString(buf[62]);
                                textBox_IP9.Text = Convert.ToString(buf[63]);
                                textBox_IP10.Text = Convert.ToString(buf[64]);
                                textBox_IP11.Text = Convert.ToString(buf[65]);
                                textBox_IP12.Text = Convert.ToString(buf[66]);
                                textBox_IP13.Text = Convert.ToString(buf[67]);
                                textBox_IP14.Text = Convert.ToString(buf[68]);
                                
                             
                                textBox_kH1.Text = Convert.ToString(buf[69]);
                                textBox_kH2.Text = Convert.ToString(buf[70]);
                                textBox_kH3.Text = Convert.ToString(buf[71]);
                                textBox_kH4.Text = Convert.ToString(buf[72]);
                                textBox_kH5.Text = Convert.ToString(buf[73]);
                                textBox_kH6.Text = Convert.ToString(buf[74]);
                                textBox_kH7.Text = Convert.ToString(buf[75]);
                                textBox_kH8.Text = Convert.ToString(buf[76]);
                                textBox_kH9.Text = Convert.ToString(buf[77]);
                                textBox_kH10.Text = Convert.ToString(buf[78]);
                                textBox_kH11.Text = Convert.ToString(buf[79]);
                                textBox_kH12.Text = Convert.ToString(buf[80]);
                                textBox_kH13.Text = Convert.ToString(buf[81]);
                                textBox_kH14.Text = Convert.ToString(buf[82]);
                                
                                // Called after both groups of fourteen boxes have been filled and
                                // before bytes 83 to 85 are shown. A false return keeps the import
                                // but marks it partial.
                                if(check_GSBC_param(true) == false)
                                    result = 2;
                                
                                textBox_off_value.Text = Convert.ToString(buf[83]);
                                textBox_on_value.Text = Convert.ToString(buf[84]);	
                                textBox_min_value.Text = Convert.ToString(buf[85]);

                                // Bytes 86 to 89 are the last data bytes; byte 90 is only the
                                // checksum.
                                numericUpDown_time_ctr_S0.Value = buf[86];
                                numericUpDown_time_ctr_P0.Value = buf[87];
                                numericUpDown_defualt_H.Value  = buf[88];
                                numericUpDown_Reference_days.Value  = buf[89];    
                            }
                            else
                            {
                                // The checksum message, like the header and length messages below,
                                // uses the language in effect before this import. Byte 2 has not
                                // been read at this point.
                                if(flag_alarm == 1)
                                {
                                    if(flag_language == 0)
                                    {
                                        MessageBox.Show("File error");
                                    }
                                    else
                                    {
                                        MessageBox.Show("文件校验错误");
                                    }
                                }
                                result = 0;
                            }
                        }
                        else
                        {
                            // A wrong header is reported in English as the same "File error" as a
                            // bad checksum. Only the Chinese text tells them apart.
                            if(flag_alarm == 1)
                            {
                                if(flag_language == 0)
                                {
                                    MessageBox.Show("File error");
                                }
                                else
                                {
                                    MessageBox.Show("文件头字节错误");
                                }
                            }
                            result = 0;
                        }
                    }
                    else
                    {
                        // A file shorter than SAVE_LENTH_MAX bytes is rejected without reading
                        // anything.
                        if(flag_alarm == 1)
                        {
                            if(flag_language == 0)
                            {
                                MessageBox.Show("File error");
                            }
                            else
                            {
                                MessageBox.Show("文件长度错误");
                            }
                        }
                        result = 0;
                    }
                       
                }
                catch(Exception msg)
                {
                    // Closing here and again after the catch is harmless, since Close on these streams may
                    // be called repeatedly.
                    sdr_binergy.Close();
                    sdr_file.Close();
                    // Shown whether or not flag_alarm is 1, so even a silent import reports
                    // exceptions.
                    MessageBox.Show(msg.Message);
                    result = 0;
                }
                
                sdr_binergy.Close();
                sdr_file.Close();
            }
            else
            {
                if(flag_alarm == 1)
                {
                    if(flag_language == 0)
                    {
                        MessageBox.Show("File not exist");
                    }
                    else
                    {
                        MessageBox.Show("文件不存在");
                    }    
                }
                result = 0;
            }

            // When flag_alarm is 1, one summary follows any earlier error boxes. Result 2 is
            // reported as "finish" to set it apart from a clean "success".
            if(flag_alarm == 1)
            {
                if(flag_language == 0)
                {
                    if(result == 1)
                    {
                        MessageBox.Show("Import success");
                    }
                    else if(result == 2)
                    {
                        MessageBox.Show("Import finish");
                    }
                    else if(result == 0)
                    {
                         MessageBox.Show("Import fail");
                    }
                }
                else
                {
                    if(result == 1)
                    {
                        MessageBox.Show("导入成功");
                    }
                    else if(result == 2)
                    {
                        MessageBox.Show("导入完成");
                    }
                    else if(result == 0)
                    {
                         MessageBox.Show("导入失败");
                    }   
                }
            }

            // Partial imports (2) count as success for the caller, so the FileOk handler still
            // saves after one.
            if(result == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Runs when the user confirms a file in the dialog opened by the import button. It stores
        /// the path in the form field str_buf and shows it in the file box.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            str_buf = openFileDialog1.FileName;
            textBox_file.Text = str_buf;
           
            // Called with flag_alarm 1, so the user sees every message box. Saveparam runs only
            // when Importparam returns true, so a failed import leaves str_file_default_param
            // untouched.
            if(Importparam(str_buf,1))
            {
                Saveparam(str_file_default_param);
            }
           
        }

        /// <summary>
        /// Sets the filter to .bin files before showing the dialog. The dialog's result is not used
        /// here, because the import runs from the FileOk event.
        /// </summary>
        private void button_import_configure_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = "BIN文件(*.bin)|*.bin";
            this.openFileDialog1.ShowDialog();
        }

        /// <summary>
        /// Rewrites the text of every labelled control for the current flag_language: 0 gives
        /// English and any other value gives Chinese. Both branches set the same controls, so
        /// calling it twice in a row changes nothing. It reads flag_connect_status and
        /// button_connect's current text, so it can be called at any time without losing the
        /// connection state.
        /// </summary>
        public void show_language()
        {
            if(flag_language == 0)
            {
                // The status text depends on flag_connect_status: 0 means disconnected, any other
                // value connected.
                if(flag_connect_status == 0)
                {
                    text_connect.Text = "Disconnected";
                }
                else
                {
                    text_connect.Text = "Connected";
                }
                
                tabControl1.TabPages[0].Text = "V-I Curve";

                tabControl2.TabPages[0].Text = "Signal Dimming";
                tabControl2.TabPages[1].Text = "Timer Dimming";
                tabControl2.TabPages[2].Text = "Constant Lumen Output";


               
         
                label_product_series.Text = "Series";
                label_product_model.Text = "Model";
                
                groupBox_select_driver.Text = "Model Selection";
                groupBox_select_Dim.Text = "Dimming Mode";
                checkBox_Dim_line.Text = "Signal Dimming";
                checkBox_Dim_timer.Text = "Timer Dimming";
                button_read_driver.Text = "Read";
               
                button_save_configure.Text = "Save";
                button_import_configure.Text = "Import";
                button_restore_defaults.Text = "Defaults";
                button_configure_param.Text = "Programming";

                
                checkBox_soft_start.Text = "Soft Start";
                // Some group boxes get an empty caption in English, while the Chinese branch gives
                // most of them a title.
                groupBox_output_current_settings.Text = "";                         //输出电流设置
                label_constant_current.Text = "I_out:";
                label_constant_voltage.Text = "Constant Voltage";             
                label_constant_power.Text = "Constant Power";
                label_on_value.Text = "On Value";
                label_off_value.Text = "Off Value";
                checkBox_output_off_enable.Text = "cut off Enable";
                groupBox_output_off.Text = "Output cut off";                        //输出关断
                button_DIM_defaults.Text = "Dim Defaults";                  //信号线调光默认参数
                groupBox_DIM_logic.Text = "Dim Logic";                        //调光逻辑
                label_sense_direciton.Text = "Sense Direct";                  //信息方向
                checkBox_sense_direction.Text = "Opposite";                     //反向
                
                groupBox_DIM_elec_level.Text = "";                    //调光电平
                label_DIM_gear.Text = "Dimming Type";                     //档位 (V_Dim)
                label_PWM_rate.Text = "PWM Rate";                       //PWM频率
                label_resistance_gear.Text = "Resistance Gear";               //电阻档位
                
                groupBox_timming_param.Text = "";                   //定时参数
                checkBox_circulate.Text = "Circulate";                          //循环
                label_gradual_change.Text = "Fade Rate";                   //渐变速率
                label_initial_grade.Text = "Initial Grade";                    //初始等级
                label_retention_time.Text = "Keeping Time";                     //保持时间
                checkBox_compatible_signal_dimming.Text = "Timing Dim if cut off";      //关断后切换到定时调光
                button_timing_dim_defaults.Text = "Timing Dim Defaults";           //定时调光默认参数
                
                groupBox_traditional_timing_program.Text = "Timer Dimming";  //传统定时编程
                label_hour.Text = "Hour";                                   //小时
                label_minute.Text = "Minute";                                 //分钟
                label1_power.Text = "Power";                                 //功率
                
                groupBox_OTP.Text = "OTP";                                  //过温保护
                checkBox_enable_protection.Text = "Enable Protection";              //开启保护功能
                label_protect_output.Text = "Protect Output";              //保护输出
                label_off_output.Text = "OFF Output";                      //关断输出
                
                groupBox_short_circuit_protection.Text = "Short Circuit Protection"; //短路保护
                label_protect_V.Text = "Protect Voltge";                       //保护电压
                label_protect_output2.Text = "Output Current";                   //输出电流
                button_protection_defaults.Text = "Protection Defaults";                       //保护功能默认参数
                label_current_pesent.Text = "Current(%)";                           //电流
                label_time_kH.Text = "Time(kHour)";                              //时间(千小时)
                button_formation_curve.Text = "Refresh";                    //刷新曲线
                checkBox_enable_compensate.Text = "Start CLO";                   //使能光衰补偿
                
                button_defaults.Text= "Defaults";                              //默认参数
                button_reconnect.Text = "Reconnect";                             //重新连接
                // The connect button's text holds its state, so only a known Chinese caption is
                // translated. Any other text is left untouched. The Chinese branch does the
                // reverse.
                if(button_connect.Text == "连接")
                {
                    button_connect.Text = "Connect";
                }
                else if(button_connect.Text == "断开")
                {
                    button_connect.Text = "Disconnect";
                }
                
                label_min_value.Text = "Min";
                label_second.Text = "Second";
                checkBox_Enable_Adaptive_duration.Text = "Self-adapt Timer Dim";
                label_defualt_total_length.Text = "Initial Length";
                label_Reference_days.Text = "Reference Days";
                checkBox_enable_up.Text = "Enable pull-up";              //使能上拉
                button_open_develop.Text = "Developer Option";            //开发者选项
                label_edcurrent.Text = "I_rated:";
            }
            else
            {
                // Same controls as the English branch, in the same order, with the Chinese
                // wording.
                if(flag_connect_status == 0)
                {
                    text_connect.Text = "连接状态：未连接";
                }
                else
                {
                    text_connect.Text = "连接状态：已连接";
                }
                
                tabControl1.TabPages[0].Text = "V-I曲线";

                tabControl2.TabPages[0].Text = "信号线调光设置";
                tabControl2.TabPages[1].Text = "定时调光设置";
                tabControl2.TabPages[2].Text = "光衰补偿设置";

         
                label_product_series.Text = "产品系列";
                label_product_model.Text = "产品型号";
                
                groupBox_select_driver.Text = "驱动器选型";
                groupBox_select_Dim.Text = "调光方式";
                checkBox_Dim_line.Text = " 信号线调光";
                checkBox_Dim_timer.Text = " 定时调光";
                button_read_driver.Text = "读取驱动";
               
                button_save_configure.Text = "保存配置";
                button_import_configure.Text = "导入配置";
                button_restore_defaults.Text = "恢复默认";
                button_configure_param.Text = "配置驱动参数";

                checkBox_soft_start.Text = "软启动";
                groupBox_output_current_settings.Text = "输出电流设置";                         //输出电流设置
                label_constant_current.Text = "设定电流:";                  
                label_constant_voltage.Text = "      最大电压";             
                label_constant_power.Text = "      最大功率";
                label_on_value.Text = "恢复值";
                label_off_value.Text = "关断值";
                checkBox_output_off_enable.Text = "使能关断功能";
                groupBox_output_off.Text = "输出关断";                        //输出关断
                button_DIM_defaults.Text = "信号线调光默认参数";                  //信号线调光默认参数
                groupBox_DIM_logic.Text = "调光逻辑";                        //调光逻辑
                label_sense_direciton.Text = "信号方向";                  //信息方向
                checkBox_sense_direction.Text = "反向";                     //反向
                
                groupBox_DIM_elec_level.Text = "调光电平";                    //调光电平
                label_DIM_gear.Text = "档位 (V_Dim)";                     //档位 (V_Dim)
                label_PWM_rate.Text = "PWM频率";                       //PWM频率
                label_resistance_gear.Text = "电阻档位";               //电阻档位
                
                groupBox_timming_param.Text = "";                   //定时参数
                checkBox_circulate.Text = "循环";                          //循环
                label_gradual_change.Text = "渐变速率";                   //渐变速率
                label_initial_grade.Text = "初始等级";                    //初始等级
                label_retention_time.Text = "保持时间";                     //保持时间
                checkBox_compatible_signal_dimming.Text = "关断后切换到定时调光";      //关断后切换到定时调光
                button_timing_dim_defaults.Text = "定时调光默认参数";           //定时调光默认参数
                
                groupBox_traditional_timing_program.Text = "传统定时编程";  //传统定时编程
                label_hour.Text = "小时";                                   //小时
                label_minute.Text = "分钟";                                 //分钟
                label1_power.Text = "功率";                                 //功率
                
                groupBox_OTP.Text = "过温保护";                                  //过温保护
                checkBox_enable_protection.Text = "开启保护功能";              //开启保护功能
                label_protect_output.Text = "保护输出";              //保护输出
                label_off_output.Text = "关断输出";                      //关断输出
                
                groupBox_short_circuit_protection.Text = "短路保护"; //短路保护
                label_protect_V.Text = "保护电压";                       //保护电压
                label_protect_output2.Text = "输出电流";                   //输出电流
                button_protection_defaults.Text = "保护功能默认参数";                       //保护功能默认参数
                label_current_pesent.Text = "补偿电流(%)";                           //电流
                label_time_kH.Text = "时间(千小时)";                              //时间(千小时)
                button_formation_curve.Text = "刷新曲线";                    //刷新曲线
                checkBox_enable_compensate.Text = "使能光衰补偿";                   //使能光衰补偿
                
                button_defaults.Text= "默认参数";                              //默认参数
                button_reconnect.Text = "重新连接";
                // Maps the English connect or disconnect caption to Chinese. The button keeps its
                // state across a language switch.
                if(button_connect.Text == "Connect")
                {
                    button_connect.Text = "连接";
                }
                else if(button_connect.Text == "Disconnect")
                {
                    button_connect.Text = "断开";
                }
                
                label_min_value.Text = "最小值";    
                label_second.Text = "秒";
                checkBox_Enable_Adaptive_duration.Text = "自适应百分比编程";
                label_defualt_total_length.Text = "起始总时长";
                label_Reference_days.Text = "参考天数";
                checkBox_enable_up.Text = "使能上拉";              //使能上拉
                button_open_develop.Text = "开发者  选项";            //开发者选项
                label_edcurrent.Text = "额定电流:";
            }
        }


        /// <summary>
        /// Any value other than 0 flips to 0, so flag_language always ends as 0 or 1 after a click.
        /// The new value is saved to the application settings before the labels are redrawn. The
        /// Load handler reads it back on the next start.
        /// </summary>
        private void button_language_Click(object sender, EventArgs e)
        {
            if (flag_language == 0)
            {
                flag_language = 1;
            }
            else
            {
                flag_language = 0;
            }
            
            // Saved at once, so the choice survives a restart even if the program closes without
            // any other settings save.
            Settings.Default.flag_language_save = flag_language;
            Settings.Default.Save();
            Settings.Default.Upgrade();
            
            show_language();
        }

        /// <summary>
        /// Runs the initialisation calls first, then loads the saved language and relabels the
        /// form. The relabelling has to come after those calls so that their changes to captions
        /// are overwritten in the chosen language.
        /// </summary>
        private void Window_LED_Programer_Load(object sender, EventArgs e)
        {
            Initdata();
            check_com();
            read_driver_model();
            read_system_param();
            
            flag_language = WindowsApplication2.Properties.Settings.Default.flag_language_save;
            show_language();
            try
            {
                // Convert.ToByte throws for non-numeric text or a value above 255. The catch then
                // shows the message, puts 10 back in the box and uses 10 as the minimum.
                P_min_value = Convert.ToByte(textBox_min_value.Text);  
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);  
                textBox_min_value.Text = "10";
                P_min_value = 10;
            }
            // Called last, after P_min_value holds either the parsed value or the fallback 10.
            Update_dim_curve();
        }

        /// <summary>
        /// Keeps at least one dimming mode checked: clearing signal dimming checks timer dimming.
        /// Checking signal dimming clears the adaptive option. Both changes fire further
        /// CheckedChanged handlers.
        /// </summary>
        private void checkBox_Dim_line_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox_Dim_line.Checked == false)
            {
                checkBox_Dim_timer.Checked = true;
            }
            else
            {
                checkBox_Enable_Adaptive_duration.Checked = false; 
            }
            
        }

        /// <summary>
        /// The mirror rule: clearing timer dimming checks signal dimming, and checking timer
        /// dimming clears the compatible option. These two handlers together keep the pair from
        /// both being unchecked.
        /// </summary>
        private void checkBox_Dim_timer_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox_Dim_timer.Checked == false)
            {
                checkBox_Dim_line.Checked = true;
            } 
            else
            {
                checkBox_compatible_signal_dimming.Checked = false;
            }
        }
    }
}

/*
 * Builds a driver configuration frame from the form's controls and sends it over serialPort1, and
 * resets those controls to per-model or fixed defaults. send_param_datas reads checkboxes, text
 * boxes, numeric fields and shared fields such as selected_model, byte_KH, byte_IP, MiddHour and
 * StartHour. It packs them into a 167-byte frame, or into an 84-byte frame holding only the value
 * bytes, then sets flag_send, read_long, command_byte and the timeout counters used to track the
 * reply. The restore methods read per-series and per-model tables indexed by selected_series and
 * selected_model and write into the same controls the sender reads, so a restore followed by a
 * send transmits those defaults. button_restore_defaults_Click first calls restore_defaults_Click,
 * which sets ed_U and the other rated values, then fills the current fields and applies the timing
 * presets.
 */
using System;
using System.IO;					//可读写文件类

using System.Drawing;
using System.Windows.Forms;

using System.Resources;

namespace WindowsApplication2 {
    /// <summary>
    /// Window_LED_Programer 的摘要说明。
    /// </summary>
    public partial class Window_LED_Programer : System.Windows.Forms.Form
    {
		/// <summary>
		//发送驱动配置参数
		//flag_data_type==0 发送串口数组一， flag_data_type==1 发送串口数组二
		/// </summary>
		public void send_param_datas(byte flag_data_type)
		{
			float set_current,max_current;
			// Protocol one mostly places each value byte at an even index and puts a 0xFF pad at
			// the next odd index. Only indices 0-166 are sent; the remaining bytes of the 180 are
			// never written and stay zero.
			byte[] newData =new byte[180];								//发送数组一，用于发送协议一
			// Protocol two carries only the even-index value bytes of newData, followed by its own
			// checksum.
			byte[] newData1=new byte[90];								//发送数组二，用于发送协议二
			byte check=0;												//计算校验和
			byte i=0;
			ushort I_16_data;
			byte count=0; 

			// Nothing is built or sent when check_configure_param returns false, and this method
			// shows no message in that case.
			if(check_configure_param())
			{
				try 
				{		     
					// The frame is only assembled while the port is open; otherwise the status
					// label turns red and the user is asked to reconnect.
					if(serialPort1.IsOpen)
					{
				    
							check=0;
							// Bytes 0-13 are a fixed header of seven values, each followed by a
							// 0xFF pad.
							newData[0]=0x4D;

							newData[1]=0xFF;//0x23
							newData[2]=0x4F;

							newData[3]=0xFF;//0x24
							newData[4]=0x53;

							newData[5]=0xFF;//0x25

							newData[6]=0x4F;
							newData[7]=0xFF;

							newData[8]=0x57;
							newData[9]=0xFF;

							newData[10]=0x00;
							newData[11]=0xFF;

							newData[12]=0x4C;
							newData[13]=0xFF;

							// When the current is not to be updated, all four current bytes are
							// 0xFF; most optional fields below use 0xFF the same way for a field
							// that is not updated.
							if(checkBox_update_current_settings.Checked == true)
							{
								//驱动并行输出电流设定
								set_current=(float)Convert.ToDouble(textBox_Set100_I.Text);
								max_current=(float)Convert.ToDouble(textBox_Max100_I.Text);
								set_current=AdjustCurrent(selected_model,set_current,max_current);  //输出恒流点校正为型号的输出恒流点
								// The set point becomes a fraction of 1023 of max_current,
								// truncated by the ushort cast. With an adjusted set_current of 50
								// and a max_current of 100, 1023*0.5 = 511.5 gives 511 (0x01FF),
								// sent as high byte 0x01 at index 14 and low byte 0xFF at index
								// 16.
								I_16_data=(ushort)(1023*(set_current/max_current));		   //如果输出配置是INOM，型号的输出恒流点需要映射到0-1024

								// A set point above max_current gives more than 1023. The method
								// then shows a message and returns before anything is written or
								// counted, and I_set_16_data keeps its old value.
								if(I_16_data<=1023)
								{
									newData[14]=(byte)((I_16_data>>8)&0xff);
									newData[15]=0xFF;
									newData[16]=(byte)(I_16_data&0xff);
									newData[17]=0xFF;
									
								}
								else
								{
									if(flag_language==0)
									{
										MessageBox.Show("Send failed , The value of I_set is wrong");
									}
									else
									{
										MessageBox.Show("发送失败，电流设置错误");
									}
									I_16_data=1023;
									return ;
								}
								// Only a value that passed the range check is recorded here.
								I_set_16_data=I_16_data;                  //用于记录驱动上针对这个型号设定的16位电流设定值
							}
							else
							{
								newData[14]=0xFF;
								newData[15]=0xFF;
								newData[16]=0xFF;
								newData[17]=0xFF;
							}

							if(checkBox_update_min_current.Checked == true)
							{
								// Convert.ToByte throws for text that is not a whole number from 0
								// to 255. The outer catch then shows the error and no frame is
								// sent; the cut-off off and on values below follow the same rule.
								newData[18]=Convert.ToByte(textBox_min_value.Text);
								newData[19]=0xFF;
							}
							else
							{
								newData[18]=0xFF;
								newData[19]=0xFF;
							}
							// The low bits of byte 20 hold the cut-off mode: 0x02 with output-off
							// enabled, 0x01 without it, and 0x00 when cut-off is not updated. The
							// off and on values follow at indices 22 and 24.
							if(checkBox_update_cut_off_settings.Checked == true)
							{
								if(checkBox_output_off_enable.Checked == true)
								{
									newData[20]=0x02;
								}
								else
								{
									newData[20]=0x01;
								}
								newData[21]=0xFF;
							    newData[22]=Convert.ToByte(textBox_off_value.Text);
								newData[23]=0xFF;
								newData[24]=Convert.ToByte(textBox_on_value.Text);
								newData[25]=0xFF;
							}
							else
							{
								newData[20]=0x00;
								newData[21]=0xFF;
								newData[22]=0xFF;
								newData[23]=0xFF;
								newData[24]=0xFF;
								newData[25]=0xFF;
							}

							// The dimming-mode bits are ORed into byte 20 after the cut-off code:
							// line adds 0x04 and timer adds 0x08, so cut-off 0x02 with both modes
							// gives 0x0E.
							if(checkBox_update_dimming_mode.Checked == true)
							{
								if(checkBox_Dim_line.Checked == true)
								{
									newData[20]|=0x04;
								}
								if(checkBox_Dim_timer.Checked == true)
								{
									newData[20]|=0x08;
								}
							}
							else
							{
								// This clears bits 0x04 and 0x08. The cut-off code written above
								// never sets them, so byte 20 keeps only that code.
								newData[20]&=0xf3;  
							}

							// Slot 0 sends its value at index 26 and its power at index 28. When
							// the slot is unchecked, only the value byte is zeroed and the power
							// byte is still sent.
							if(checkBox_time_ctr0.Checked == true)
							{
								newData[26]=(byte)(numericUpDown_time_ctr_S0.Value);
							}
							else
							{
								newData[26]=0x00;
							}
							newData[27]=0xFF;
							newData[28]=(byte)(numericUpDown_time_ctr_P0.Value);
							newData[29]=0xFF;

							// Slots 1-7 each take six bytes starting at 30 + 6*(slot-1): hour,
							// minute and power, each padded with 0xFF, so slot 7 ends at index 71.
							// An unchecked slot sends hour and minute as 0 but keeps its power
							// value.
							if(checkBox_time_ctr1.Checked == true)
							{
								newData[30]=(byte)(numericUpDown_time_ctr_H1.Value);
								newData[32]=(byte)(numericUpDown_time_ctr_M1.Value);
							}
							else
							{
								newData[30]=0x00;
								newData[32]=0x00;
							}
							newData[31]=0xFF;
							newData[33]=0xFF;
							newData[34]=(byte)(numericUpDown_time_ctr_P1.Value);
							newData[35]=0xFF;

							if(checkBox_time_ctr2.Checked == true)
							{
								newData[36]=(byte)(numericUpDown_time_ctr_H2.Value);
								newData[38]=(byte)(numericUpDown_time_ctr_M2.Value);
							}
							else
							{
								newData[36]=0x00;
								newData[38]=0x00;
							}
							newData[37]=0xFF;
							newData[39]=0xFF;
							newData[40]=(byte)(numericUpDown_time_ctr_P2.Value);
							newData[41]=0xFF;

							if(checkBox_time_ctr3.Checked == true)
							{
								newData[42]=(byte)(numericUpDown_time_ctr_H3.Value);
								newData[44]=(byte)(numericUpDown_time_ctr_M3.Value);
							}
							else
							{
								newData[42]=0x00;
								newData[44]=0x00;
							}
							newData[43]=0xFF;
							newData[45]=0xFF;
							newData[46]=(byte)(numericUpDown_time_ctr_P3.Value);
							newData[47]=0xFF;

							if(checkBox_time_ctr4.Checked == true)
							{
								newData[48]=(byte)(numericUpDown_time_ctr_H4.Value);
								newData[50]=(byte)(numericUpDown_time_ctr_M4.Value);
							}
							else
							{
								newData[48]=0x00;
								newData[50]=0x00;
							}
							newData[49]=0xFF;
							newData[51]=0xFF;
							newData[52]=(byte)(numericUpDown_time_ctr_P4.Value);
							newData[53]=0xFF;

							if(checkBox_time_ctr5.Checked == true)
							{
								newData[54]=(byte)(numericUpDown_time_ctr_H5.Value);
								newData[56]=(byte)(numericUpDown_time_ctr_M5.Value);
							}
							else
							{
								newData[54]=0x00;
								newData[56]=0x00;
							}
							newData[55]=0xFF;
							newData[57]=0xFF;
							newData[58]=(byte)(numericUpDown_time_ctr_P5.Value);
							newData[59]=0xFF;

							if(checkBox_time_ctr6.Checked == true)
							{
								newData[60]=(byte)(numericUpDown_time_ctr_H6.Value);
								newData[62]=(byte)(numericUpDown_time_ctr_M6.Value);
							}
							else
							{
								newData[60]=0x00;
								newData[62]=0x00;
							}
							newData[61]=0xFF;
							newData[63]=0xFF;
							newData[64]=(byte)(numericUpDown_time_ctr_P6.Value);
							newData[65]=0xFF;

							if(checkBox_time_ctr7.Checked == true)
							{
								newData[66]=(byte)(numericUpDown_time_ctr_H7.Value);
								newData[68]=(byte)(numericUpDown_time_ctr_M7.Value);
							}
							else
							{
								newData[66]=0x00;
								newData[68]=0x00;
							}
							newData[67]=0xFF;
							newData[69]=0xFF;
							newData[70]=(byte)(numericUpDown_time_ctr_P7.Value);
							newData[71]=0xFF;
							// Without adaptive mode, and with time dimming not updated, indices
							// 26-71 (count+10 for count 16-61) are all set to 0xFF. This replaces
							// every time-slot byte written above.
							if(!bAdaptEnable)
							{
								if(checkBox_update_time_dimming.Checked == false)
								{
									for(count=16;count<(16+40+6);count++)	//若没有设定定时调光
									{
										newData[count+10]=0xff;
									}
								}
							}
							// Shows flag_save_end in the retention-time label; this has no effect
							// on the frame.
							label_retention_time.Text=Convert.ToString(flag_save_end);

							// Byte 72 keeps the OTP value in its low seven bits (0x7F when not
							// updated), and bit 7 is set when bProduceOrUser is 1. Masking first
							// keeps Value_OTP out of that bit.
							if(checkBox_update_OTP_value.Checked == true)
							{
								newData[72]=Value_OTP;
								newData[72]&=0x7f;
							}
							else
							{
								newData[72]=0x7f;
							}
							if(bProduceOrUser==1)
							{
								newData[72]|=0x80;
							}

							// count_download increases each time the build reaches this point,
							// even when flag_send later prevents the write.
							count_download++;
							newData[73]=0xFF;

							// Byte 74 packs three fields by addition. Bits 0-2 hold the
							// dimming-voltage code: 0x01, 0x03, 0x00 or 0x02 for list items 0-3 or
							// their texts, 0x04 with a red status for anything else, and 0x07 when
							// not updated. Bits 3-4 hold compensation, and bits 5-7 hold the
							// opposite and pull-up flags.
							if(checkBox_update_dimming_vol.Checked == true)
							{
								if((comboBox_dimming_vol.SelectedIndex ==0) || (comboBox_dimming_vol.Text =="0--10V"))
								{
							        newData[74]=0x01;
								}
								else if((comboBox_dimming_vol.SelectedIndex ==1) || (comboBox_dimming_vol.Text =="0--9V"))
								{
							        newData[74]=0x03;
								}
								else if((comboBox_dimming_vol.SelectedIndex ==2 ) || (comboBox_dimming_vol.Text =="0--5V"))
								{
							        newData[74]=0x00;
								}
								else if((comboBox_dimming_vol.SelectedIndex ==3) || (comboBox_dimming_vol.Text =="0--3.3V"))
								{
							        newData[74]=0x02;
								}
								else
								{
									newData[74]=0x04;
									if(flag_language==0)
									{
										label_connect_status.Text="Dimming vol is wrong";
									}
									else
									{
										label_connect_status.Text="调光电压错误";
									}
									label_connect_status.ForeColor=Color.Red;
								}
							}
							else
							{
							    newData[74]=0x07;
							}
							if(checkBox_update_xx_compensate.Checked == true)
							{
								if(checkBox_enable_xx_compensate.Checked == true)
								{
									newData[74]+=(0x08);
								}
							}
							else
							{
								// Each field's values fit inside its own bits, so the additions
								// never carry into each other. With nothing updated the byte is
								// 0x07 + 0x18 + 0xE0 = 0xFF. With 0--10V, compensation updated and
								// enabled, and pull-up not updated, it is 0x01 + 0x08 + 0xE0 =
								// 0xE9.
								newData[74]+=0x18;
							}

						
							if(checkBox_update_up_pull.Checked == true)
							{
								if(checkBox_enable_opposite.Checked == true)
								{
							       newData[74]+=0x20;
								}
								if(checkBox_enable_up_pull.Checked == true)
								{
							       newData[74]+=0x40;
								}
							}
							else
							{
							   newData[74]+=0xE0;
							}

							newData[75]=0xFF;

							// The model index is sent as five bytes, most significant first, at
							// indices 76-84; index 5 gives 0x00, 0x00, 0x00, 0x00, 0x05.
							driver_model=(ulong)comboBox_model.SelectedIndex;
							newData[76]=(byte)((driver_model>>32) & 0xff);
							newData[77]=0xFF;
							newData[78]=(byte)((driver_model>>24) & 0xff);
							newData[79]=0xFF;
							newData[80]=(byte)((driver_model>>16) & 0xff);
							newData[81]=0xFF;
							newData[82]=(byte)((driver_model>>8) & 0xff);
							newData[83]=0xFF;
							newData[84]=(byte)(driver_model & 0xff);
							newData[85]=0xFF;
							
							// check is a byte sum that wraps modulo 256. It covers indices 0-85
							// here and then adds each later byte up to index 165 as that byte is
							// written.
							check=0;
							for(i=0;i<86;i+=1)
							{
								check+=newData[i];
							}
							//电阻校正值
							for(count=0;count<14;count++)
							{	   
								// Fourteen calibration pairs fill indices 86-141: byte_KH[1..14]
								// at 86 + 4*count and byte_IP[1..14] at 88 + 4*count, each
								// followed by a pad. Element 0 of each array is not sent.
								newData[86+count*4]=byte_KH[count+1];
								check+=newData[86+count*4];
								newData[87+(count)*4]=0xFF;
								check+=newData[87+count*4];
								newData[88+count*4]=byte_IP[count+1];
								check+=newData[88+count*4];
								newData[89+count*4]=0xFF;
								check+=newData[89+count*4];
							}
							// Bytes 86 and 88 also carry flag bits in their upper bits, on top of
							// the first calibration pair. Each flag that is added here is also
							// added to check.
							if(checkBox_set_compensate.Checked==true)
							{
								newData[86]&=0x7f;
							}
							else
							{
								newData[86]+=0x80;
								check+=0x80;
							}
							if(checkBox_enable_compensate.Checked==true)
							{
								newData[88]+=0x80;
								check+=0x80;
							}
							//DVCC
							if(checkBox_update_DVCC.Checked!=true)
							{
								newData[88]+=0x40;
								check+=0x40;
							}
							if(checkBox_enable_DVCC.Checked==true)
							{
								newData[88]+=0x20;
								check+=0x20;
							}
							// Bytes 142-165 default to 0xFF, and index 164 is always 0xFE. In
							// adaptive mode, index 142 holds the mode (0x01 for time dimming,
							// which takes precedence, 0x02 for midnight, 0x00 for neither) and
							// index 144 holds the matching reference days.
							for(count=0;count<24;count++)
							{	   
								newData[142+count]=0xFF;
								if(bAdaptEnable)
								{
									if(count == 0)
									{
										if(checkBox_update_time_dimming.Checked == true)
										{
											newData[142+count]=0x01;
										}
										else if(checkBox_enable__middnight.Checked == true)
										{
											newData[142+count]=0x02;
										}
										else
										{
											newData[142+count]=0x00;
										}
									}
									if(count == 2)
									{
										if(checkBox_update_time_dimming.Checked == true)
										{
											newData[142+count]=(byte)numericUpDown1_adaptRefDay.Value;
										}
										else if(checkBox_enable__middnight.Checked == true)
										{
											newData[142+count]=(byte)numericUpDown_refDay2.Value;
										}else newData[142+count]=0x00;
									}
									if(count ==4 )
									{
										if(checkBox_enable__middnight.Checked == true)
										{
											newData[count+142] = 0x00;
											// The midnight time packs hours into the upper six
											// bits and 15-minute steps into the lower two; 23:45
											// gives (23<<2) + 3 = 95 (0x5F).
											newData[count+142] = (byte)(MiddHour<<2);
											newData[count+142] += (byte)(MiddMinu/15);
										}
									}
									if(count ==6 )
									{
										if(checkBox_enable__middnight.Checked == true)
										{
											newData[count+142] = 0x00;
											// The start time packs hours after 7 into the upper
											// four bits and 5-minute steps into the lower four;
											// 19:30 gives (12<<4) + 6 = 198 (0xC6).
											newData[count+142] = (byte)((StartHour-7)<<4);
											newData[count+142] += (byte)(StartMinu/5);
										}
									}
								}
								if(count==22)
								{
									newData[142+count]=0xFE;
								}

								check+=newData[142+count];
							}

							// Index 166 closes the protocol-one frame with the accumulated check
							// value.
							newData[166]=check;

							// A frame is written only while flag_send is 0. Writing sets it to 9
							// or 13, so further requests are skipped while it stays nonzero.
							if(flag_send==0)
							{
								// Stale input is discarded so that leftover bytes are not counted
								// toward this frame's reply.
								if(serialPort1.BytesToRead>0)
								{
									serialPort1.DiscardInBuffer();
								}
								// The reply length is set before writing, so DataReceived counts
								// this frame's reply however soon it comes.
								read_long = 4;
								//发送协议一，串口数组一
								if(flag_data_type==0)  //数组一
								{
									// Protocol one sends indices 0-166, including the pads and the
									// checksum.
									send_long  = 167;
									flag_send=9;  				//标记为发送数组一
									serialPort1.Write(newData,0,send_long);
								}
								else if(flag_data_type==1)  //数组二
								{
									check=0;

									// Copies the even-index bytes 0, 2, ..., 164 (the values
									// without their pads) into indices 0-82 and sums them into
									// index 83. newData[166] is not copied, so this frame carries
									// its own checksum.
									for(count=0;count<83;count++)
									{
										newData1[count]=newData[count*2];
										check+=newData1[count];
									}
									newData1[count]=check;

									send_long = 84;
									flag_send=13;				//标记为发送数组二
									serialPort1.Write(newData1,0,send_long);
								}
								// Reply tracking is reset for the new frame: read_long 4 (set
								// above) and command byte 0x49. This also runs when flag_data_type
								// is neither 0 nor 1, although nothing was written then.
								time1_count=0;
								read_num_now = 0;
								command_byte = 0x49;
								read_time_out = 70;
							}
					}
					else
					{
						if(flag_language==0)
						{
							label_connect_status.Text="Disconnected";
							MessageBox.Show("COM is closed,please reconnect");
						}
						else
						{
							label_connect_status.Text="未连接";
							MessageBox.Show("端口未打开，请重新连接");
						}
						label_connect_status.ForeColor=Color.Red;
					}
				}
				catch(Exception ex)
				{
					// Conversion failures from the text boxes and serial write errors end here
					// with the exception message.
					MessageBox.Show(ex.Message+"  配置驱动失败");
				}
			}
		}

		/// <summary>
		/// 下载配置参数，驱动所有配置参数
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_configure_param_Click(object sender, System.EventArgs e)
		{
			// The button always uses protocol one, the 167-byte frame.
			send_param_datas(0);
		}


		private void Window_LED_Programer_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Stopping timer1 keeps its tick handler from running after the form has closed.
			timer1.Stop();
			if(serialPort1.IsOpen)
			{
			}
		}

		private void Window_LED_Programer_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}


        //还原型号默认参数
        public void restore_defaults_Click()
        {
            // Resets a few dimming controls, then reselects selected_series and selected_model. It
            // loads the model's rated power, voltage and current into ed_P, ed_U, ed_I and zx_U,
            // which the summary label and protection_defaults_Click use.
            checkBox_Dim_line.Checked = true;
            checkBox_Dim_timer.Checked = true;
            checkBox_soft_start.Checked = false;
            comboBox_soft_start_value.SelectedIndex = 1;

            if (series_count > 0)
            {
                comboBox_series.SelectedIndex = selected_series;

                // The modulo folds a non-negative selected_series into 0..MAXSERIES-1, and below
                // selected_model into 0..MAXMODEL-1, before either indexes a table.
                if (model_count[selected_series % MAXSERIES] > 0)
                {
                    comboBox_model.SelectedIndex = selected_model;
                    try
                    {
                        ed_P = max_P_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
                        ed_U = max_U_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
                        ed_I = max_I_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
                        zx_U = min_U_buf[selected_series % MAXSERIES, selected_model % MAXMODEL];
                        // This box shows def_I_buf, the default current, while ed_I holds the
                        // max_I_buf value.
                        textBox_Max_I.Text = System.Convert.ToString(def_I_buf[selected_series % MAXSERIES, selected_model % MAXMODEL]);
                        textBox_Max_U.Text = System.Convert.ToString(ed_U);
                        textBox_Max_P.Text = System.Convert.ToString(ed_P);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    // A series with no models zeros the rated values and their boxes, so the label
                    // reads 0A, 0V and 0W.
                    ed_I = 0;
                    ed_U = 0;
                    ed_P = 0;
                    textBox_Max_I.Text = "0";
                    textBox_Max_I.Text = System.Convert.ToString(ed_I);
                    textBox_Max_U.Text = System.Convert.ToString(ed_U);
                    textBox_Max_P.Text = System.Convert.ToString(ed_P);

                    if (flag_language == 0)
                    {
                        MessageBox.Show("No model");
                    }
                    else
                    {
                        MessageBox.Show("该系列无型号");
                    }
                }

                label_text_IUP.Text = "I:" + System.Convert.ToString(ed_I) + "A  U:" + System.Convert.ToString(ed_U) + "V  P:" + System.Convert.ToString(ed_P) + "W";
            }
            else
            {
                // Without any series, the rated values and the label keep whatever they held
                // before.
                if (flag_language == 0)
                {
                    MessageBox.Show("No series");
                }
                else
                {
                    MessageBox.Show("没有产品系列");
                }
            }
        }

		/// <summary>
		/// 还原型号默认参数
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_restore_defaults_Click(object sender, System.EventArgs e)
		{
			// The series and model reset runs first so the tables below are read for the same
			// selection. The buffers are read even when restore_defaults_Click found no series or
			// no model.
			restore_defaults_Click();

			//输出配置
			//设置恒流点 正照明恒流点*100
			textBox_Max100_I.Text=System.Convert.ToString(max_I_buf[selected_series%MAXSERIES,selected_model%MAXMODEL]);
			// Max100 and Set100 are the fields that send_param_datas turns into the 0-1023 current
			// value. After a restore it therefore sends def_I_buf as a fraction of max_I_buf,
			// before AdjustCurrent.
			textBox_Set100_I.Text=System.Convert.ToString(def_I_buf[selected_series%MAXSERIES,selected_model%MAXMODEL]);
			//最小输出电流
			textBox_min_value.Text=System.Convert.ToString(min_I_buf[selected_series%MAXSERIES,selected_model%MAXMODEL]);
			//关断电流
			textBox_off_value.Text=System.Convert.ToString(off_I_buf[selected_series%MAXSERIES,selected_model%MAXMODEL]);
			textBox_on_value.Text=System.Convert.ToString(on_I_buf[selected_series%MAXSERIES,selected_model%MAXMODEL]);
			//OTP报警温度
			textBox_OTP.Text=System.Convert.ToString(otp_buf[selected_series%MAXSERIES,selected_model%MAXMODEL]);

			comboBox_dimming_vol.SelectedIndex=0;	//设置默认调光参数
			checkBox_enable_xx_compensate.Checked=false;
			checkBox_enable_opposite.Checked=false;
            numericUpDown1_adaptRefDay.Value = 7;

			// Each per-model flag table maps 0 to unchecked and any other value to checked.
			if(off_or_no[selected_series%MAXSERIES,selected_model%MAXMODEL]==0)
			{
				checkBox_output_off_enable.Checked=false;
			}
			else
			{
				checkBox_output_off_enable.Checked=true;
			}

			if(bc_or_no[selected_series%MAXSERIES,selected_model%MAXMODEL]==0)
			{
				checkBox_enable_xx_compensate.Checked=false;
			}
			else
			{
				checkBox_enable_xx_compensate.Checked=true;
			}
			if(dvcc_or_no[selected_series%MAXSERIES,selected_model%MAXMODEL]==0)
			{
				checkBox_enable_DVCC.Checked=false;
			}
			else
			{
				checkBox_enable_DVCC.Checked=true;
			}
			// The compensation checkbox can be edited only for the User-defined model, and only
			// while its update box is checked. For every other model it stays disabled and shows
			// the table value.
			if (comboBox_model.Text == "User-defined")
			{
				if (checkBox_update_xx_compensate.Checked == true)
					checkBox_enable_xx_compensate.Enabled = true;
				else
					checkBox_enable_xx_compensate.Enabled = false;
			}
			else
			{
				checkBox_enable_xx_compensate.Enabled = false;
			}
			// Update_dim_curve and the timing presets run after the controls are set. tabPage2_2
			// and panel_compensate are refreshed after the calls that change them, which forces a
			// repaint.
			Update_dim_curve();
			timing_dim_defaults_Click();
			tabPage2_2.Refresh();
			defaults_Click();
			panel_compensate.Refresh();
		}


		private void Window_LED_Programer_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void Window_LED_Programer_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void tabPage1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		//还原DIM调光默认参数
		public void DIM_defaults_Click()
		{
			// Every SelectedIndex set here must exist in its list; otherwise setting it throws
			// ArgumentOutOfRangeException.
			checkBox_sense_direction.Checked=false;			 //DIM输入调光方向
			comboBox_off_value.SelectedIndex=4;				 //DIM输入调光呼吸下限值
			comboBox_on_value.SelectedIndex=6;				 //DIM输入调光呼吸上限值
			comboBox_DIM_gear.SelectedIndex=1;				 //DIM输入电阻档位
			comboBox_PWM_rate.SelectedIndex=8;				 //PWM信号输入频率
			comboBox_resistance_gear.SelectedIndex=5;		 //电阻调光量程
		}

		private void button_DIM_defaults_Click(object sender, System.EventArgs e)
		{
			DIM_defaults_Click();
		}
        //时间定时模式，业界定时状态下，更新各个界面输入框参数
        private void time_dim_Set2userData()
        {
            // Copies the saved slot table into slots 1-7. The first TimeData index is 1 in
            // midnight mode and 0 otherwise, and the second is slot-1. Field 0 equal to 1 checks
            // the slot, field 1 is the hour, 2 the minute and 3 the power. Slot 0 is not touched.
            // Setting NumericUpDown.Value outside its Minimum-Maximum range throws, which leaves
            // the earlier controls already updated.
            if (checkBox_enable__middnight.Checked)
            {
                if (TimeData[1, 0, 0] == 1) checkBox_time_ctr1.Checked = true; else checkBox_time_ctr1.Checked = false;
                if (TimeData[1, 1, 0] == 1) checkBox_time_ctr2.Checked = true; else checkBox_time_ctr2.Checked = false;
                if (TimeData[1, 2, 0] == 1) checkBox_time_ctr3.Checked = true; else checkBox_time_ctr3.Checked = false;
                if (TimeData[1, 3, 0] == 1) checkBox_time_ctr4.Checked = true; else checkBox_time_ctr4.Checked = false;
                if (TimeData[1, 4, 0] == 1) checkBox_time_ctr5.Checked = true; else checkBox_time_ctr5.Checked = false;
                if (TimeData[1, 5, 0] == 1) checkBox_time_ctr6.Checked = true; else checkBox_time_ctr6.Checked = false;
                if (TimeData[1, 6, 0] == 1) checkBox_time_ctr7.Checked = true; else checkBox_time_ctr7.Checked = false;

                numericUpDown_time_ctr_H1.Value = TimeData[1, 0, 1];
                numericUpDown_time_ctr_M1.Value = TimeData[1, 0, 2];
                numericUpDown_time_ctr_P1.Value = TimeData[1, 0, 3];

                numericUpDown_time_ctr_H2.Value = TimeData[1, 1, 1];
                numericUpDown_time_ctr_M2.Value = TimeData[1, 1, 2];
                numericUpDown_time_ctr_P2.Value = TimeData[1, 1, 3];

                numericUpDown_time_ctr_H3.Value = TimeData[1, 2, 1];
                numericUpDown_time_ctr_M3.Value = TimeData[1, 2, 2];
                numericUpDown_time_ctr_P3.Value = TimeData[1, 2, 3];

                numericUpDown_time_ctr_H4.Value = TimeData[1, 3, 1];
                numericUpDown_time_ctr_M4.Value = TimeData[1, 3, 2];
                numericUpDown_time_ctr_P4.Value = TimeData[1, 3, 3];

                numericUpDown_time_ctr_H5.Value = TimeData[1, 4, 1];
                numericUpDown_time_ctr_M5.Value = TimeData[1, 4, 2];
                numericUpDown_time_ctr_P5.Value = TimeData[1, 4, 3];

                numericUpDown_time_ctr_H6.Value = TimeData[1, 5, 1];
                numericUpDown_time_ctr_M6.Value = TimeData[1, 5, 2];
                numericUpDown_time_ctr_P6.Value = TimeData[1, 5, 3];

                numericUpDown_time_ctr_H7.Value = TimeData[1, 6, 1];
                numericUpDown_time_ctr_M7.Value = TimeData[1, 6, 2];
                numericUpDown_time_ctr_P7.Value = TimeData[1, 6, 3];
            }
            else
            {
                if (TimeData[0, 0, 0] == 1) checkBox_time_ctr1.Checked = true; else checkBox_time_ctr1.Checked = false;
                if (TimeData[0, 1, 0] == 1) checkBox_time_ctr2.Checked = true; else checkBox_time_ctr2.Checked = false;
                if (TimeData[0, 2, 0] == 1) checkBox_time_ctr3.Checked = true; else checkBox_time_ctr3.Checked = false;
                if (TimeData[0, 3, 0] == 1) checkBox_time_ctr4.Checked = true; else checkBox_time_ctr4.Checked = false;
                if (TimeData[0, 4, 0] == 1) checkBox_time_ctr5.Checked = true; else checkBox_time_ctr5.Checked = false;
                if (TimeData[0, 5, 0] == 1) checkBox_time_ctr6.Checked = true; else checkBox_time_ctr6.Checked = false;
                if (TimeData[0, 6, 0] == 1) checkBox_time_ctr7.Checked = true; else checkBox_time_ctr7.Checked = false;

                numericUpDown_time_ctr_H1.Value = TimeData[0, 0, 1];
                numericUpDown_time_ctr_M1.Value = TimeData[0, 0, 2];
                numericUpDown_time_ctr_P1.Value = TimeData[0, 0, 3];

                numericUpDown_time_ctr_H2.Value = TimeData[0, 1, 1];
                numericUpDown_time_ctr_M2.Value = TimeData[0, 1, 2];
                numericUpDown_time_ctr_P2.Value = TimeData[0, 1, 3];

                numericUpDown_time_ctr_H3.Value = TimeData[0, 2, 1];
                numericUpDown_time_ctr_M3.Value = TimeData[0, 2, 2];
                numericUpDown_time_ctr_P3.Value = TimeData[0, 2, 3];

                numericUpDown_time_ctr_H4.Value = TimeData[0, 3, 1];
                numericUpDown_time_ctr_M4.Value = TimeData[0, 3, 2];
                numericUpDown_time_ctr_P4.Value = TimeData[0, 3, 3];

                numericUpDown_time_ctr_H5.Value = TimeData[0, 4, 1];
                numericUpDown_time_ctr_M5.Value = TimeData[0, 4, 2];
                numericUpDown_time_ctr_P5.Value = TimeData[0, 4, 3];

                numericUpDown_time_ctr_H6.Value = TimeData[0, 5, 1];
                numericUpDown_time_ctr_M6.Value = TimeData[0, 5, 2];
                numericUpDown_time_ctr_P6.Value = TimeData[0, 5, 3];

                numericUpDown_time_ctr_H7.Value = TimeData[0, 6, 1];
                numericUpDown_time_ctr_M7.Value = TimeData[0, 6, 2];
                numericUpDown_time_ctr_P7.Value = TimeData[0, 6, 3];
            }
        }
		//还原时间调光默认参数
		public void timing_dim_defaults_Click()
		{
			// The fields shared by all modes are reset first. Then one of three presets is chosen,
			// with time dimming taking precedence over midnight mode; send_param_datas uses the
			// same order for the mode byte at index 142.
			checkBox_circulate.Checked=false;				//循环使能关闭
			checkBox_compatible_signal_dimming.Checked=false;//模拟信号同时有效
			//时段控制0使能状态(在开关机的时候需要先点亮灯)
			checkBox_time_ctr0.Checked=false;				//时段控制0不选中		
			numericUpDown_time_ctr_S0.Value=0;		//s值，s=0-5，开关机渐变状态
			numericUpDown_time_ctr_P0.Value=0;		//P值		

			checkBox_Enable_Adaptive_duration.Checked = false;	// 禁止自适应
			// Time-dimming preset: slots 1-3 at 7:00 with power 100, 4:00 with 50 and 3:00 with
			// 90. The other slots are unchecked and zero.
			if (checkBox_update_time_dimming.Checked == true)	 // 时间定时
			{
				numericUpDown1_adaptRefDay.Value = 7;
				checkBox_time_ctr1.Checked=true;			//时刻控制1选中
				checkBox_time_ctr2.Checked=true;			//同上
				checkBox_time_ctr3.Checked=true;
				checkBox_time_ctr4.Checked=false;
				checkBox_time_ctr5.Checked=false;
				checkBox_time_ctr6.Checked=false;
				checkBox_time_ctr7.Checked=false;

				numericUpDown_time_ctr_H1.Value=7;  //时刻控制1  小时默认值
				numericUpDown_time_ctr_H2.Value=4;  //时刻控制2  小时默认值
				numericUpDown_time_ctr_H3.Value=3;  //时刻控制3  小时默认值
				numericUpDown_time_ctr_H4.Value=0;  //时刻控制4  小时默认值
				numericUpDown_time_ctr_H5.Value=0;  //时刻控制5  小时默认值
				numericUpDown_time_ctr_H6.Value=0;  //时刻控制6  小时默认值
				numericUpDown_time_ctr_H7.Value=0;  //时刻控制7  小时默认值

				numericUpDown_time_ctr_M1.Value=0;  //时刻控制1  分默认值
				numericUpDown_time_ctr_M2.Value=0;  //时刻控制2  分默认值
				numericUpDown_time_ctr_M3.Value=0;  //时刻控制3  分默认值
				numericUpDown_time_ctr_M4.Value=0;  //时刻控制4  分默认值
				numericUpDown_time_ctr_M5.Value=0;  //时刻控制5  分默认值
				numericUpDown_time_ctr_M6.Value=0;  //时刻控制6  分默认值
				numericUpDown_time_ctr_M7.Value=0;  //时刻控制7  分默认值
		
				numericUpDown_time_ctr_P1.Value=100;  //时刻控制1  功率值默认值
				numericUpDown_time_ctr_P2.Value=50;   //时刻控制2  功率值默认值
				numericUpDown_time_ctr_P3.Value=90;   //时刻控制3  功率值默认值
				numericUpDown_time_ctr_P4.Value=0;    //时刻控制4  功率值默认值
				numericUpDown_time_ctr_P5.Value=0;    //时刻控制5  功率值默认值
				numericUpDown_time_ctr_P6.Value=0;    //时刻控制6  功率值默认值
				numericUpDown_time_ctr_P7.Value=0;    //时刻控制7  功率值默认值
			}
			else if (checkBox_enable__middnight.Checked == true)	//业界定时使能
			{
				// The midnight preset adds a leading slot at 1:30 with 20, then 7:30 with 100,
				// 4:00 with 50 and 3:00 with 90. Midnight defaults to 00:00 and the start time to
				// 12:00, both through the combo texts.
				numericUpDown_refDay2.Value  = 7;
				comboBox_MiddTime.Text = "00:00";
				comboBox_initrailTime_Hour.Text = "12";
				comboBox_initrailTime_Minute.Text = "00";

				checkBox_time_ctr1.Checked=true;			//时刻控制1选中
				checkBox_time_ctr2.Checked=true;			//同上
				checkBox_time_ctr3.Checked=true;
				checkBox_time_ctr4.Checked=true;
				checkBox_time_ctr5.Checked=false;
				checkBox_time_ctr6.Checked=false;
				checkBox_time_ctr7.Checked=false;

				numericUpDown_time_ctr_H1.Value=1;  //时刻控制1  小时默认值
				numericUpDown_time_ctr_H2.Value=7;  //时刻控制2  小时默认值
				numericUpDown_time_ctr_H3.Value=4;  //时刻控制3  小时默认值
				numericUpDown_time_ctr_H4.Value=3;  //时刻控制4  小时默认值
				numericUpDown_time_ctr_H5.Value=0;  //时刻控制5  小时默认值
				numericUpDown_time_ctr_H6.Value=0;  //时刻控制6  小时默认值
				numericUpDown_time_ctr_H7.Value=0;  //时刻控制7  小时默认值

				numericUpDown_time_ctr_M1.Value=30;  //时刻控制1  分默认值
				numericUpDown_time_ctr_M2.Value=30;  //时刻控制2  分默认值
				numericUpDown_time_ctr_M3.Value=0;	  //时刻控制3  分默认值
				numericUpDown_time_ctr_M4.Value=0;   //时刻控制4  分默认值
				numericUpDown_time_ctr_M5.Value=0;   //时刻控制5  分默认值
				numericUpDown_time_ctr_M6.Value=0;   //时刻控制6  分默认值
				numericUpDown_time_ctr_M7.Value=0;   //时刻控制7  分默认值
		
				numericUpDown_time_ctr_P1.Value=20;  //时刻控制1  功率值默认值
				numericUpDown_time_ctr_P2.Value=100;  //时刻控制2  功率值默认值
				numericUpDown_time_ctr_P3.Value=50;  //时刻控制3  功率值默认值
				numericUpDown_time_ctr_P4.Value=90;    //时刻控制4  功率值默认值
				numericUpDown_time_ctr_P5.Value=0;    //时刻控制5  功率值默认值
				numericUpDown_time_ctr_P6.Value=0;    //时刻控制6  功率值默认值
				numericUpDown_time_ctr_P7.Value=0;    //时刻控制7  功率值默认值
			}else{
				// With neither mode selected, the slots get the time-dimming preset, but
				// numericUpDown1_adaptRefDay is left as it was.
				checkBox_time_ctr1.Checked=true;			//时刻控制1选中
				checkBox_time_ctr2.Checked=true;			//同上
				checkBox_time_ctr3.Checked=true;
				checkBox_time_ctr4.Checked=false;
				checkBox_time_ctr5.Checked=false;
				checkBox_time_ctr6.Checked=false;
				checkBox_time_ctr7.Checked=false;

				numericUpDown_time_ctr_H1.Value=7;  //时刻控制1  小时默认值
				numericUpDown_time_ctr_H2.Value=4;  //时刻控制2  小时默认值
				numericUpDown_time_ctr_H3.Value=3;  //时刻控制3  小时默认值
				numericUpDown_time_ctr_H4.Value=0;  //时刻控制4  小时默认值
				numericUpDown_time_ctr_H5.Value=0;  //时刻控制5  小时默认值
				numericUpDown_time_ctr_H6.Value=0;  //时刻控制6  小时默认值
				numericUpDown_time_ctr_H7.Value=0;  //时刻控制7  小时默认值

				numericUpDown_time_ctr_M1.Value=0;  //时刻控制1  分默认值
				numericUpDown_time_ctr_M2.Value=0;  //时刻控制2  分默认值
				numericUpDown_time_ctr_M3.Value=0;  //时刻控制3  分默认值
				numericUpDown_time_ctr_M4.Value=0;  //时刻控制4  分默认值
				numericUpDown_time_ctr_M5.Value=0;  //时刻控制5  分默认值
				numericUpDown_time_ctr_M6.Value=0;  //时刻控制6  分默认值
				numericUpDown_time_ctr_M7.Value=0;  //时刻控制7  分默认值
		
				numericUpDown_time_ctr_P1.Value=100;  //时刻控制1  功率值默认值
				numericUpDown_time_ctr_P2.Value=50;   //时刻控制2  功率值默认值
				numericUpDown_time_ctr_P3.Value=90;   //时刻控制3  功率值默认值
				numericUpDown_time_ctr_P4.Value=0;    //时刻控制4  功率值默认值
				numericUpDown_time_ctr_P5.Value=0;    //时刻控制5  功率值默认值
				numericUpDown_time_ctr_P6.Value=0;    //时刻控制6  功率值默认值
				numericUpDown_time_ctr_P7.Value=0;    //时刻控制7  功率值默认值
			}

			comboBox_gradual_change.SelectedIndex=4;	//渐变幅度
			comboBox_initial_grade.SelectedIndex=9;		//起始工作档位
			comboBox_retention_time.SelectedIndex=10;	//记忆工作档位时间
			//自定义业界调光使用
			numericUpDown_defualt_H.Value = 12;
			numericUpDown_Reference_days.Value = 7;
		}

		private void button_timing_dim_defaults_Click(object sender, System.EventArgs e)
		{
			timing_dim_defaults_Click();
			// tabPage2_2 is refreshed after the reset so that its repaint shows the new slot
			// values.
			tabPage2_2.Refresh();
		}
		//还原保护相关默认参数
		public void protection_defaults_Click()
		{ 
		    checkBox_enable_protection.Checked=false;		//过功率保护使能
			//功率门限
		    textBox_du.Text=System.Convert.ToString(90);		
			textBox_protect_output1.Text=System.Convert.ToString(10);
			textBox_off_output.Text=System.Convert.ToString(120);
			// The voltage threshold is a tenth of ed_U, truncated to a whole number; an ed_U of
			// 245 gives 24. ed_U is set by restore_defaults_Click, so this value follows the model
			// that was last restored.
			textBox_protect_V.Text=System.Convert.ToString((short)((ed_U)/10));
			textBox_protect_output2.Text=System.Convert.ToString(10);
		}

		private void button_protection_defaults_Click(object sender, System.EventArgs e)
		{
			protection_defaults_Click();
	    }
	}
}

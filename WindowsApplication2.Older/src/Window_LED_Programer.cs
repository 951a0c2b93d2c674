/*
 * Loads the driver model file into tables indexed by series and model, then fills the series and
 * model controls from them. read_driver_model reads the file one character at a time through a
 * state machine held in flag_series_model. State 0 collects a series name; states 1 to 14 collect
 * one model's name and thirteen numeric fields, then return to 1 or 0 when the model ends. Each
 * finished value goes into a two-dimensional field array, and series_count and model_count record
 * how many were read. When reading stops, the first series and its first model fill the combo
 * boxes, text boxes and check boxes, and the rated current, voltage and power are shown in
 * label_text_IUP.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsApplication2
{
	public partial class Window_LED_Programer
	{
		#region open_driver_model
		/// <summary>
		/// Expects a series name and a comma, then models of fourteen comma-separated fields each.
		/// The last field of a model ends with ';' for another model in the same series, '#' for a
		/// new series, or '*' to stop. For example S1,M1,30,42,0.7,0.5,10,1,1,0,1,10,15,85,24*
		/// gives series S1 with model M1: max P 30, max U 42, max I 0.7, default I 0.5, min I 10,
		/// xh 1, bc 1, dvcc 0, off flag 1, off I 10, on I 15, otp 85 and min U 24.
		/// </summary>
		public void read_driver_model()
		{
			ushort i;
			ushort n_series;
			ushort n_model;
			ushort m;
			string tstb="";

			if (File.Exists(File_Driver_Model))
			{
				textBox_file.Text = Directory.GetCurrentDirectory() + File_Driver_Param;
				str_file_default_param = textBox_file.Text;

				// The reader is closed either at the end of the try block or in the catch, so
				// every break out of the reading loop still reaches the close calls below it.
				FileStream Meldario=File.OpenRead(File_Driver_Model);
				try
				{
					StreamReader Loadmeldario=new StreamReader(Meldario);
					str_buf="";

					// flag_series_model is a field rather than a local, so it is reset here to
					// state 0, waiting for a series name, before each load.
					flag_series_model = 0;
					// n_series counts stored series and n_model counts models finished in the
					// current series; the series index used while reading a model is n_series - 1,
					// since states 1 to 14 are only entered after a series has been stored.
					n_series = 0;
					n_model = 0;
					m = 0;

					while (!Loadmeldario.EndOfStream)
					{
						m++;
						char_buf=(char)Loadmeldario.Read();
						// In state 0 whitespace is skipped, so series names cannot contain spaces;
						// a comma after an empty name falls to the error branch, and a '*' here
						// ends reading without an error.
						if(flag_series_model == 0)
						{
							if((char_buf >= '0' && char_buf <= '9') || (char_buf >= 'A' && char_buf <= 'Z') || (char_buf >= 'a' && char_buf <= 'z') || (char_buf == '-') || (char_buf == '_'))
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf.Length != 0)
							{
								// Stores the name and moves to the model-name state with n_model
								// reset, so this series' models start at column 0.
								series_buf[n_series] = str_buf;
								n_series++;
								series_count = n_series;

								flag_series_model = 1;
								n_model = 0;
								str_buf = "";
							}
							else if(char_buf == '*')
								break;
							else
							{
								// Any other character shows the error in the language chosen by
								// flag_language, 0 meaning English, and the break leaves the whole
								// reading loop; the controls are still filled below from whatever
								// was stored before the error.
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 1)
						{
							// Model names also allow spaces, '/', '(' and ')', and spaces are
							// kept, so a space after the previous comma becomes part of the name.
							if((char_buf >= '0' && char_buf <= '9') || (char_buf >= 'A' && char_buf <= 'Z') || (char_buf >= 'a' && char_buf <= 'z') || char_buf == '-' || char_buf == '_' || char_buf == ' ' || char_buf == '/' || char_buf == '(' || char_buf == ')')
							{
								str_buf += char_buf;
							}
							else if(char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
								;
							else if(char_buf == ',' && str_buf != "")
							{
								// Only the name is stored here; model_count is not raised until
								// the model ends in state 14, so a model cut short by an error is
								// not counted.
								model_buf[(n_series - 1), n_model] = str_buf;
								flag_series_model = 2;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 2)
						{
							if((char_buf >= '0' && char_buf <= '9') || char_buf == '.')
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								max_P_buf[(n_series - 1), n_model] = (float)Convert.ToDouble(str_buf);		// load the 'max P' Value
								flag_series_model = 3;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 3)
						{
							if((char_buf >= '0' && char_buf <= '9') || char_buf == '.')
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								max_U_buf[(n_series - 1), n_model] = (float)Convert.ToDouble(str_buf);		// load the 'max U' Value
								flag_series_model = 4;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 4)
						{
							if((char_buf >= '0' && char_buf <= '9') || char_buf == '.')
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								max_I_buf[(n_series - 1), n_model] = (float)Convert.ToDouble(str_buf);		// load the 'I' Value
								flag_series_model = 5;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 5)
						{
							if((char_buf >= '0' && char_buf <= '9') || char_buf == '.')
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								def_I_buf[(n_series - 1), n_model] = (float)Convert.ToDouble(str_buf);		// load the 'def_I' Value
								// Rejects a default current above the maximum, for example 0.8
								// with max I 0.7; the comparison uses the float values just
								// stored.
								if(def_I_buf[(n_series - 1), n_model] > max_I_buf[(n_series - 1), n_model])
								{
									if(flag_language == 0)
										MessageBox.Show("The format of the driver model file is wrong,I set > I max");
								   	else
		         						MessageBox.Show("驱动型号文件的信息有错误，默认电流不能大于最大电流");
									break;
								}
								
								flag_series_model = 6;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 6)
						{
							// States 6 to 13 accept digits only, so these fields must be whole
							// numbers and a '.' here is a format error.
							if((char_buf >= '0' && char_buf <= '9'))
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								// The limit check below uses the parsed double rather than the
								// stored byte, so a text of 150 is rejected by the 100 test.
								min_I_buf[(n_series - 1), n_model] = (byte)(Convert.ToDouble(str_buf));		// load the 'min_I' Value
								if(Convert.ToDouble(str_buf) > 100)
								{
									if(flag_language == 0)
										MessageBox.Show("The format of the driver model file is wrong,min value > 100%");
									else
		         						MessageBox.Show("驱动型号文件的信息有错误，最小值不能大于100%");
									break;
								}
								
								flag_series_model = 7;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 7)
						{
							if((char_buf >= '0' && char_buf <= '9'))
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								// xh, bc, dvcc and the off flag are stored without range checks;
								// for bc, dvcc and off only zero versus non-zero matters when the
								// check boxes are set below.
								product_xh[(n_series - 1), n_model] = (ushort)Convert.ToDouble(str_buf);		// load the 'xh' Value
								flag_series_model = 8;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 8)
						{
							if((char_buf >= '0' && char_buf <= '9'))
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								bc_or_no[(n_series - 1), n_model] = (byte)(Convert.ToDouble(str_buf));		// load the 'bc' Value
								flag_series_model = 9;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 9)
						{
							if((char_buf >= '0' && char_buf <= '9'))
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								dvcc_or_no[(n_series - 1), n_model] = (byte)(Convert.ToDouble(str_buf));		// load the 'dvcc' Value
								flag_series_model = 10;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 10)
						{
							if((char_buf >= '0' && char_buf <= '9'))
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								off_or_no[(n_series - 1), n_model] = (byte)(Convert.ToDouble(str_buf));		// load the 'off' Value
								flag_series_model = 11;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 11)
						{
							if((char_buf >= '0' && char_buf <= '9'))
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								// Off and on values are percentages up to 100, tested against the
								// parsed number in the same way as min I.
								off_I_buf[(n_series - 1), n_model] = (byte)(Convert.ToDouble(str_buf));		// load the 'off_I' Value
								if(Convert.ToDouble(str_buf) > 100)
								{
									if(flag_language == 0)
										MessageBox.Show("The format of the driver model file is wrong,off value > 100%");
									else
		         						MessageBox.Show("驱动型号文件的信息有错误，关断值不能大于100%");
									break;
								}

								flag_series_model = 12;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 12)
						{
							if((char_buf >= '0' && char_buf <= '9'))
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								on_I_buf[(n_series - 1), n_model] = (byte)(Convert.ToDouble(str_buf));		// load the 'on_I' Value
								if(Convert.ToDouble(str_buf) > 100)
								{
									if(flag_language == 0)
										MessageBox.Show("The format of the driver model file is wrong,off value > 100%");
									else
		         						MessageBox.Show("驱动型号文件的信息有错误，恢复值不能大于100%");
									break;
								}
								// The on value must be at least 2 above the off value: with off
								// 10, on 11 fails because 11 - 10 = 1, on 12 passes, and on 8
								// fails the first test.
								if((on_I_buf[(n_series - 1), n_model]) < (off_I_buf[(n_series - 1), n_model]) || (on_I_buf[(n_series - 1), n_model] - off_I_buf[(n_series - 1), n_model]) < 2)
								{
									if(flag_language == 0)
										MessageBox.Show("The format of the driver model file is wrong,on value - off value < 2%");
									else
		         						MessageBox.Show("驱动型号文件的信息有错误，恢复值必须比关断值大 2%");
									break;
								}

								flag_series_model = 13;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 13)
						{
							if((char_buf >= '0' && char_buf <= '9'))
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
							{
								;
							}
							else if(char_buf == ',' && str_buf != "")
							{
								// otp must lie from 50 to 120 inclusive, so 49 or 121 stops
								// loading.
								otp_buf[(n_series - 1), n_model] = (byte)(Convert.ToDouble(str_buf));		// load the 'otp' Value
								if(otp_buf[(n_series - 1), n_model] > 120 || otp_buf[(n_series - 1), n_model] < 50)
								{
									if(flag_language == 0)
										MessageBox.Show("The format of the driver model file is wrong,otp value is out of the range");
									else
		         						MessageBox.Show("驱动型号文件的信息有错误，otp值超出范围");
									break;
								}
								
								flag_series_model = 14;
								str_buf = "";
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
						else if(flag_series_model == 14)
						{
							// min U is the last field of a model and ends at ';', '#' or '*'
							// instead of a comma; a comma here is a format error.
							if((char_buf >= '0' && char_buf <= '9') || char_buf == '.')
							{
								str_buf += char_buf;
							}
							else if(char_buf == ' ' || char_buf == '\n' || char_buf == '\r' || char_buf == '\t')
								continue;
							else if((char_buf == '*' || char_buf == '#' || char_buf == ';') && str_buf != "")
							{
								min_U_buf[(n_series - 1), n_model] = (float)(Convert.ToDouble(str_buf));		// load the 'min U' Value
								str_buf = "";
								// A model is counted only here, so model_count for the series
								// equals the number of complete models read so far.
								n_model++;
								model_count[(n_series - 1)] = n_model;
								// ';' keeps the same series for the next model, while '#' and '*'
								// return to state 0, and '*' also ends reading.
								if(char_buf == ';')		// next model
								{
									flag_series_model = 1;
								}
								else
									flag_series_model = 0;

								if(char_buf == '*')
									break;
							}
							else
							{
								if(flag_language == 0)
									MessageBox.Show("The format of the driver model file is wrong");
             					else
		         					MessageBox.Show("驱动型号文件的信息格式有错误");
								break;
							}
						}
					}

					// Rebuilding both combo boxes from the tables makes the first series and its
					// first model the selection, whatever was shown before.
					comboBox_series.Items.Clear();
					comboBox_model.Items.Clear();
					this.selected_series = 0;
					this.selected_model = 0;
					if(series_count > 0)
					{
						for(i = 0; i < series_count; i++)
						{
							this.comboBox_series.Items.Add(series_buf[i]);	
						}
	   					// Puts the first series name into the box's text; the SelectedIndex
	   					// assignment further down also selects that item in the list.
	   					this.comboBox_series.SelectedText = series_buf[this.selected_series];

						for(i = 0; i < model_count[this.selected_series]; i++)
						{
							this.comboBox_model.Items.Add(model_buf[this.selected_series, i]);
						}

						if(model_count[this.selected_series] > 0)
						{
							this.comboBox_model.SelectedIndex = 0;
							// ed_P, ed_U, ed_I and zx_U come from the selected model, which is
							// series 0, model 0 at this point, so every modulo index here
							// evaluates to 0.
							ed_P = max_P_buf[this.selected_series % 3, this.selected_model % MAXMODEL];
							ed_U = max_U_buf[this.selected_series % 3, this.selected_model % MAXMODEL];
							ed_I = max_I_buf[this.selected_series % 3, this.selected_model % MAXMODEL];
							zx_U = min_U_buf[this.selected_series % 3, this.selected_model % MAXMODEL];
							textBox_Max_I.Text = Convert.ToString(def_I_buf[this.selected_series % MAXSERIES, this.selected_model % MAXMODEL]);
							textBox_Max100_I.Text = Convert.ToString(max_I_buf[this.selected_series % 3, this.selected_model % MAXMODEL]);
							textBox_Set100_I.Text = Convert.ToString(def_I_buf[this.selected_series % 3, this.selected_model % MAXMODEL]);		
							textBox_min_value.Text = Convert.ToString(min_I_buf[this.selected_series % 3, this.selected_model % MAXMODEL]);

							// Each flag is held as a byte, and any non-zero value checks its box.
							if(off_or_no[this.selected_series % 3, this.selected_model % MAXMODEL] == 0)
							{
								checkBox_output_off_enable.Checked = false;
							}
							else
							{
								checkBox_output_off_enable.Checked = true;
							}
							
							if(bc_or_no[this.selected_series % 3, this.selected_model % MAXMODEL] == 0)
							{
								checkBox_enable_xx_compensate.Checked = false;
							}
							else
							{
								checkBox_enable_xx_compensate.Checked = true;
							}
							
							if(dvcc_or_no[this.selected_series % 3, this.selected_model % MAXMODEL] == 0)
							{
								checkBox_enable_DVCC.Checked = false;
							}
							else
							{
								checkBox_enable_DVCC.Checked = true;
							}
							
							textBox_off_value.Text = Convert.ToString(off_I_buf[this.selected_series % 3, this.selected_model % MAXMODEL]);
							textBox_on_value.Text = Convert.ToString(on_I_buf[this.selected_series % 3, this.selected_model % MAXMODEL]);
							textBox_OTP.Text = Convert.ToString(otp_buf[this.selected_series % 3, this.selected_model % MAXMODEL]);
						}
						else
						{
							// A first series with no complete models leaves the rated values at
							// zero and warns the user.
							ed_I = 0.0f;
							ed_U = 0.0f;
							ed_P = 0.0f;
							textBox_Max_I.Text = "0";
							{
								if(flag_language == 0)
									MessageBox.Show("No model");
             					else
		         					MessageBox.Show("该系列无产品型号");
							}
						}
						comboBox_series.SelectedIndex = 0;
	   				}
					else
					{
						// When series_count is zero, the rated values are zeroed and the user is
						// told there is no series.
						ed_I = 0.0f;
						ed_U = 0.0f;
						ed_P = 0.0f;
						textBox_Max_I.Text = "0";
						{
							if(flag_language == 0)
								MessageBox.Show("No series");
          					else
	         					MessageBox.Show("没有产品系列");
						}
					}

					// For the example record the label reads I:0.7A  U:42V  P:30W, and the three
					// max text boxes repeat these values, so textBox_Max_I ends up holding ed_I.
					label_text_IUP.Text = "I:" + Convert.ToString(ed_I) + "A  U:" + Convert.ToString(ed_U) + "V  P:" + Convert.ToString(ed_P) + "W";  
					textBox_Max_I.Text = Convert.ToString(ed_I);
					textBox_Max_U.Text = Convert.ToString(ed_U);
					textBox_Max_P.Text = Convert.ToString(ed_P);

					Loadmeldario.Close();
					Meldario.Close();
				}
				catch (Exception e)
				{
					// Any exception while reading or converting, such as a malformed number, ends
					// loading here with only its message shown, and the file is closed.
					MessageBox.Show(e.Message);
					Meldario.Close();

				}
			}
			else
			{
				// A missing file leaves the tables and controls as they were and only shows a
				// warning.
				if(flag_language == 0)
					MessageBox.Show("The driver model file missing");
          		else
	         		MessageBox.Show("驱动型号文件丢失");
			}

			string sHostName = GetHostName();
            		tstb=sHostName.Substring(0,2);
		}	// read_driver_model
		#endregion
		}
}

/*
 * Draws a dimming-curve preview, finds serial ports, loads system parameters and reads the driver
 * model list, all on this form's shared fields. Update_dim_curve turns the min, off and on
 * percentages into tenths and scales them by the selected gear. It then compares them to pick one
 * curve image and fill the value labels. check_com opens COM1 to COM28 in turn and lists the ones
 * that open. It then reopens the last one found, sends a six-byte request and sets the request
 * fields. read_driver_model parses the model file one character at a time into series and model
 * tables that fill the combo boxes and rating boxes. It also sets the parameter-file path that
 * read_system_param passes to Importparam.
 */
using System;

using System.IO;
using System.IO.Ports;
using System.Windows.Forms;



using System.Net;

using System.Drawing;//picturebox.image需要调用


namespace WindowsApplication2
{
    public partial class Window_LED_Programer : Form
        {

        /// <summary>
        /// Redraws the curve preview from the three percentage text boxes. The forward direction
        /// keeps each percentage as tenths (30 becomes 300), and the reversed direction measures
        /// down from 1000. Gear index 0 halves the values and index 2 keeps 33% of them. If
        /// output-off is enabled, the method compares min with on and off to choose among four
        /// images. Otherwise it shows a single image with only the min value.
        /// </summary>
        public void Update_dim_curve()
        {
            // The forward direction uses labels 5 to 8 for values and label 9 for the scale, so
            // labels 10 to 12 of the reversed layout are hidden here.
            if (checkBox_sense_direction.Checked == false)
            {
                label_curve_min_value9.Visible = true;
                label_curve_min_value10.Visible = false;
                label_curve_min_value11.Visible = false;
                label_curve_min_value12.Visible = false;

                try
                {
                    // Convert.ToInt16 throws on text that is not a whole number or does not fit in
                    // 16 bits. The catch below handles it, and any field not yet assigned keeps
                    // its earlier value.
                    P_min_value = (ushort)(Convert.ToInt16(textBox_min_value.Text) * 10);
                    P_off_value = (ushort)(Convert.ToInt16(textBox_off_value.Text) * 10);
                    P_on_value = (ushort)(Convert.ToInt16(textBox_on_value.Text) * 10);

                    // Gear 0 halves every value and shows a scale of 5. For example, 30% gives 300
                    // tenths and then 150. Index 1 keeps the full 10 scale unchanged.
                    if (comboBox_DIM_gear.SelectedIndex == 0)
                    {
                        P_min_value = (ushort)(P_min_value / 2);
                        P_off_value = (ushort)(P_off_value / 2);
                        P_on_value = (ushort)(P_on_value / 2);
                        label_curve_min_value9.Text = "5";
                    }
                    else if (comboBox_DIM_gear.SelectedIndex == 2)
                    {
                        // This runs in int arithmetic and truncates. For example, 300 * 33 = 9900,
                        // and 9900 / 100 = 99.
                        P_min_value = (ushort)(P_min_value * 33 / 100);
                        P_off_value = (ushort)(P_off_value * 33 / 100);
                        P_on_value = (ushort)(P_on_value * 33 / 100);
                        label_curve_min_value9.Text = "3.3";
                    }
                    else if (comboBox_DIM_gear.SelectedIndex == 1)
                    {
                        label_curve_min_value9.Text = "10";
                    }

                }
                catch (Exception err)
                {
                    // After the message, drawing still goes on with whatever values the P_ fields
                    // now hold.
                    MessageBox.Show(err.Message);
                }


                // With output-off enabled, the image depends on where min sits relative to on and
                // off. Each case fills labels 5 to 8 in a different order.
                if (checkBox_output_off_enable.Checked == true)
                {
                    // Min above on selects Dim_curve7, with label 7 showing min, label 8 showing
                    // on and label 5 showing off.
                    if (P_min_value > P_on_value)
                    {
                        pictureBox_min_value.Image = global::WindowsApplication2.Properties.Resources.Dim_curve7;
                        label_curve_min_value5.Visible = true;
                        label_curve_min_value7.Visible = true;
                        label_curve_min_value8.Visible = true;
                        label_curve_min_value6.Visible = false;

                        // Dividing tenths by 100f gives the value on the gear's scale. For
                        // example, 30% on gear 1 is 300 and shows as "3", and on gear 0 it is 150
                        // and shows as "1.5".
                        label_curve_min_value7.Text = System.Convert.ToString(P_min_value / 100f);
                        label_curve_min_value3.Text = textBox_min_value.Text + "%";
                        label_curve_min_value5.Text = System.Convert.ToString(P_off_value / 100f);
                        label_curve_min_value8.Text = System.Convert.ToString(P_on_value / 100f);
                    }
                    else if (P_min_value == P_on_value)
                    {
                        // When min equals on, the two points coincide, so only labels 5 and 7 stay
                        // visible. Label 6 still gets the on value although it is hidden.
                        pictureBox_min_value.Image = global::WindowsApplication2.Properties.Resources.Dim_curve10;
                        label_curve_min_value5.Visible = true;
                        label_curve_min_value7.Visible = true;
                        label_curve_min_value6.Visible = false;
                        label_curve_min_value8.Visible = false;


                        label_curve_min_value7.Text = System.Convert.ToString(P_min_value / 100f);
                        label_curve_min_value3.Text = textBox_min_value.Text + "%";
                        label_curve_min_value5.Text = System.Convert.ToString(P_off_value / 100f);
                        label_curve_min_value6.Text = System.Convert.ToString(P_on_value / 100f);
                    }

                    else if ((P_min_value < P_on_value) && (P_min_value > P_off_value))
                    {
                        pictureBox_min_value.Image = global::WindowsApplication2.Properties.Resources.Dim_curve8;
                        label_curve_min_value5.Visible = true;
                        label_curve_min_value8.Visible = true;
                        label_curve_min_value7.Visible = true;
                        label_curve_min_value6.Visible = false;

                        label_curve_min_value7.Text = System.Convert.ToString(P_on_value / 100f);
                        label_curve_min_value3.Text = textBox_min_value.Text + "%";
                        label_curve_min_value5.Text = System.Convert.ToString(P_off_value / 100f);
                        label_curve_min_value8.Text = System.Convert.ToString(P_min_value / 100f);
                    }
                    else
                    {
                        // This covers min at or below off (and below on). The percentage label
                        // shows the off text instead of min, and label 8 is hidden although its
                        // text is still set.
                        pictureBox_min_value.Image = global::WindowsApplication2.Properties.Resources.Dim_curve12;
                        label_curve_min_value7.Visible = true;
                        label_curve_min_value5.Visible = true;
                        label_curve_min_value8.Visible = false;
                        label_curve_min_value6.Visible = false;

                        label_curve_min_value7.Text = System.Convert.ToString(P_on_value / 100f);
                        label_curve_min_value3.Text = textBox_off_value.Text + "%";
                        label_curve_min_value5.Text = System.Convert.ToString(P_off_value / 100f);
                        label_curve_min_value8.Text = System.Convert.ToString(P_min_value / 100f);
                    }
                }
                else
                {
                    // Without output-off, only the min level matters, so one image and label 6
                    // alone are shown.
                    pictureBox_min_value.Image = global::WindowsApplication2.Properties.Resources.Dim_curve6;
                    label_curve_min_value5.Visible = false;
                    label_curve_min_value7.Visible = false;
                    label_curve_min_value8.Visible = false;
                    label_curve_min_value6.Visible = true;

                    label_curve_min_value6.Text = System.Convert.ToString(P_min_value / 100f);
                    label_curve_min_value3.Text = textBox_min_value.Text + "%";
                }



            }
            else
            {
                // The reversed layout draws on labels 9 to 12, so all forward value labels are
                // hidden first.
                label_curve_min_value5.Visible = false;
                label_curve_min_value6.Visible = false;
                label_curve_min_value7.Visible = false;
                label_curve_min_value8.Visible = false;

                // The reversed direction measures from the top of the 1000-tenths range. For
                // example, 30% gives 1000 - 300 = 700, which is 7 V on the 10 V scale. As in the
                // forward branch, non-numeric text only shows the message; the P_ fields from the
                // one that failed on keep their earlier values.
                try
                {
                    P_min_value = (ushort)(1000 - Convert.ToInt16(textBox_min_value.Text) * 10);
                    P_off_value = (ushort)(1000 - Convert.ToInt16(textBox_off_value.Text) * 10);
                    P_on_value = (ushort)(1000 - Convert.ToInt16(textBox_on_value.Text) * 10);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }


                // Unlike the forward branch, scaling here sits outside the try, so it also runs on
                // whatever values remain after a parse failure. Shifting right by one is the same
                // as halving with truncation.
                if (comboBox_DIM_gear.SelectedIndex == 0)
                {
                    P_min_value >>= 1;
                    P_off_value >>= 1;
                    P_on_value >>= 1;
                    label_curve_min_value9.Text = "5";
                }
                else if (comboBox_DIM_gear.SelectedIndex == 2)
                {
                    // The 0.33 factor is applied in double and the cast truncates toward zero.
                    // Results can therefore differ slightly from the forward branch's integer * 33
                    // / 100.
                    P_min_value = (ushort)(P_min_value * 0.33);
                    P_off_value = (ushort)(P_off_value * 0.33);
                    P_on_value = (ushort)(P_on_value * 0.33);
                    label_curve_min_value9.Text = "3.3";
                }
                else if (comboBox_DIM_gear.SelectedIndex == 1)
                {
                    label_curve_min_value9.Text = "10";
                }



                // Because reversed values are 1000 minus the percentage, a smaller P means a
                // larger percentage. The comparisons here therefore mirror the forward ones, with
                // min below on taking the place of min above on.
                if (checkBox_output_off_enable.Checked == true)
                {
                    if (P_min_value < P_on_value)
                    {
                        // Min below on in reversed units selects Dim_curve2 and shows all four
                        // labels 9 to 12, with 11 showing min, 12 showing on and 10 showing off.
                        pictureBox_min_value.Image = global::WindowsApplication2.Properties.Resources.Dim_curve2;
                        label_curve_min_value9.Visible = true;
                        label_curve_min_value10.Visible = true;
                        label_curve_min_value11.Visible = true;
                        label_curve_min_value12.Visible = true;

                        label_curve_min_value11.Text = System.Convert.ToString(P_min_value / 100f);
                        label_curve_min_value3.Text = textBox_min_value.Text + "%";
                        label_curve_min_value10.Text = System.Convert.ToString(P_off_value / 100f);
                        label_curve_min_value12.Text = System.Convert.ToString(P_on_value / 100f);

                    }
                    else if (P_min_value == P_on_value)
                    {
                        // Equal min and on selects Dim_curve14 and hides label 12, while still
                        // writing the on value into it.
                        pictureBox_min_value.Image = global::WindowsApplication2.Properties.Resources.Dim_curve14;
                        label_curve_min_value9.Visible = true;
                        label_curve_min_value10.Visible = true;
                        label_curve_min_value11.Visible = true;
                        label_curve_min_value12.Visible = false;


                        label_curve_min_value11.Text = System.Convert.ToString(P_min_value / 100f);
                        label_curve_min_value3.Text = textBox_min_value.Text + "%";
                        label_curve_min_value10.Text = System.Convert.ToString(P_off_value / 100f);
                        label_curve_min_value12.Text = System.Convert.ToString(P_on_value / 100f);
                    }

                    else if ((P_min_value > P_on_value)&& (P_min_value < P_off_value))
                    {
                        pictureBox_min_value.Image = global::WindowsApplication2.Properties.Resources.Dim_curve3;
                        label_curve_min_value9.Visible = true;
                        label_curve_min_value10.Visible = true;
                        label_curve_min_value11.Visible = true;
                        label_curve_min_value12.Visible = true;


                        label_curve_min_value11.Text = System.Convert.ToString(P_on_value / 100f);
                        label_curve_min_value3.Text = textBox_min_value.Text + "%";
                        label_curve_min_value10.Text = System.Convert.ToString(P_off_value / 100f);
                        label_curve_min_value12.Text = System.Convert.ToString(P_min_value / 100f);
                    }
                    else
                    {
                      
                        // The remaining case, min at or above off, selects Dim_curve13. The
                        // percentage label shows the off text, as in the matching forward case.
                        pictureBox_min_value.Image = global::WindowsApplication2.Properties.Resources.Dim_curve13;
                        label_curve_min_value9.Visible = true;
                        label_curve_min_value10.Visible = true;
                        label_curve_min_value11.Visible = true;
                        label_curve_min_value12.Visible = false;


                        label_curve_min_value11.Text = System.Convert.ToString(P_on_value / 100f);
                        label_curve_min_value3.Text = textBox_off_value.Text + "%";
                        label_curve_min_value10.Text = System.Convert.ToString(P_off_value / 100f);
                        label_curve_min_value12.Text = System.Convert.ToString(P_min_value / 100f);
                    }

                }
                else
                {
                    // Without output-off, the reversed preview shows only min, in label 10, next
                    // to the scale label 9.
                    pictureBox_min_value.Image = global::WindowsApplication2.Properties.Resources.Dim_curve;
                    label_curve_min_value9.Visible = true;
                    label_curve_min_value10.Visible = true;
                    label_curve_min_value11.Visible = false;
                    label_curve_min_value12.Visible = false;

                    label_curve_min_value10.Text = System.Convert.ToString(P_min_value / 100f);
                    label_curve_min_value3.Text = textBox_min_value.Text + "%";
                }

            }
        }





//获取本机主机名
        public string GetHostName()
        {
            // Returns the local machine's name as reported by System.Net.Dns.
            return Dns.GetHostName();
        }



        //检测所有串口，匹配串口是否可以连接上
        public void check_com()
        {
            // com_count counts the ports that opened. cpbuf1 keeps the name of the last one found,
            // and the port reopened after the scan uses it.
            byte com_count=0;
            ushort com_n;
            string cpbuf= "COM1", cpbuf1= "COM1";
            byte[] buffer_send = new byte[30];

            // The port is closed before the scan because SerialPort does not allow PortName to
            // change while it is open.
            flag_connect_status = 0;
            com_count = 0;
            comboBox_com.Items.Clear();
            if (serialPort1.IsOpen == true)
            { serialPort1.Close(); }


            // Ports are probed by number from 1 to 28, and com_port is indexed by that number. The
            // array therefore needs at least 29 entries.
            for (com_n = 1; com_n <= 28; com_n++)
            {
               
                // A port that is absent or already in use throws on Open. The exception is
                // dropped, and only the IsOpen test below decides the result.
                try
                {
                    cpbuf = "COM" + System.Convert.ToString(com_n); ;
                    serialPort1.PortName = cpbuf;
                    if (serialPort1.IsOpen == true)
                    { continue; }
                    serialPort1.Open();
                }
                catch
                {
                }
                if (serialPort1.IsOpen == true)
                {
                    // Each port that opened is listed and marked 1 in com_port, then closed again
                    // so the next name can be set. com_num_now ends up holding the highest port
                    // number that opened.
                    comboBox_com.Items.Add(cpbuf);
                    cpbuf1 = cpbuf;
                    com_count++;
                    com_port[com_n] = 1;
                    com_num_now = (byte)com_n;
                    serialPort1.Close();
                }
                else
                {
                    com_port[com_n] = 0;
                }
            }


            // When several ports answer, the highest-numbered one is selected and reopened for the
            // request.
            com_count_now = com_count;
            if (com_count > 0)
            {
                comboBox_com.Text = cpbuf1;
                try
                {
                    serialPort1.PortName = cpbuf1;
                    serialPort1.Open();
                    if (serialPort1.IsOpen == true)
                    {
                        // Waiting input is read up to a newline before the request is written, so
                        // old bytes are not taken as the reply.
                        if (serialPort1.BytesToRead > 0)
                        {
                            serialPort1.ReadLine();
                        }
                        // The request frame is the two header bytes, then 0xa2, 0x01, 0xDD and
                        // 0xde. Only these six bytes of the 30-byte buffer are written.
                        buffer_send[0] = HEAD_BYTE1;
                        buffer_send[1] = HEAD_BYTE2;
                        buffer_send[2] = 0xa2;
                        buffer_send[3] = 0x01;
                        buffer_send[4] = 0xDD;
                        buffer_send[5] = 0xde;
                        serialPort1.Write(buffer_send, 0, 6);                 //读取VIP设备
                        // time1_count is reset, and read_time_out is set to 20 as the limit for
                        // the reply wait.
                        time1_count = 0;
                        read_time_out = 20;
                    }
                }
                catch
                {
                }

                // These request fields are set whenever a port was found, even if the reopen or
                // the write above failed inside the try.
                flag_send = 1;
                read_long = 1;
                read_num_now = 0;
                command_byte = 2;

            }
            else
            {
                // flag_language 0 selects the English message and any other value selects the
                // Chinese one, as in every message in this class.
                if (flag_language == 0)
                {
                    MessageBox.Show("No Port");
                }
                else
                {
                    MessageBox.Show("未找到端口");
                }
            }
        }



        //读取系统参数
        public void read_system_param()
        {

            // If Importparam cannot load the default parameter file, five default handlers run in
            // this order to fill every settings group.
            if (Importparam(str_file_default_param, 0) == false)
            {
                restore_defaults_Click();
                DIM_defaults_Click();
                timing_dim_defaults_Click();
                protection_defaults_Click();
                defaults_Click();
            }
            // The file box is reset to today's date in yyyy-MM-dd form after the parameters are
            // loaded.
            textBox_file.Text = System.DateTime.Now.ToString("yyyy-MM-dd");


            //显示日期 "yyyy"代表小写，可以显示年月日时分秒。
            int year = DateTime.Now.Year;       //获取年

            int month = DateTime.Now.Month;     //获取月

            int day = DateTime.Now.Day;         //获取日
        }



        //读取驱动型号信息
        public void read_driver_model()
        {
            // i counts the series read so far, j counts the models in the current series, and k
            // only drives the loops.
            ushort i, j, k;
            string local_host_name = "";
            string local_host_name1 = "";


            // Without the model file, no tables are filled and only a message is shown.
            if (File.Exists(File_Driver_Model) == true)
            {

                // The default parameter path is the current directory joined with
                // File_Driver_Param. It is stored in str_file_default_param, which
                // read_system_param passes to Importparam, so this must run first for that path to
                // be used.
                textBox_file.Text = System.IO.Directory.GetCurrentDirectory() + File_Driver_Param;

                
                str_file_default_param = textBox_file.Text;


                FileStream fs = File.OpenRead(File_Driver_Model);
                try
                {

                    StreamReader sr = new StreamReader(fs);
                    str_buf = "";  
                    flag_series_model = 0;
                    i = 0; j = 0;
                    // The parser is a state machine in flag_series_model. The states are 0 for
                    // series name, 1 for model name, 2 for power, 3 for voltage, 4 for current and
                    // 5 for default current. For example,
                    // "S1,M1,10.5,24,500,350;M2,20,48,700,500#S2,…*" stores S1 as series 0. It
                    // then stores M1 as model [0,0] with P 10.5, U 24, I 500 and default 350. The
                    // ';' moves on to M2 in the same series, '#' starts the next series and '*'
                    // stops.
                    for (k = 0; (sr.EndOfStream == false); k++)
                    {
                        
                        char_buf = (char)sr.Read();
                        if (flag_series_model == 0)
                        {
                            // Names may use only letters, digits, '-' and '_'. Whitespace is
                            // skipped in every state, so "Model A" is stored as "ModelA".
                            if (((char_buf >= '0') && (char_buf <= '9')) || ((char_buf >= 'A') && (char_buf <= 'Z')) || ((char_buf >= 'a') && (char_buf <= 'z')) || (char_buf == '-') ||(char_buf == '_'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ') || (char_buf == '\n') || (char_buf== '\r') || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf.Length!=0))
                            {
                                // The new series goes in at index i, and i is then advanced. That
                                // is why the model and value tables below write to row i - 1.
                                series_buf[i] = str_buf;
                                i++;
                                series_count = i;
                                flag_series_model = 1;

                                // j restarts at 0 for each new series, so that series' model
                                // columns begin at 0.
                                j = 0;                    
                                str_buf = "";
                            }
                            else if (char_buf == '*')       //文件结束
                            {
                                // A '*' where a series name is expected ends the file, for example
                                // right after a series closed with '#'.
                                break;
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    MessageBox.Show("The format of the driver model file is wrong");
                                }
                                else
                                {
                                    MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                // A format error stops the loop. Everything parsed before it is
                                // kept and still shown below.
                                break;
                            }


                        }
                        else if (flag_series_model == 1)    //获取产品型号
                        {
                            if (((char_buf >= '0') && (char_buf <= '9')) || ((char_buf >= 'A') && (char_buf <= 'Z')) || ((char_buf >= 'a') && (char_buf <= 'z')) || (char_buf == '-') ||(char_buf == '_'))

                            {
                                str_buf += char_buf;
                            }

                            else if ((char_buf == ' ') || (char_buf == '\n') || (char_buf== '\r') || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                model_buf[i-1, j] = str_buf;
                                flag_series_model = 2;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    MessageBox.Show("The format of the driver model file is wrong");
                                }
                                else
                                {
                                    MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 2)    //获取功率值
                        {
                            if (((char_buf >= '0') && (char_buf <= '9')) || (char_buf == '.'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ') || (char_buf == '\n') || (char_buf== '\r') || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                max_P_buf[i-1, j] = (float)Convert.ToDouble(str_buf);
                                flag_series_model = 3;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    MessageBox.Show("The format of the driver model file is wrong");
                                }
                                else
                                {
                                    MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 3)    //获取电压
                        {
                            if (((char_buf >= '0') && (char_buf <= '9')) || (char_buf == '.'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ') || (char_buf == '\n') || (char_buf== '\r') || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                max_U_buf[i - 1, j] = (float)Convert.ToDouble(str_buf);
                                flag_series_model = 4;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    MessageBox.Show("The format of the driver model file is wrong");
                                }
                                else
                                {
                                    MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 4)    //获取电流
                        {
                            // The two current fields accept digits only, so a decimal point here
                            // is a format error.
                            if ((char_buf >= '0') && (char_buf <= '9'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ') || (char_buf == '\n') || (char_buf== '\r') || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                max_I_buf[i - 1, j] = (float)Convert.ToDouble(str_buf);
                                flag_series_model = 5;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    MessageBox.Show("The format of the driver model file is wrong");
                                }
                                else
                                {
                                    MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 5)    //获取默认电流
                        {
                            if ((char_buf >= '0') && (char_buf <= '9'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ') || (char_buf == '\n') || (char_buf== '\r') || (char_buf == '\t'))
                            {
                            }
                            else if (((char_buf == '*')||(char_buf == '#')||(char_buf == ';')) && (str_buf != ""))
                            {

                                def_I_buf[i - 1, j] = (float)Convert.ToDouble(str_buf);
                                str_buf ="";
                                // j advances once per finished model, and model_count for the
                                // current series tracks it. This count bounds the model list shown
                                // below.
                                j++;
                                model_count[i - 1] = j;
                                if (char_buf == ';')                            //一个系列的信息结束
                                {
                                    flag_series_model = 1;
                                }
                                else
                                {
                                    flag_series_model = 0;
                                }

                                if (char_buf == '*')        //所有系列信息结束
                                {
                                    break;
                                }

                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    MessageBox.Show("The format of the driver model file is wrong");
                                }
                                else
                                {
                                    MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                    }

                    //显示产品系列/型号
                    comboBox_series.Items.Clear();
                    comboBox_model.Items.Clear();
                    // The display always starts from the first series and its first model.
                    selected_series = 0;
                    selected_model = 0;
                    if (series_count > 0)
                    {
                        for (k = 0; k < series_count; k++)
                        {
                            comboBox_series.Items.Add(series_buf[k]);
                        }
                        comboBox_series.SelectedText = series_buf[selected_series];

                        for (k = 0; k < model_count[selected_series]; k++)
                        {
                            comboBox_model.Items.Add(model_buf[selected_series, k]);
                        }
                        if (model_count[selected_series] > 0)
                        {

                            comboBox_model.SelectedIndex = 0;
                            // With both selections at 0, these read the rating and default current
                            // of the first model of the first series.
                            ed_P = max_P_buf[selected_series%10, selected_model% 50];
                            ed_U = max_U_buf[selected_series % 10, selected_model % 50];
                            ed_I = max_I_buf[selected_series % 10, selected_model % 50];
                            textBox_Max_I.Text = System.Convert.ToString(def_I_buf[selected_series%10, selected_model% 50]);
                        }
                        else
                        {
                            // A series with no models leaves all ratings at 0.
                            ed_I = 0;
                            ed_U = 0;
                            ed_P = 0;
                            textBox_Max_I.Text = "0";
                            if (flag_language == 0)
                            {
                                MessageBox.Show("No model");
                            }
                            else
                            {
                                MessageBox.Show("该系列无产品型号");
                            }
                        }
                        // Selecting index 0 shows the first series even after the text was set
                        // above.
                        comboBox_series.SelectedIndex = 0;
                    }
                    else
                    {
                        ed_I = 0;
                        ed_U = 0;
                        ed_P = 0;
                        textBox_Max_I.Text = "0";
                        if (flag_language == 0)
                        {
                            MessageBox.Show("No series");
                        }
                        else
                        {
                            MessageBox.Show("没有产品系列");
                        }

                    }



                    // With the sample values above, the summary reads "I:500mA  U:24V  P:10.5W".
                    label_text_IUP.Text = "I:" + System.Convert.ToString(ed_I) + "mA  U:" + System.Convert.ToString(ed_U) + "V  P:" + System.Convert.ToString(ed_P) + "W";
                    textBox_edcuurent.Text = System.Convert.ToString(ed_I);
                    // The max-current box ends up holding the rated current ed_I, replacing the
                    // default current written earlier.
                    textBox_Max_I.Text =  System.Convert.ToString(ed_I) ;
                    textBox_Max_U.Text = System.Convert.ToString(ed_U);
                    textBox_Max_P.Text = System.Convert.ToString(ed_P);





                    //关闭流
                    sr.Close();
                    fs.Close();
                }
                catch (Exception err)
                {
                    // A parse error lands here before the streams are closed above, so the file is
                    // closed here.
                    MessageBox.Show(err.Message);
                    fs.Close();
                }




            }
            else
            {
                // When the model file is absent, the series and model lists and the rating boxes
                // are left as they were.
                if (flag_language == 0)
                {
                    MessageBox.Show("The driver model file is missing");             //no file: Driver_model,txt
                }
                else
                {
                    MessageBox.Show("驱动型号文件丢失");                    //无此文件
                            
                }
            }


            // The host name is looked up after the model file, whether or not that file was found.
            local_host_name = GetHostName();
            local_host_name1 = local_host_name.Substring(0, 2);
        }

    }
}

/*
 * Runs a request-and-reply exchange with a driver over serialPort1 and checks the configuration
 * values typed into the form. The flag_send field holds the shared state. button_read_driver_Click
 * sends a read request and sets it to 6. serialPort1_DataReceived then reads a 4-byte header,
 * moves to 8 once the header checks out, and reads the payload and checksum, ending at 7 on
 * success. In states 1 to 5, 9 and 10 the handler reads a whole frame at once, checks the head
 * bytes and checksum, and reports connect, configure, set or read results, then sets flag_send to
 * 0, or to 2 after a state-1 reply, while with no request pending incoming bytes are discarded.
 * check_configure_param separately checks the off, on, min and current boxes, rewriting bad
 * entries and returning false at the first failure.
 */
namespace WindowsApplication2
{
    using System;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class Window_LED_Programer : Form
    {
        /// <summary>
        /// Raised when bytes arrive, and what it does depends on flag_send, so flag_send and
        /// read_long must already hold the expected state before the reply comes in. A frame is two
        /// head bytes, a command byte, a length byte, the payload, then one checksum byte.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Sampled once at entry and used as the available count for the rest of this call. The
            // byte cast keeps only the low 8 bits of BytesToRead, so 300 waiting bytes count as
            // 44.
            byte Rece_num = (byte)serialPort1.BytesToRead;
            byte i;
            byte j;
            byte k;
            Exception ex;
            if (this.flag_send > 0)
            {
                // time1_count is zeroed both when a request is sent and on every chunk received
                // while one is pending.
                this.time1_count = 0;
                // State 6 means the header of a driver-read reply is still expected. It is read
                // only when more than 4 bytes are waiting; with exactly 4, nothing happens until a
                // later event.
                if (this.flag_send == 6)
                {
                    this.flag_read_ok = 0;//没有ok
                    if (Rece_num > 4)
                    {
                        try
                        {
                            // The header goes into read_byte[0..3], and the bytes read are
                            // subtracted from Rece_num. The state-8 check further down therefore
                            // sees only what is left after the header, in this same call.
                            i = (byte)this.serialPort1.Read(this.read_byte, 0, 4);
                            Rece_num = (byte)(Rece_num - i);
                            // Each header byte is appended to String_read_driver_test as a
                            // space-separated decimal number. read_num_now, reset to 0 when the
                            // request is sent, walks indexes 0 to 3.
                            this.String_read_driver_test += " ";
                            this.String_read_driver_test += Convert.ToString(this.read_byte[this.read_num_now]);
                            this.read_num_now++;
                            this.String_read_driver_test += " ";
                            this.String_read_driver_test += Convert.ToString(this.read_byte[this.read_num_now]);
                            this.read_num_now++;
                            this.String_read_driver_test += " ";
                            this.String_read_driver_test += Convert.ToString(this.read_byte[this.read_num_now]);
                            this.read_num_now++;
                            this.String_read_driver_test += " ";
                            this.String_read_driver_test += Convert.ToString(this.read_byte[this.read_num_now]);
                            this.read_num_now++;
                        }
                        catch (Exception e2)                        {
                            // On a read failure only a message is shown, and the header checks
                            // below still run on whatever read_byte holds.
                            ex = e2;
                            MessageBox.Show(ex.Message + "串口读取0");
                        }
                        // The checks run in turn: the head bytes, then the command byte 0xad that
                        // the request used, then the length byte. Any failure sets flag_send to 0,
                        // so later events discard input.
                        if ((this.read_byte[0] == HEAD_BYTE1) && (this.read_byte[1] == HEAD_BYTE2))
                        {
                            if (this.read_byte[2] == 0xad)
                            {
                                // Accepted lengths are 20 to 62 (0x3e). read_long then changes
                                // from the 1 set at send time to this length, and state 8 waits
                                // for that many payload bytes plus a checksum.
                                if ((this.read_byte[3] >= 20) && (this.read_byte[3] <= 0x3e))
                                {
                                    this.flag_send = 8;
                                    this.read_long = this.read_byte[3];                             
                                }
                                else
                                {
                                    this.flag_send = 0;
                                    if (this.flag_language == 0)
                                    {
                                        MessageBox.Show("The data length is wrong");
                                    }
                                    else
                                    {
                                        MessageBox.Show("数据长度错误");
                                    }                              
                                }
                            }
                            else
                            {
                                this.flag_send = 0;
                                if (this.flag_language == 0)
                                {
                                    MessageBox.Show("Command Byte error,read failed");
                                }
                                else
                                {
                                    MessageBox.Show("命令字错误，读取失败");
                                }                          
                            }
                        }
                        else
                        {
                            this.flag_send = 0;
                            if (this.flag_language == 0)
                            {
                                MessageBox.Show("Head Bytes error,read failed");
                            }
                            else
                            {
                                MessageBox.Show("头字节数据错误，读取失败");
                            }
                        }                    
                    }                
                }
                // Needs read_long payload bytes plus one checksum byte. Rece_num was sampled
                // before the header was read; the header bytes read above are taken off it.
                if ((this.flag_send == 8) && (Rece_num >= (this.read_long + 1)))
                {
                    try
                    {
                        // Reads up to Rece_num bytes, capped at 80, into read_byte from index 4,
                        // right after the stored header, and logs each one as decimal.
                        for (j = 0; (j < Rece_num) && (j < 80); j = (byte)(j + 1))
                        {
                            this.read_byte[j + 4] = (byte)this.serialPort1.ReadByte();
                            this.String_read_driver_test += " ";
                            this.String_read_driver_test += Convert.ToString(this.read_byte[j + 4]);
                        }
                    }
                    catch (Exception e3)
                    {
                        ex = e3;
                        MessageBox.Show(ex.Message + "串口读取1");
                    }
                    // The checksum is the low 8 bits of the payload sum plus read_long, compared
                    // with the byte right after the payload. For example, with read_long 20 and
                    // payload bytes summing to 300: 300 mod 256 = 44, plus 20 = 64, so
                    // read_byte[24] must be 64.
                    this.flag_read_ok = 0;
                    k = 0;
                    i = this.read_byte[this.read_long + 4];
                    for (j = 0; j < this.read_long; j = (byte)(j + 1))
                    {
                        k = (byte)(k + this.read_byte[j + 4]);
                    }
                    k = (byte)(k + this.read_long);
                    if (k == i)
                    {
                        this.flag_read_ok = 1;
                        this.time1_count = 0;
                    }
                    if (this.flag_read_ok == 1)
                    {
                        // State 7 marks a finished driver read, and String_read_driver_test then
                        // holds the whole frame in decimal.
                        this.flag_send = 7;
                        if (this.flag_language == 0)
                        {
                            MessageBox.Show("Succeed");
                        }
                        else
                        {
                            MessageBox.Show("读取成功");
                        }                     
                    }
                    else
                    {
                        // On a checksum mismatch only the message is shown; flag_send is not
                        // changed here.
                        this.flag_read_ok = 0;
                        if (this.flag_language == 0)
                        {
                            MessageBox.Show("Data error,read failed");
                        }
                        else
                        {
                            MessageBox.Show("驱动返回的数据校验错误，读取失败");
                            
                        }
                    }
                }
                else if ((Rece_num >= (this.read_long + 5)) && ((((this.flag_send < 6) && (this.flag_send > 0)) || (this.flag_send == 9)) || (this.flag_send == 10)))
                {
                    try
                    {
                        // Here the frame is stored from index 0, unlike state 8, which continues
                        // after a header it has already stored.
                        for (j = 0; (j < Rece_num) && (j < 80); j = (byte)(j + 1))
                        {
                            this.read_byte[j] = (byte)this.serialPort1.ReadByte();
                        }
                    }
                    catch (Exception e4)
                    {
                        ex = e4;
                        MessageBox.Show(ex.Message + "串口读取1");
                    }
                    this.flag_read_ok = 0;
                    if ((this.read_byte[0] == HEAD_BYTE1) && (this.read_byte[1] == HEAD_BYTE2))
                    {
                        // Sums read_byte[3] through read_byte[3 + read_long], that is, the length
                        // byte and the payload, which is the same rule as in state 8. With length
                        // 1 and payload 0x1f the checksum must be 0x20. The request in
                        // button_read_driver_Click follows the same rule: 0x01 + 0xdd = 0xde.
                        k = 0;
                        i = this.read_byte[this.read_long + 4];
                        for (j = 3; j <= (3 + this.read_long); j = (byte)(j + 1))
                        {
                            k = (byte)(k + this.read_byte[j]);
                        }
                        if (k == i)
                        {
                            // In state 1, a frame that passes the checks always counts as read.
                            // Payload 0x1f sets flag_connect_status to 1 and any other value sets
                            // it to 2; flag_first_connect is set to 1 either way.
                            if (this.flag_send == 1)
                            {
                                this.flag_read_ok = 1;
                                if (this.read_byte[4] == 0x1f)     
                                {
                                    this.flag_connect_status = 1;
                                    if (this.flag_first_connect > 0)
                                    {
                                    }
                                    else
                                    {
                                        this.flag_first_connect = 1;
                                    }
                                }
                                else
                                {
                                    this.flag_connect_status = 2;
                                    if (this.flag_first_connect > 0)
                                    {
                                    }
                                    else
                                    {
                                        this.flag_first_connect = 1;
                                    }                       
                                }
                            }
                            else if (this.flag_send == 5)
                            {
                                // In states 5 and 9, only payload 0x1f is a success. Any other
                                // value sets flag_read_ok to 2, which shows the failure message
                                // here and keeps the generic data-error message below from
                                // appearing too.
                                if (this.read_byte[4] == 0x1f)
                                {
                                    this.flag_read_ok = 1;
                                    this.flag_send = 0;   
                                    if (this.flag_language == 0)
                                    {
                                        MessageBox.Show("Succeed");
                                    }
                                    else
                                    {
                                        MessageBox.Show("配置成功");
                                    }                            
                                }
                                else
                                {
                                    this.flag_read_ok = 2;
                                    if (this.flag_language == 0)
                                    {
                                        MessageBox.Show("configure failed");
                                    }
                                    else
                                    {
                                        MessageBox.Show("配置失败");
                                    }                                  
                                }
                            }
                            else if (this.flag_send == 9)
                            {
                                if (this.read_byte[4] == 0x1f)//16 31
                                {
                                    this.flag_read_ok = 1;
                                    this.flag_send = 0;
                                    if (this.flag_language == 0)
                                    {
                                        MessageBox.Show("Succeed");
                                    }
                                    else
                                    {
                                        MessageBox.Show("设定成功");
                                    }                                
                                }
                                else
                                {
                                    this.flag_read_ok = 2;
                                    if (this.flag_language == 0)
                                    {
                                        MessageBox.Show("set failed");
                                    }
                                    else
                                    {
                                        MessageBox.Show("设定失败"); 
                                    }                               
                                }
                            }
                            else if (this.flag_send == 10)
                            {
                                // State 10 accepts any payload once the head bytes and checksum
                                // match.
                                this.flag_read_ok = 1;
                                this.flag_send = 0;
                                if (this.flag_language == 0)
                                {
                                    MessageBox.Show("Succeed");
                                }
                                else
                                {
                                    MessageBox.Show("读取成功");
                                }                               
                            }
                        }
                        else
                        {                  
                        }
                    }
                    else
                    {          
                    }
                    // If flag_read_ok is still 0, the head bytes or the checksum were wrong, or
                    // the state was 2 to 4, for which no message exists.
                    if (this.flag_read_ok == 0)
                    {
                        if (this.flag_send == 1)
                        {
                            // A failed connect sets flag_connect_status to 0. The message appears
                            // only once flag_first_connect is already set, so the first failure is
                            // silent and just sets it.
                            this.flag_connect_status = 0;
                            if (this.flag_first_connect > 0)
                            {
                                if (this.flag_language == 0)
                                {
                                    MessageBox.Show("Data error,connect failed");
                                }
                                else
                                {
                                    MessageBox.Show("数据错误，连接失败");
                                }
                            }
                            else
                            {
                                this.flag_first_connect = 1;
                            }
                        }
                        else if (this.flag_send == 5)
                        {
                            if (this.flag_language == 0)
                            {
                                MessageBox.Show("Data error,configure failed");
                            }
                            else
                            {
                                MessageBox.Show("驱动返回的数据错误，配置失败");
                            }                   
                        }
                        else if (this.flag_send == 9)
                        {
                            if (this.flag_language == 0)
                            {
                                MessageBox.Show("Data error,set failed");
                            }
                            else
                            {
                                MessageBox.Show("驱动返回的数据错误，设定失败");
                            }                        
                        }
                        else if (this.flag_send == 10)
                        {
                            if (this.flag_language == 0)
                            {
                                MessageBox.Show("Data error,read failed");
                            }
                            else
                            {
                                MessageBox.Show("驱动返回的数据错误，读取失败");
                            }                         
                        }
                    }
                    // State 1 moves on to 2 after any reply. Every other state in this branch
                    // returns to 0, so later bytes are discarded until a new request is sent.
                    if (this.flag_send == 1)
                    {
                        this.flag_send = 2;
                    }
                    else
                    {
                        this.flag_send = 0;
                    }
                }
            }
        else
            {
                try
                {
                    // When flag_send is not above 0, incoming bytes are thrown away, so stray data
                    // cannot be taken for the header of the next reply.
                    this.serialPort1.DiscardInBuffer();
                }
                catch (Exception e5)
                {
                    ex = e5;
                    MessageBox.Show(ex.Message + "串口读取2");
                }
            }
        }

        /// <summary>
        /// Starts a driver read. It sends the request only if the port is open and flag_send is 0,
        /// and it clears textBox_file and the log string first, even when the request is refused.
        /// </summary>
        private void button_read_driver_Click(object sender, EventArgs e)
        {
            byte[] TX = new byte[10];
            this.textBox_file.Text = "";
            this.String_read_driver_test = "";
            try
            {
                if (this.serialPort1.IsOpen)
                {
                    // The frame is the head bytes, command 0xad, length 1, payload 0xdd and
                    // checksum 0xde (1 + 0xdd). Only these first 6 of the 10 bytes are written.
                    TX[0] = HEAD_BYTE1;
                    TX[1] = HEAD_BYTE2;
                    TX[2] = 0xad;
                    TX[3] = 1;
                    TX[4] = 0xdd;
                    TX[5] = 0xde;
                    if (this.flag_send == 0)
                    {
                        // Unread bytes are dropped before sending so that the 4-byte header read
                        // in state 6 starts at the reply's first byte.
                        if (this.serialPort1.BytesToRead > 0)
                        {
                            this.serialPort1.DiscardInBuffer();
                        }
                        this.serialPort1.Write(TX, 0, 6);
                        this.time1_count = 0;
                        // These fields set up the receive handler: state 6 expects the header,
                        // read_long starts at 1 until the header gives the real length, and
                        // read_num_now restarts the log index at 0.
                        this.flag_send = 6;
                        this.read_long = 1;
                        this.read_num_now = 0;
                        this.command_byte = 13;
                        this.read_time_out = 50;
                    }
                    else
                    {
                        if (this.flag_language == 0)
                        {
                            MessageBox.Show("It is busy now");
                        }
                        else
                        {
                            MessageBox.Show("系统正忙");
                        }                    
                    }
                }
                else
                {
                    if (this.flag_language == 0)
                    {
                        MessageBox.Show("COM is closed,please reconnect");
                    }
                    else
                    {
                        MessageBox.Show("端口未打开，请重新连接");
                    }                  
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  读取驱动");
            }
        }

        /// <summary>
        /// Checks the configuration boxes in order and returns false at the first problem, after a
        /// message in the language chosen by flag_language. It returns true only when every check
        /// passes, and boxes with bad values are rewritten with a default or corrected value.
        /// </summary>
        public bool check_configure_param()
        {
            byte Off_value_byte;//关断值
            byte On_value_byte;//恢复
            float Max_I_float;
            Exception ex;
            try
            {
                // The off value must be 1 to 98; otherwise the box is reset to 5. Text that is not
                // an integer makes Convert.ToInt32 throw, and the catch returns false.
                if ((98 < Convert.ToInt32(this.textBox_off_value.Text)) || (1 > Convert.ToInt32(this.textBox_off_value.Text)))
                {
                    this.textBox_off_value.Text = "5";
                    if (this.flag_language == 0)
                    {
                        MessageBox.Show("Off value is wrong");
                    }
                    else
                    {
                        MessageBox.Show("关断值错误");
                    }
                    return false;
                }
            }
            catch (Exception e)
            {
                ex = e;
                MessageBox.Show(ex.Message);
                return false;
            }
            try
            {
                // The on value must be 3 to 100; otherwise the box is reset to 7.
                if ((100 < Convert.ToInt32(this.textBox_on_value.Text)) || (3 > Convert.ToInt32(this.textBox_on_value.Text)))
                {
                    this.textBox_on_value.Text = "7";
                    if (this.flag_language == 0)
                    {
                        MessageBox.Show("On value is wrong");
                    }
                    else
                    {
                        MessageBox.Show("恢复值错误");
                    }
                    return false;
                }
            }
            catch (Exception e)
            {
                ex = e;
                MessageBox.Show(ex.Message);
                return false;
            }
            try
            {
                // The min value must be 0 to 100; otherwise the box is reset to 10. It is not
                // compared with the off or on values.
                if ((100 < Convert.ToInt32(this.textBox_min_value.Text)) || (0 > Convert.ToInt32(this.textBox_min_value.Text)))
                {
                    this.textBox_min_value.Text = "10";
                    if (this.flag_language == 0)
                    {
                        MessageBox.Show("Min value is wrong");
                    }
                    else
                    {
                        MessageBox.Show("最小值错误");
                    }
                    return false;
                }
            }
            catch (Exception e)
            {
                ex = e;
                MessageBox.Show("Min value  " + ex.Message);
                return false;
            }
            // After the range checks, both values fit in a byte.
            Off_value_byte = Convert.ToByte(this.textBox_off_value.Text);
            On_value_byte = Convert.ToByte(this.textBox_on_value.Text);
            // The off value must be at least 2 below the on value. With off at most 98 after its
            // range check, on is raised to off + 2. For example, off 50 and on 51 fails because 50
            // > 49, and the boxes become 50 and 52, but false is still returned, so the corrected
            // pair must be submitted again.
            if (Off_value_byte > (On_value_byte - 2))
            {
                if (Off_value_byte < 99)
                {
                    On_value_byte = (byte)(Off_value_byte + 2);
                }
                else
                {
                    Off_value_byte = (byte)(On_value_byte - 2);
                }
                if (this.flag_language == 0)
                {
                    MessageBox.Show("Off value or On value is wrong");
                }
                else
                {
                    MessageBox.Show("关断值，恢复值错误");
                }
                this.textBox_off_value.Text = Convert.ToString(Off_value_byte);
                this.textBox_on_value.Text = Convert.ToString(On_value_byte);
                return false;
            }
            // Like the level fields, text that is not a number shows the message and fails.
            try
            {
                Max_I_float = (float)Convert.ToDouble(this.textBox_Max_I.Text);
            }
            catch (Exception e)
            {
                ex = e;
                MessageBox.Show(ex.Message);
                return false;
            }
            // The current may not exceed ed_I, and if it does the box is set to ed_I. For example,
            // with ed_I 0.7, an entry of 1.0 fails and the box then shows 0.7.
            if (Max_I_float > this.ed_I)
            {
                if (this.flag_language == 0)
                {
                    MessageBox.Show("Error:constant current > Max current");
                }
                else
                {
                    MessageBox.Show("错误：恒流值 > 额定电流");
                }
                this.textBox_Max_I.Text = Convert.ToString(this.ed_I);
                return false;
            }
            try
            {
                // check_GSBC_param(true) must return true; a false result or an exception from it
                // both end with false.
                if (!this.check_GSBC_param(true))
                {
                    if (this.flag_language == 0)
                    {
                        MessageBox.Show("Compensate param is wrong");
                    }
                    else
                    {
                        MessageBox.Show("光衰补偿参数错误");
                    }
                    return false;
                }
            }
            catch (Exception e)
            {
                ex = e;
                MessageBox.Show("Compensate error  " + ex.Message);
                return false;
            }
            // An ed_I of 0 fails here. In that case any positive current entry has already failed
            // the comparison above, so only entries of 0 or less reach this check.
            if (this.ed_I == 0f)
            {
                if (this.flag_language == 0)
                {
                    MessageBox.Show("The driver model param is wrong");
                }
                else
                {
                    MessageBox.Show("驱动型号参数错误");
                }
                return false;
            }
            return true;
        }
    }
}

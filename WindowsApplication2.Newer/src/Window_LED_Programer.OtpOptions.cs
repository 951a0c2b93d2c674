/*
 * Handles the OTP, developer-dialog and dimming-parameter controls of the programmer form. The two
 * OTP buttons build a framed command (two header bytes, a command byte, a payload and a one-byte
 * additive checksum) and write it to serialPort1, but only when the port is open and flag_send is
 * 0; they then set flag_send, command_byte, read_long, read_num_now, time1_count and read_time_out
 * for the reply. The developer button hands the port settings to Form2_develop, releases the port
 * during the modal dialog and reopens it afterwards. The Leave handlers clamp the typed dimming
 * values, keep the on value at least 2 above the off value, and redraw the curve through
 * Update_dim_curve.
 */
#region Using directives

using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO.Ports;
using WindowsApplication2;

#endregion

namespace WindowsApplication2
{
    public partial class Window_LED_Programer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends the 17-byte OTP write frame. Convert.ToByte on an empty, non-numeric or over-255
        /// OTP value throws, and the outer catch shows the message, so nothing is sent.
        /// </summary>
        private void button_Save_OTP_Click(object sender, System.EventArgs e)
        {
            byte[] W = new byte[20];
            byte temp_byte = 0;
            byte check_byte = 0;
            // The file text box and the driver-test string are cleared even when the port turns
            // out to be closed or busy.
            textBox_file.Text = "";
            this.String_read_driver_test = "";         
            try
            {
                if (serialPort1.IsOpen == true)
                {
                    W[0U] = HEAD_BYTE1;
                    W[1U] = HEAD_BYTE2;
                    W[2U] = 177;
                    W[3U] = 12;
                    // Byte 4 is built from two nibbles: the low nibble is 0x0F when
                    // checkBox_reset_OTP is checked, and 0xF0 is added when checkBox_reset_vender
                    // is checked. Both checked gives 0xFF, only the vender box gives 0xF0.
                    if (this.checkBox_reset_OTP.Checked == true)
                    {
                        W[4U] = 0x0f;
                    }
                    else
                    {
                        W[4U] = 0x00;
                    }
                    if(this.checkBox_reset_vender.Checked==true)
                    {
                        W[4] += 0xf0;
                    }
                    W[5U] = 47;
                    W[6U] = 18;
                    W[7U] = 1;
                    W[8U] = 80;
                    W[9U] = 0;
                    W[10U] = 0;
                    W[11] = 0;
                    W[12U] = 0;
                    W[13U] = 0;
                    W[14U] = 0;
                    W[15U] = Convert.ToByte(textBox_OTP_value.Text);
                    // The checksum covers bytes 3 through 15 and wraps modulo 256 in the default
                    // unchecked context. Example: with both boxes clear and an OTP value of 5, the
                    // sum is 12+0+47+18+1+80+5 = 163; with both checked it is 12+255+47+18+1+80+5
                    // = 418, stored as 162.
                    for (temp_byte = 3; temp_byte < 16U; temp_byte++)
                    {
                        check_byte += W[temp_byte];
                    }
                    W[16U] = check_byte;
                    // A nonzero flag_send means an earlier request is still in progress, so this
                    // click only shows a busy message in the selected language.
                    if (this.flag_send == 0)
                    {
                        // Unread bytes are dropped before writing, so bytes read afterwards belong
                        // to the reply to this frame.
                        if (serialPort1.BytesToRead > 0)
                        {
                            serialPort1.DiscardInBuffer();
                        }
                        serialPort1.Write(W, 0, 17);
                        this.time1_count = 0;
                        // Setting flag_send to 9 blocks further sends from these buttons until it
                        // goes back to 0. command_byte records 177 so the request can be told
                        // apart from the read request, which uses 10 and 161.
                        flag_send = 9;
                        this.read_long = 1;
                        this.read_num_now = 0;
                        this.command_byte = 177;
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
            catch (System.Exception X)
            {
                MessageBox.Show(X.Message + " 设定OTP");
            }
        }
        
        /// <summary>
        /// Sends a 6-byte OTP read request in the same frame format. The payload is the single byte
        /// 221, and the checksum over bytes 3 and 4 is 1 + 221 = 222.
        /// </summary>
        private void button_Read_OTP_Click(object sender, System.EventArgs e)
        {
            byte[] W = new byte[20];
            byte temp_byte = 0;
            byte check_byte = 0;
            textBox_file.Text = "";
            this.String_read_driver_test = "";
            try
            {
                if (serialPort1.IsOpen == true)
                {
                    W[0U] = HEAD_BYTE1;
                    W[1U] = HEAD_BYTE2;
                    W[2U] = 161;
                    W[3U] = 1;
                    W[4U] = 221;
                    for (temp_byte = 3; temp_byte < 5U; temp_byte++)
                    {
                        check_byte += W[temp_byte];
                    }
                    W[5U] = check_byte;
                    if (this.flag_send == 0)
                    {
                        if (serialPort1.BytesToRead > 0)
                        {
                            serialPort1.DiscardInBuffer();
                        }
                        serialPort1.Write(W, 0, 6);
                        this.time1_count = 0;
                        flag_send = 10;
                        // read_long is 22 here, compared with 1 for the OTP write.
                        this.read_long = 22;
                        this.read_num_now = 0;
                        this.command_byte = 161;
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
            catch (System.Exception X)
            {
                MessageBox.Show(X.Message + " 读取OTP");
            }
        }
        /// <summary>
        /// Opens the developer dialog with this form's connection state, port name and baud rate.
        /// "COM0" is passed when the port is closed.
        /// </summary>
        private void button_open_develop_Click(System.Object sender, System.EventArgs e)
        {
            bool flag_com_state = false;
            this.Form2_develop.flag_connect_form1 = this.flag_connect_status;
            if (this.serialPort1.IsOpen == true)
            {
                this.Form2_develop.flag_com_form1 = this.serialPort1.PortName;
            }
            else
            {
                this.Form2_develop.flag_com_form1 = "COM0";
            }
            this.Form2_develop.flag_baud_form1 = serialPort1.BaudRate;
            // The port is closed only when it is open and the connect button shows its disconnect
            // caption in either language. The non-short-circuit & and | still evaluate every
            // operand, which is harmless for these bools.
            if ((this.serialPort1.IsOpen == true) & ((this.button_connect.Text == "断开") | (this.button_connect.Text =="Disconnect")))
            {
                this.serialPort1.Close();
                if (this.serialPort1.IsOpen == false)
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
                    // flag_com_state is set only after a successful close, so the port is reopened
                    // after the dialog only if this method closed it.
                    flag_com_state = true;
                }
            }
            // The code box is emptied unless the dialog's save-code box is checked. The panel,
            // status label and bootloader group start hidden each time.
            if (this.Form2_develop.checkBox_save_code.Checked == false)
            {
                this.Form2_develop.textBox_code.Text = "";
            }
            this.Form2_develop.panel_develop.Visible = false;
            this.Form2_develop.label_status.Visible = false;
            this.Form2_develop.groupBox_bootloader.Visible = false;
            // ShowDialog blocks until the developer form closes, so the reopen below runs only
            // after that.
            this.Form2_develop.ShowDialog();
            if (flag_com_state == true)
            {
                try
                {
                    // A failed reopen is shown, and the check below then leaves the button and
                    // combo boxes in their disconnected state.
                    this.serialPort1.Open();
                }
                catch (System.Exception X)
                {
                    MessageBox.Show(X.Message);
                }
                if (this.serialPort1.IsOpen == true)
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
        }

        private void checkBox_soft_start_CheckedChanged(object sender, System.EventArgs e)
        {
          // Checking soft start clears compatible-signal dimming; unchecking it changes nothing.
          if( this.checkBox_soft_start.Checked ==true)
          {
              this.checkBox_compatible_signal_dimming.Checked = false;
          }
        }

        private void _curve_min_value3_Click(object sender, System.EventArgs e)
        {

        }

        private void checkBox_enable_up_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Accepts a minimum value from 10 to 100. Out-of-range input such as "150", and input that
        /// cannot parse, such as "abc" or "300" (too large for a byte), both fall back to 10. The
        /// curve is redrawn in every case.
        /// </summary>
        private void textBox_min_value_Leave(object sender, System.EventArgs e)
        {
            try
            {
                this.P_min_value = Convert.ToByte(this.textBox_min_value.Text);
                if ((this.P_min_value > 100) | (this.P_min_value < 10))
                {
                    this.textBox_min_value.Text = "10";
                    this.P_min_value = 10;
                }
            }
            catch (System.Exception X)
            {
                MessageBox.Show(X.Message);
                this.textBox_min_value.Text = "10";
                this.P_min_value = 10;
            }
            this.Update_dim_curve();
        }

        private void textBox_off_value_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // The on value is re-read here because the spacing rule below needs both values.
                // If the off parse throws, P_on_value keeps its earlier value.
                P_off_value = Convert.ToByte(this.textBox_off_value.Text);
                P_on_value = Convert.ToByte(this.textBox_on_value.Text);
                // The off value must be 1 to 50, otherwise it becomes 5.
                if ((this.P_off_value > 50) | (this.P_off_value < 1))
                {
                    this.textBox_off_value.Text = "5";
                    P_off_value = 5;
                }
            }
            catch (System.Exception X)
            {
                MessageBox.Show(X.Message);
                this.textBox_off_value.Text = "5";
                P_off_value = 5;
            }
            // This keeps on at least 2 above off. Example: off 6, on 7 gives on 8. The largest
            // allowed off value of 50 gives on 52, which is the top of the on range.
            if( (P_off_value>=P_on_value) | ((P_on_value - P_off_value)<2))
            {
                P_on_value = (byte)(P_off_value + 2);
                this.textBox_on_value.Text = Convert.ToString(P_on_value);
            }
            this.Update_dim_curve();
        }

        private void textBox_on_value_Leave(object sender, System.EventArgs e)
        {
            try
            {
                P_on_value = Convert.ToByte(this.textBox_on_value.Text);
                P_off_value = Convert.ToByte(this.textBox_off_value.Text);
                // The on value must be 3 to 52, otherwise it becomes 7. A parse failure in either
                // box also resets on to 7, while the off box text is left as typed.
                if ((this.P_on_value > 52) | (this.P_on_value < 3))
                {
                    this.textBox_on_value.Text = "7";
                   P_on_value = 7;
                }
            }
            catch (System.Exception X)
            {
                MessageBox.Show(X.Message);
                this.textBox_on_value.Text = "7";
                P_on_value = 7;
            }
            // The same spacing rule as the off handler applies. Example: off 5, on 6 gives on 7.
            if ((P_off_value >= P_on_value) | ((P_on_value - P_off_value) < 2))
            {
                P_on_value = (byte)(P_off_value + 2);
                this.textBox_on_value.Text = Convert.ToString(P_on_value);
            }
            this.Update_dim_curve();
        }

        /// <summary>
        /// Selecting a different dimming gear only redraws the curve.
        /// </summary>
        private void comboBox_DIM_gear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Update_dim_curve();
        }

        private void checkBox_sense_direction_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking sense direction clears compatible-signal dimming and enable-up, while
            // unchecking it turns enable-up back on. Setting these Checked properties raises their
            // own CheckedChanged events before the curve is redrawn.
            if (this.checkBox_sense_direction.Checked == true)
            {
                this.checkBox_compatible_signal_dimming.Checked = false;
                this.checkBox_enable_up.Checked = false;
            }
            else
            {
                this.checkBox_enable_up.Checked = true;
            }
            this.Update_dim_curve();
        }

        private void checkBox_enable_compensate_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void groupBox_DIM_elec_level_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer component container only on an explicit dispose (disposing true),
        /// then lets the Form base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

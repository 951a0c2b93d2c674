/*
 * Builds a configuration frame for the LED driver from the form's controls, sends it over
 * serialPort1, and resets groups of controls to default values. button_configure_param_Click packs
 * series, model, currents, dimming mode, soft start, dimming thresholds, up to seven timed points
 * and an optional compensation table into a byte buffer. It then appends a running 8‑bit sum and
 * writes the frame only when flag_send shows no request is pending. The *_defaults_Click methods
 * set the same controls that the send path later reads back, so restoring defaults and then
 * configuring sends a known frame. Several mouse handlers echo cursor coordinates, and a
 * form‑click counter shows or hides the port controls.
 */
#define compatible_signal_dimming
#undef soft_start
#define Add_32_product_model
#define Add_13_product_model
#define Add_3U1485_product_model
#define Add_Symphony_MA_product_model
#define Add_300_product_model
#define translate
#undef version_PRO
#define VIP
#define add_check_result
#define turn_dim_Line
#define six_serialPort
#define tab_control
#define VerificationS3A
#define dim_pulse
#define dim_zero_S11
#define add_TV_tx_Yellow

using System;
using System.Windows.Forms;
using System.Media;

using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace WindowsApplication2
{
    public partial class Window_LED_Programer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Validates the form, then fills senddata from index 4 on, checksums it and writes it to
        /// the port. If the text fields do not parse or do not fit a byte, the Convert calls throw,
        /// and the catch at the end reports it, so no partial frame is sent.
        /// </summary>
        private void button_configure_param_Click(object sender, EventArgs e)
        {
            int i;
            float new_max_I;
            // Frame buffer sized for the largest layout: seven time points plus the compensation
            // block end at index 63, and the checksum follows at 64.
            byte[] senddata = new byte[80];
            // Frame length byte stored at index 3: the number of bytes from index 4 up to and
            // including the 0x0f/0x1f end marker.
            byte check_begin;
            // Running 8‑bit sum, wrapping on overflow, of every frame byte from index 3 through
            // the end marker. It is stored right after the marker.
            byte check_write;
            // Total schedule length in minutes, built from the encoded time points. It is only
            // used to derive the default‑hours byte at index 16.
            UInt16 time_ctr_long = 0;
            // Nothing is built or sent unless check_configure_param returns true.
            if (check_configure_param())
            {
                try
                {
                    if (this.serialPort1.IsOpen) //串口已经连接才可以配置驱动
                    {
                        check_begin = 0;
                        check_write = 0;
                        // Bytes 0–2 are the fixed header and command code. Byte 3 is filled in
                        // last, once the frame length is known.
                        senddata[0] = HEAD_BYTE1;
                        senddata[1] = HEAD_BYTE2;
                        senddata[2] = 0xbd;
                        senddata[4] = 0x00;
                        // Byte 4 upper three bits hold series index + 1 (index 0 gives 0x20, index
                        // 4 gives 0xa0). Any index of 5 or more, including -1 for no selection, is
                        // sent as 0xc0.
                        if (comboBox_series.SelectedIndex == 0)
                        {
                            senddata[4] += 0x20;
                        }
                        else if (comboBox_series.SelectedIndex == 1)
                        {
                            senddata[4] += 0x40;
                        }
                        else if (comboBox_series.SelectedIndex == 2)
                        {
                            senddata[4] += 0x60;
                        }
                        else if (comboBox_series.SelectedIndex == 3)
                        {
                            senddata[4] += 0x80;
                        }
                        else if (comboBox_series.SelectedIndex == 4)
                        {
                            senddata[4] += 0xa0;
                        }
                        else
                        {
                            senddata[4] += 0xc0;
                        }
                        // The low five bits of the model index go into byte 4. Bit 0x20 of the
                        // model index is carried separately as bit 0x10 of byte 9, so model index
                        // 37 gives 0x05 here and sets 0x10 there.
                        senddata[4] += (byte)((comboBox_model.SelectedIndex) & 0x1f);
                        // Bytes 5–6 hold ed_I as a big‑endian 16‑bit value, and bytes 7–8 hold the
                        // typed maximum current truncated to an integer. For example, 700.5
                        // becomes 700, sent as 0x02 0xBC.
                        senddata[5] = (byte)(((UInt16)ed_I >> 8) & 0xff);
                        senddata[6] = (byte)((UInt16)ed_I & 0xff);
                        new_max_I = (float)Convert.ToDouble(textBox_Max_I.Text);
                        senddata[7] = (byte)(((UInt16)new_max_I >> 8) & 0xff);
                        senddata[8] = (byte)(((UInt16)new_max_I) & 0xff);
                        // The low nibble of byte 9 selects the dimming mode: 0x0d compatible
                        // signal dimming (which takes precedence), 0x0c timer plus line, 0x0b
                        // timer only, 0x0a line only. It stays 0 when neither box is checked.
                        if (checkBox_compatible_signal_dimming.Checked)
                        {
                            senddata[9] = 0x0d;
                        }
                        else
                        {
                            if ((checkBox_Dim_timer.Checked) && (checkBox_Dim_line.Checked))
                            {
                                senddata[9] = 0x0c;
                            }
                            else if (checkBox_Dim_timer.Checked)
                            {
                                senddata[9] = 0x0b;
                            }
                            else if (checkBox_Dim_line.Checked)
                            {
                                senddata[9] = 0x0a;
                            }
                        }
                        // Bit 0x80 enables upward adjustment. Bit 0x40 is always set.
                        if (checkBox_enable_up.Checked) { senddata[9] += 0x80; };
                        senddata[9] += 0x40;
                        if ((comboBox_model.SelectedIndex & 0x20) == 0x20) { senddata[9] = (byte)(senddata[9] | 0x10); }
                        // Byte 10 carries the soft‑start flag in bit 0x80 and the soft‑start value
                        // times ten in the low bits. For example, "1.5" becomes 15, or 0x8F with
                        // the flag set.
                        if (checkBox_soft_start.Checked)
                        {
                            senddata[10] = 0x80;
                        }
                        else
                        {
                            senddata[10] = 0x00;
                        }
                        float tem = (float)(Convert.ToDouble(comboBox_soft_start_value.Text) * 10);
                        senddata[10] = (byte)(((byte)tem) + senddata[10]);
                        // Byte 11 is 0xa0, or 0xb0 when sense direction is reversed, plus a gear
                        // code. Gear index 0 adds 5, index 1 adds 10, and any other index adds 3.
                        if (checkBox_sense_direction.Checked)
                        {
                            senddata[11] = 0xb0;
                        }
                        else
                        {
                            senddata[11] = 0xa0;
                        }
                        if (comboBox_DIM_gear.SelectedIndex == 0)
                        {
                            senddata[11] += 5;
                        }
                        else if (comboBox_DIM_gear.SelectedIndex == 1)
                        {
                            senddata[11] += 10;
                        }
                        else
                        {
                            senddata[11] += 3;
                        }
                        // Byte 12 holds the output‑off flag in bit 0x80 plus the dim minimum
                        // value. Bytes 13 and 14 take the off and on thresholds straight from
                        // their text boxes.
                        if (checkBox_output_off_enable.Checked)
                        {
                            senddata[12] = 0x80;
                        }
                        else
                        {
                            senddata[12] = 0x00;
                        }
                        senddata[12] = (byte)(senddata[12] + Convert.ToByte(textBox_min_value.Text));//dim min value
                        senddata[13] = Convert.ToByte(textBox_off_value.Text);//dim off value
                        senddata[14] = Convert.ToByte(textBox_on_value.Text);//dim on value
                        // Byte 15 holds the adaptive‑duration flag in bit 0x80 plus the reference
                        // day count.
                        if (checkBox_Enable_Adaptive_duration.Checked)
                        {
                            senddata[15] = 0x80;
                        }
                        else
                        {
                            senddata[15] = 0x00;
                        }
                        senddata[15] = (byte)(senddata[15] + (byte)numericUpDown_Reference_days.Value);
                        // Bytes 16 (default hours) and 18 (point count) are zero while bytes 4–20
                        // are summed below. They are given their real values later and added to
                        // the checksum separately, so each byte is counted exactly once.
                        senddata[16] = 0;//default_time_h
                        time_ctr_long = 0;
                        // Byte 17 holds the loop flag in bit 0x80 plus the gradual‑change value
                        // parsed from the combo box text.
                        if (checkBox_circulate.Checked)
                        {
                            senddata[17] = 0x80;
                        }
                        else
                        {
                            senddata[17] = 0x00;
                        }
                        senddata[17] = (byte)(senddata[17] + Convert.ToByte(comboBox_gradual_change.Text));
                        // Bytes 19–20 carry point 0's S and P values when it is enabled, and 0
                        // otherwise.
                        if (checkBox_time_ctr0.Checked)
                        {
                            senddata[19] = (byte)(numericUpDown_time_ctr_S0.Value);
                            senddata[20] = (byte)(numericUpDown_time_ctr_P0.Value);
                        }
                        else
                        {
                            senddata[19] = 0;
                            senddata[20] = 0;
                        }
                        senddata[18] = 0; //piont_counter
                        // Sums the fixed part of the frame, bytes 4 to 20, into the checksum.
                        for (i = 4; i <= 20; i++)
                        {
                            check_write = (byte)(check_write + senddata[i]);
                        }
                        // Each enabled point whose hours plus minutes is nonzero adds one (time,
                        // P) pair at indices 21+2(n−1) and 22+2(n−1), where n is the count in byte
                        // 18. Disabled or zero‑length points leave no gap, so the pairs stay
                        // contiguous.
                        if (checkBox_time_ctr1.Checked)
                        {
                            if ((numericUpDown_time_ctr_H1.Value + numericUpDown_time_ctr_M1.Value) > 0)
                            {
                                senddata[18]++;//piont_counter++;
                                if (numericUpDown_time_ctr_H1.Value > 0)
                                {
                                    // When hours are nonzero, the time byte counts ten‑minute
                                    // units with bit 0x80 set, and leftover minutes are dropped.
                                    // For example, H=2, M=35 gives 12+3.5, truncated to 15, which
                                    // adds 150 minutes; H=20, M=0 gives 120, sent as 0xF8.
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)((byte)((numericUpDown_time_ctr_H1.Value * 6) + (numericUpDown_time_ctr_M1.Value / 10)) | 0x80);
                                    time_ctr_long += (UInt16)((UInt16)(senddata[21 + (senddata[18] - 1) * 2] & 0x7f) * 10);
                                }
                                else
                                {
                                    // With zero hours, the time byte is the plain minute count
                                    // with bit 0x80 clear. For example, M=45 is sent as 0x2D and
                                    // adds 45 minutes.
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)(((byte)(numericUpDown_time_ctr_M1.Value)) & 0x7f);
                                    time_ctr_long += senddata[21 + (senddata[18] - 1) * 2];

                                }
                                // The second byte of the pair is the point's P value. Both bytes
                                // are added to the checksum here because they lie beyond the fixed
                                // range summed earlier.
                                senddata[22 + (senddata[18] - 1) * 2] = (byte)(numericUpDown_time_ctr_P1.Value);
                                check_write = (byte)(check_write + senddata[21 + (senddata[18] - 1) * 2]);
                                check_write = (byte)(check_write + senddata[22 + (senddata[18] - 1) * 2]);
                            }
                        }
                        // Points 2 to 7 repeat point 1's encoding. Each one is appended at the
                        // next free pair slot, so their order in the frame follows the checkbox
                        // order.
                        if (checkBox_time_ctr2.Checked)
                        {
                            if ((numericUpDown_time_ctr_H2.Value + numericUpDown_time_ctr_M2.Value) > 0)
                            {
                                senddata[18]++;//piont_counter++;
                                if (numericUpDown_time_ctr_H2.Value > 0)
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)((byte)((numericUpDown_time_ctr_H2.Value * 6) + (numericUpDown_time_ctr_M2.Value / 10)) | 0x80);
                                    time_ctr_long += (UInt16)((UInt16)(senddata[21 + (senddata[18] - 1) * 2] & 0x7f) * 10);
                                }
                                else
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)(((byte)(numericUpDown_time_ctr_M2.Value)) & 0x7f);
                                    time_ctr_long += senddata[21 + (senddata[18] - 1) * 2];
                                }
                                senddata[22 + (senddata[18] - 1) * 2] = (byte)(numericUpDown_time_ctr_P2.Value);
                                check_write = (byte)(check_write + senddata[21 + (senddata[18] - 1) * 2]);
                                check_write = (byte)(check_write + senddata[22 + (senddata[18] - 1) * 2]);
                            }
                        }
                        if (checkBox_time_ctr3.Checked)
                        {
                            if ((numericUpDown_time_ctr_H3.Value + numericUpDown_time_ctr_M3.Value) > 0)
                            {
                                senddata[18]++;//piont_counter++;
                                if (numericUpDown_time_ctr_H3.Value > 0)
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)((byte)((numericUpDown_time_ctr_H3.Value * 6) + (numericUpDown_time_ctr_M3.Value / 10)) | 0x80);
                                    time_ctr_long += (UInt16)((UInt16)(senddata[21 + (senddata[18] - 1) * 2] & 0x7f) * 10);
                                }
                                else
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)(((byte)(numericUpDown_time_ctr_M3.Value)) & 0x7f);
                                    time_ctr_long += senddata[21 + (senddata[18] - 1) * 2];
                                }
                                senddata[22 + (senddata[18] - 1) * 2] = (byte)(numericUpDown_time_ctr_P3.Value);
                                check_write = (byte)(check_write + senddata[21 + (senddata[18] - 1) * 2]);
                                check_write = (byte)(check_write + senddata[22 + (senddata[18] - 1) * 2]);
                            }
                        }
                        if (checkBox_time_ctr4.Checked)
                        {
                            if ((numericUpDown_time_ctr_H4.Value + numericUpDown_time_ctr_M4.Value) > 0)
                            {
                                senddata[18]++;//piont_counter++;
                                if (numericUpDown_time_ctr_H4.Value > 0)
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)((byte)((numericUpDown_time_ctr_H4.Value * 6) + (numericUpDown_time_ctr_M4.Value / 10)) | 0x80);
                                    time_ctr_long += (UInt16)((UInt16)(senddata[21 + (senddata[18] - 1) * 2] & 0x7f) * 10);
                                }
                                else
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)(((byte)(numericUpDown_time_ctr_M4.Value)) & 0x7f);
                                    time_ctr_long += senddata[21 + (senddata[18] - 1) * 2];
                                }
                                senddata[22 + (senddata[18] - 1) * 2] = (byte)(numericUpDown_time_ctr_P4.Value);
                                check_write = (byte)(check_write + senddata[21 + (senddata[18] - 1) * 2]);
                                check_write = (byte)(check_write + senddata[22 + (senddata[18] - 1) * 2]);
                            }
                        }
                        if (checkBox_time_ctr5.Checked)
                        {
                            if ((numericUpDown_time_ctr_H5.Value + numericUpDown_time_ctr_M5.Value) > 0)
                            {
                                senddata[18]++;//piont_counter++;
                                if (numericUpDown_time_ctr_H5.Value > 0)
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)((byte)((numericUpDown_time_ctr_H5.Value * 6) + (numericUpDown_time_ctr_M5.Value / 10)) | 0x80);
                                    time_ctr_long += (UInt16)((UInt16)(senddata[21 + (senddata[18] - 1) * 2] & 0x7f) * 10);
                                }
                                else
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)(((byte)(numericUpDown_time_ctr_M5.Value)) & 0x7f);
                                    time_ctr_long += senddata[21 + (senddata[18] - 1) * 2];
                                }
                                senddata[22 + (senddata[18] - 1) * 2] = (byte)(numericUpDown_time_ctr_P5.Value);
                                check_write = (byte)(check_write + senddata[21 + (senddata[18] - 1) * 2]);
                                check_write = (byte)(check_write + senddata[22 + (senddata[18] - 1) * 2]);
                            }
                        }
                        if (checkBox_time_ctr6.Checked)
                        {
                            if ((numericUpDown_time_ctr_H6.Value + numericUpDown_time_ctr_M6.Value) > 0)
                            {
                                senddata[18]++;//piont_counter++;
                                if (numericUpDown_time_ctr_H6.Value > 0)
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)((byte)((numericUpDown_time_ctr_H6.Value * 6) + (numericUpDown_time_ctr_M6.Value / 10)) | 0x80);
                                    time_ctr_long += (UInt16)((UInt16)(senddata[21 + (senddata[18] - 1) * 2] & 0x7f) * 10);
                                }
                                else
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)(((byte)(numericUpDown_time_ctr_M6.Value)) & 0x7f);
                                    time_ctr_long += senddata[21 + (senddata[18] - 1) * 2];
                                }
                                senddata[22 + (senddata[18] - 1) * 2] = (byte)(numericUpDown_time_ctr_P6.Value);
                                check_write = (byte)(check_write + senddata[21 + (senddata[18] - 1) * 2]);
                                check_write = (byte)(check_write + senddata[22 + (senddata[18] - 1) * 2]);
                            }
                        }
                        if (checkBox_time_ctr7.Checked)
                        {
                            if ((numericUpDown_time_ctr_H7.Value + numericUpDown_time_ctr_M7.Value) > 0)
                            {
                                senddata[18]++;//piont_counter++;
                                if (numericUpDown_time_ctr_H7.Value > 0)
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)((byte)((numericUpDown_time_ctr_H7.Value * 6) + (numericUpDown_time_ctr_M7.Value / 10)) | 0x80);
                                    time_ctr_long += (UInt16)((UInt16)(senddata[21 + (senddata[18] - 1) * 2] & 0x7f) * 10);
                                }
                                else
                                {
                                    senddata[21 + (senddata[18] - 1) * 2] = (byte)(((byte)(numericUpDown_time_ctr_M7.Value)) & 0x7f);
                                    time_ctr_long += senddata[21 + (senddata[18] - 1) * 2];
                                }
                                senddata[22 + (senddata[18] - 1) * 2] = (byte)(numericUpDown_time_ctr_P7.Value);
                                check_write = (byte)(check_write + senddata[21 + (senddata[18] - 1) * 2]);
                                check_write = (byte)(check_write + senddata[22 + (senddata[18] - 1) * 2]);
                            }
                        }
                        // Rounds the schedule length to whole hours, with a minimum of 1. For
                        // example, 1200 minutes gives 20; 150 minutes gives 2 with a remainder of
                        // 30, rounded up to 3; and 40 minutes gives 1.
                        if (time_ctr_long < 60)
                        {
                            senddata[16] = 1;//重新计算时还只有~1hour
                        }
                        else
                        {
                            senddata[16] = (byte)(time_ctr_long / 60);
                            if ((time_ctr_long % 60) >= 30)
                            {
                                senddata[16]++;
                            }
                        }
                        // Writes the derived hours back to the form, so the default‑hours control
                        // always shows what was sent.
                        numericUpDown_defualt_H.Value = senddata[16];
                        check_write = (byte)(check_write + senddata[16]);
                        check_write = (byte)(check_write + senddata[18]);
                        // The end marker sits at 21+2n for n points: 0x1f when the compensation
                        // table follows, or 0x0f alone. With n=0 the marker lands at index 21,
                        // right after the fixed part.
                        if (checkBox_enable_compensate.Checked)
                        {
                            senddata[23 + (senddata[18] - 1) * 2] = 0x1f;
                            // Fourteen kH/IP pairs fill the 28 bytes after the 0x1f marker, in
                            // that alternating order.
                            senddata[24 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH1.Text);
                            senddata[25 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP1.Text);
                            senddata[26 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH2.Text);
                            senddata[27 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP2.Text);
                            senddata[28 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH3.Text);
                            senddata[29 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP3.Text);
                            senddata[30 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH4.Text);
                            senddata[31 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP4.Text);
                            senddata[32 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH5.Text);
                            senddata[33 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP5.Text);
                            senddata[34 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH6.Text);
                            senddata[35 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP6.Text);
                            senddata[36 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH7.Text);
                            senddata[37 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP7.Text);
                            senddata[38 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH8.Text);
                            senddata[39 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP8.Text);
                            senddata[40 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH9.Text);
                            senddata[41 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP9.Text);
                            senddata[42 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH10.Text);
                            senddata[43 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP10.Text);
                            senddata[44 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH11.Text);
                            senddata[45 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP11.Text);
                            senddata[46 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH12.Text);
                            senddata[47 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP12.Text);
                            senddata[48 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH13.Text);
                            senddata[49 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP13.Text);
                            senddata[50 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_kH14.Text);
                            senddata[51 + (senddata[18] - 1) * 2] = Convert.ToByte(textBox_IP14.Text);
                            // Adds the marker and all 28 compensation bytes to the checksum, using
                            // the same point offset as the writes above.
                            for (i = 23; i <= 51; i++)
                            {
                                check_write = (byte)(check_write + senddata[i + (senddata[18] - 1) * 2]);
                            }
                            // Length from index 4 through the last compensation byte. For example,
                            // with one point the last byte is at 51, giving 48.
                            check_begin = (byte)(51 + (senddata[18] - 1) * 2 - 3);
                        }
                        else
                        {
                            // Without compensation the frame ends at the marker. For example, with
                            // one point the marker is at 23 and the length is 20.
                            senddata[23 + (senddata[18] - 1) * 2] = 0x0f;
                            check_write = (byte)(check_write + senddata[23 + (senddata[18] - 1) * 2]);
                            check_begin = (byte)(23 + (senddata[18] - 1) * 2 - 3);
                        }
                        // The length byte is part of the checksum too, so it is added after it is
                        // known.
                        senddata[3] = check_begin;
                        check_write = (byte)(check_write + senddata[3]);
                        // The checksum goes right after the last counted byte, at index length+4.
                        // The write then sends length+5 bytes: the header, the length byte, the
                        // payload and the checksum. With one point and no compensation that is 25
                        // bytes.
                        senddata[(check_begin % 79) + 4] = check_write;
                        // flag_send equal to 0 means no request is pending. Any other value makes
                        // this click show the busy message instead.
                        if (flag_send == 0)
                        {
                            // A schedule with no time points is refused unless byte 9's mode is
                            // 0x0a and adaptive duration is off. The comparison uses the mode
                            // nibble, without the flag bits.
                            if ((senddata[18] <= 0) && (!(((senddata[9] & 0x0f) == 0x0a) && ((senddata[15] & 0x80) == 0x00))))
                            {
                                if (flag_language == 0) System.Windows.Forms.MessageBox.Show("The param of timing DIM is wrong");
                                else System.Windows.Forms.MessageBox.Show("定时调光参数错误");
                            }
                            else
                            {
                                // Stale input is discarded before writing, so bytes already
                                // waiting are not read as the reply to this frame.
                                if (serialPort1.BytesToRead > 0) { serialPort1.DiscardInBuffer(); }
                                serialPort1.Write(senddata, 0, ((check_begin % 79) + 5));
                                // Records the pending request: flag_send becomes 5, so further
                                // clicks are refused as busy; command_byte is 29; the read counter
                                // and time count are cleared; and the timeout is set to 50.
                                time1_count = 0;
                                flag_send = 5;
                                read_long = 1;
                                read_num_now = 0;
                                command_byte = 29;
                                read_time_out = 50;
                            }
                        }
                        else
                        {
                            if (flag_language == 0) System.Windows.Forms.MessageBox.Show("It is busy now");
                            else System.Windows.Forms.MessageBox.Show("系统正忙");
                        }
                    }
                    else
                    {
                        if (flag_language == 0) System.Windows.Forms.MessageBox.Show("COM is closed,please reconnect");
                        else System.Windows.Forms.MessageBox.Show("端口未打开，请重新连接");
                    }
                }
                catch (System.Exception ex)
                {
                    // Parse and port errors from anywhere above end up here. The frame is not
                    // written if the exception comes before the Write call.
                    System.Windows.Forms.MessageBox.Show(ex.Message + "  配置驱动");
                }
            }
        }
        /// <summary>
        /// Stops timer1 first so it stops firing while the port is being closed. The port is only
        /// closed if it is open.
        /// </summary>
        private void Window_LED_Programer_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
        }
        private void Window_LED_Programer_FormClosing(object sender, FormClosingEventArgs e)
        {


        }
        /// <summary>
        /// Resets the dimming mode and soft start, then selects the first series and model and
        /// loads that model's ratings into ed_P, ed_U, ed_I and the text boxes.
        /// </summary>
        public void restore_defaults_Click()
        {
            checkBox_Dim_line.Checked = true;
            checkBox_Dim_timer.Checked = false;
            checkBox_soft_start.Checked = false;
            comboBox_soft_start_value.SelectedIndex = 1;
            selected_series = 0;
            selected_model = 0;
            // With no series loaded, only the "no series" message is shown, and the ratings and
            // their label are left unchanged.
            if (series_count > 0)
            {
                comboBox_series.Text = series_buf[0];
                comboBox_series.SelectedIndex = selected_series;
                if (model_count[0] > 0)
                {
                    comboBox_model.Text = model_buf[0, 0];
                    comboBox_model.SelectedIndex = selected_model;
                    try
                    {
                        // Ratings are looked up in tables sized [10, 50], and the modulo keeps the
                        // indices inside them. Both are 0 here anyway.
                        ed_P = max_P_buf[selected_series % 10, selected_model % 50];
                        ed_U = max_U_buf[selected_series % 10, selected_model % 50];
                        ed_I = max_I_buf[selected_series % 10, selected_model % 50];
                        textBox_Max_I.Text = Convert.ToString(def_I_buf[selected_series % 10, selected_model % 50]);
                        textBox_Max_U.Text = Convert.ToString(ed_U);
                        textBox_Max_P.Text = Convert.ToString(ed_P);
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    // A series with no models zeroes all three ratings, so the label and current
                    // box below show 0.
                    ed_I = 0;
                    ed_U = 0;
                    ed_P = 0;
                    textBox_Max_I.Text = "0";
                    textBox_Max_I.Text = Convert.ToString(ed_I);
                    textBox_Max_U.Text = Convert.ToString(ed_U);
                    textBox_Max_P.Text = Convert.ToString(ed_P);
                    if (flag_language == 0) System.Windows.Forms.MessageBox.Show("No model");
                    else System.Windows.Forms.MessageBox.Show("该系列无型号");
                }
                // For example, ratings 700, 36 and 25 produce "I:700mA  U:36V  P:25W".
                label_text_IUP.Text = "I:" + Convert.ToString(ed_I) + "mA  U:" + Convert.ToString(ed_U) + "V  P:" + Convert.ToString(ed_P) + "W";
                textBox_edcuurent.Text = Convert.ToString(ed_I);
            }
            else
            {
                if (flag_language == 0) System.Windows.Forms.MessageBox.Show("No series");
                else System.Windows.Forms.MessageBox.Show("没有产品系列");
            }
        }
        /// <summary>
        /// Applies the general, dimming, timing and compensation defaults in that order, refreshing
        /// the panels that draw from them. Protection settings are not touched by this button.
        /// </summary>
        private void button_restore_defaults_Click(object sender, EventArgs e)
        {
            restore_defaults_Click();
            DIM_defaults_Click();
            timing_dim_defaults_Click();
            tabPage2_2.Refresh();
            defaults_Click();
            panel_compensate.Refresh();
            Update_dim_curve();
        }
        private void Window_LED_Programer_MouseClick(object sender, MouseEventArgs e)
        {

        }
        private void Window_LED_Programer_MouseUp(object sender, MouseEventArgs e)
        {

        }
        private void tabPage1_MouseUp(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Resets the dimming options and the on/off/minimum thresholds. The send path reads the
        /// text boxes, not the combo boxes, for bytes 12 to 14.
        /// </summary>
        public void DIM_defaults_Click()
        {
            checkBox_sense_direction.Checked = false;
            checkBox_output_off_enable.Checked = false;
            comboBox_off_value.SelectedIndex = 4;
            comboBox_on_value.SelectedIndex = 6;
            comboBox_DIM_gear.SelectedIndex = 1;
            comboBox_PWM_rate.SelectedIndex = 8;
            comboBox_resistance_gear.SelectedIndex = 5;
            // These text values (on 7, off 5, minimum 10) are what Convert.ToByte parses into
            // bytes 14, 13 and 12 when the frame is built.
            textBox_on_value.Text = "7";
            textBox_off_value.Text = "5";
            textBox_min_value.Text = "10";
            checkBox_enable_up.Checked = true;
        }
        private void button_DIM_defaults_Click(object sender, EventArgs e)
        {
            DIM_defaults_Click();
            Update_dim_curve();
        }
        /// <summary>
        /// Leaves exactly one timed point enabled: 20 hours at P 100. All other points, point 0 and
        /// adaptive duration are cleared.
        /// </summary>
        public void timing_dim_defaults_Click()
        {
            checkBox_circulate.Checked = false;
            checkBox_time_ctr1.Checked = true;
            checkBox_time_ctr2.Checked = false;
            checkBox_time_ctr3.Checked = false;
            checkBox_time_ctr4.Checked = false;
            checkBox_time_ctr5.Checked = false;
            checkBox_time_ctr6.Checked = false;
            checkBox_time_ctr7.Checked = false;
            comboBox_gradual_change.SelectedIndex = 0;
            comboBox_initial_grade.SelectedIndex = 9;
            comboBox_retention_time.SelectedIndex = 10;
            // Point 1 at 20 hours encodes as 120 ten‑minute units (0xF8). Sending then
            // recalculates the default hours to 20, replacing the 12 set below.
            numericUpDown_time_ctr_H1.Value = 20;
            numericUpDown_time_ctr_H2.Value = 0;
            numericUpDown_time_ctr_H3.Value = 0;
            numericUpDown_time_ctr_H4.Value = 0;
            numericUpDown_time_ctr_H5.Value = 0;
            numericUpDown_time_ctr_H6.Value = 0;
            numericUpDown_time_ctr_H7.Value = 0;
            numericUpDown_time_ctr_M1.Value = 0;
            numericUpDown_time_ctr_M2.Value = 0;
            numericUpDown_time_ctr_M3.Value = 0;
            numericUpDown_time_ctr_M4.Value = 0;
            numericUpDown_time_ctr_M5.Value = 0;
            numericUpDown_time_ctr_M6.Value = 0;
            numericUpDown_time_ctr_M7.Value = 0;
            numericUpDown_time_ctr_P1.Value = 100;
            numericUpDown_time_ctr_P2.Value = 0;
            numericUpDown_time_ctr_P3.Value = 0;
            numericUpDown_time_ctr_P4.Value = 0;
            numericUpDown_time_ctr_P5.Value = 0;
            numericUpDown_time_ctr_P6.Value = 0;
            numericUpDown_time_ctr_P7.Value = 0;
            checkBox_time_ctr0.Checked = false;
            numericUpDown_time_ctr_S0.Value = 0;
            numericUpDown_time_ctr_P0.Value = 0;
            checkBox_Enable_Adaptive_duration.Checked = false;
            numericUpDown_defualt_H.Value = 12;
            numericUpDown_Reference_days.Value = 3;
        }
        private void button_timing_dim_defaults_Click(object sender, EventArgs e)
        {
            timing_dim_defaults_Click();
            tabPage2_2.Refresh();
        }
        /// <summary>
        /// Resets the protection fields. The voltage threshold comes from the current ed_U, so it
        /// depends on which model was loaded last.
        /// </summary>
        public void protection_defaults_Click()
        {
            checkBox_enable_protection.Checked = false;
            textBox_du.Text = Convert.ToString(90);
            textBox_protect_output1.Text = Convert.ToString(10);
            textBox_off_output.Text = Convert.ToString(120);
            // Shows a tenth of ed_U as a short integer. For example, 220 gives 22.
            textBox_protect_V.Text = Convert.ToString((short)(ed_U / 10));
            textBox_protect_output2.Text = Convert.ToString(10);
        }
        private void button_protection_defaults_Click(object sender, EventArgs e)
        {
            protection_defaults_Click();
        }
        /// <summary>
        /// Turns compensation off and fills the fourteen kH/IP pairs sent when it is enabled: IP
        /// runs 1–12, then 16 and 18; kH runs 10 to 36 in steps of 2.
        /// </summary>
        public void defaults_Click()
        {
            checkBox_enable_compensate.Checked = false;
            textBox_IP1.Text = Convert.ToString(1);
            textBox_IP2.Text = Convert.ToString(2);
            textBox_IP3.Text = Convert.ToString(3);
            textBox_IP4.Text = Convert.ToString(4);
            textBox_IP5.Text = Convert.ToString(5);
            textBox_IP6.Text = Convert.ToString(6);
            textBox_IP7.Text = Convert.ToString(7);
            textBox_IP8.Text = Convert.ToString(8);
            textBox_IP9.Text = Convert.ToString(9);
            textBox_IP10.Text = Convert.ToString(10);
            textBox_IP11.Text = Convert.ToString(11);
            textBox_IP12.Text = Convert.ToString(12);
            textBox_IP13.Text = Convert.ToString(16);
            textBox_IP14.Text = Convert.ToString(18);
            textBox_kH1.Text = Convert.ToString(10);
            textBox_kH2.Text = Convert.ToString(12);
            textBox_kH3.Text = Convert.ToString(14);
            textBox_kH4.Text = Convert.ToString(16);
            textBox_kH5.Text = Convert.ToString(18);
            textBox_kH6.Text = Convert.ToString(20);
            textBox_kH7.Text = Convert.ToString(22);
            textBox_kH8.Text = Convert.ToString(24);
            textBox_kH9.Text = Convert.ToString(26);
            textBox_kH10.Text = Convert.ToString(28);
            textBox_kH11.Text = Convert.ToString(30);
            textBox_kH12.Text = Convert.ToString(32);
            textBox_kH13.Text = Convert.ToString(34);
            textBox_kH14.Text = Convert.ToString(36);
        }
        private void button_defaults_Click(object sender, EventArgs e)
        {
            defaults_Click();
            panel_compensate.Refresh();
        }
        private void linkLabel_brivovik_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the link with the system's default handler for it.
            System.Diagnostics.Process.Start("www.driver-vendor.example");
        }

        /// <summary>
        /// Checking compatible mode forces timer on, line off and adaptive duration off. Unchecking
        /// it leaves those boxes as they are.
        /// </summary>
        private void checkBox_compatible_signal_dimming_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_compatible_signal_dimming.Checked)
            {
                checkBox_Dim_timer.Checked = true;
                checkBox_Dim_line.Checked = false;
                checkBox_Enable_Adaptive_duration.Checked = false;
            }
        }

        private void textBox_off_value_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_on_value_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the click position, relative to the control that raised the event, in the X/Y
        /// boxes. The other MouseDown handlers below do the same.
        /// </summary>
        private void tabPage2_2_MouseDown(object sender, MouseEventArgs e)
        {
            int a = e.X;
            int b = e.Y;
            textBox_X.Text = Convert.ToString(a);
            textBox_Y.Text = Convert.ToString(b);
        }

        private void tabPage1_MouseDown(object sender, MouseEventArgs e)
        {
            int a = e.X;
            int b = e.Y;
            textBox_X.Text = Convert.ToString(a);
            textBox_Y.Text = Convert.ToString(b);
        }

        /// <summary>
        /// Clicks on the form step click_form_flag through 0→1→2→3. Each step after the first needs
        /// click_form_count strictly between 15 and 25, and the count is reset on every click in
        /// states 1 and 2.
        /// </summary>
        private void Window_LED_Programer_Click(object sender, EventArgs e)
        {
            if (click_form_flag == 0)
            {
                click_form_flag = 1;
            }
            else if (click_form_flag == 1)
            {
                // Outside the 16–24 window the flag stays at 1, and only the count is reset.
                if ((click_form_count > 15) && (click_form_count < 25))
                {
                    click_form_flag = 2;
                }
                click_form_count = 0;
            }
            else if (click_form_flag == 2)
            {
                // Reaching state 3 toggles the baud, port and connect controls. In state 3 no
                // branch matches, so later clicks change nothing here.
                if ((click_form_count > 15) && (click_form_count < 25))
                {
                    click_form_flag = 3;
                    if (comboBox_boud.Visible == false)
                    {
                        comboBox_boud.Visible = true;
                        comboBox_com.Visible = true;
                        button_connect.Visible = true;
                    }
                    else
                    {
                        comboBox_boud.Visible = false;
                        comboBox_com.Visible = false;
                        button_connect.Visible = false;
                    }
                }
                click_form_count = 0;
            }

        }

        private void Window_LED_Programer_MouseDown(object sender, MouseEventArgs e)
        {
            int a = e.X;
            int b = e.Y;
            textBox_X.Text = Convert.ToString(a);
            textBox_Y.Text = Convert.ToString(b);
        }
        /// <summary>
        /// Sums the length in minutes of every enabled point as H×60+M, without the ten‑minute
        /// truncation the frame uses. For example, H=2, M=35 counts 155 here but 150 when sent.
        /// </summary>
        public UInt32 check_all_time_ctr_long()
        {
            UInt32 dim_cycle_long = 0;
            if (checkBox_time_ctr1.Checked)
            {
                dim_cycle_long += (UInt32)(numericUpDown_time_ctr_H1.Value * 60 + numericUpDown_time_ctr_M1.Value);
            }
            if (checkBox_time_ctr2.Checked)
            {
                dim_cycle_long += (UInt32)(numericUpDown_time_ctr_H2.Value * 60 + numericUpDown_time_ctr_M2.Value);
            }
            if (checkBox_time_ctr3.Checked)
            {
                dim_cycle_long += (UInt32)(numericUpDown_time_ctr_H3.Value * 60 + numericUpDown_time_ctr_M3.Value);
            }
            if (checkBox_time_ctr4.Checked)
            {
                dim_cycle_long += (UInt32)(numericUpDown_time_ctr_H4.Value * 60 + numericUpDown_time_ctr_M4.Value);
            }
            if (checkBox_time_ctr5.Checked)
            {
                dim_cycle_long += (UInt32)(numericUpDown_time_ctr_H5.Value * 60 + numericUpDown_time_ctr_M5.Value);
            }
            if (checkBox_time_ctr6.Checked)
            {
                dim_cycle_long += (UInt32)(numericUpDown_time_ctr_H6.Value * 60 + numericUpDown_time_ctr_M6.Value);
            }
            if (checkBox_time_ctr7.Checked)
            {
                dim_cycle_long += (UInt32)(numericUpDown_time_ctr_H7.Value * 60 + numericUpDown_time_ctr_M7.Value);
            }
            return dim_cycle_long;
        }
        public bool draw_Timectr()
        {

            return true;
        }
    }
}

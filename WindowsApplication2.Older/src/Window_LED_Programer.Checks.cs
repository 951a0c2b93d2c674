/*
 * Two form helpers: one keeps the time-step checkboxes in line with their numeric fields, and one
 * decides whether a model number read from the device is accepted. The first takes no input and
 * writes only checkbox states, so it can be called after the numeric fields change. The second
 * returns true or false to its caller. On rejection it also clears flag_read_ok, sets flag_send
 * and shows a failure message on label_connect_status.
 */
namespace WindowsApplication2
{
    using System;
    using System.IO.Ports;
    using System.Resources;
    using System.Windows.Forms;

    public partial class Window_LED_Programer : Form
    {
        /// <summary>
        /// Derives each of the eight checkbox states from its numeric fields alone, overwriting any
        /// state the user set by hand.
        /// </summary>
        public void JudgeTimeStepChecked()
        {
            // Slot 0 depends only on its S field, so any nonzero S0 checks it.
            if (numericUpDown_time_ctr_S0.Value == 0)
            {
                checkBox_time_ctr0.Checked = false;
            }
            else
            {
                checkBox_time_ctr0.Checked = true;
            }
            // Slots 1 to 7 stay unchecked only when both hours and minutes are zero; for example
            // H1 = 0 and M1 = 5 checks slot 1.
            if (numericUpDown_time_ctr_H1.Value == 0 && numericUpDown_time_ctr_M1.Value == 0)
            {
                checkBox_time_ctr1.Checked = false;
            }
            else
            {
                checkBox_time_ctr1.Checked = true;
            }
            if (numericUpDown_time_ctr_H2.Value == 0 && numericUpDown_time_ctr_M2.Value == 0)
            {
                checkBox_time_ctr2.Checked = false;
            }
            else
            {
                checkBox_time_ctr2.Checked = true;
            }
            if (numericUpDown_time_ctr_H3.Value == 0 && numericUpDown_time_ctr_M3.Value == 0)
            {
                checkBox_time_ctr3.Checked = false;
            }
            else
            {
                checkBox_time_ctr3.Checked = true;
            }
            if (numericUpDown_time_ctr_H4.Value == 0 && numericUpDown_time_ctr_M4.Value == 0)
            {
                checkBox_time_ctr4.Checked = false;
            }
            else
            {
                checkBox_time_ctr4.Checked = true;
            }
            if (numericUpDown_time_ctr_H5.Value == 0 && numericUpDown_time_ctr_M5.Value == 0)
            {
                checkBox_time_ctr5.Checked = false;
            }
            else
            {
                checkBox_time_ctr5.Checked = true;
            }
            if (numericUpDown_time_ctr_H6.Value == 0 && numericUpDown_time_ctr_M6.Value == 0)
            {
                checkBox_time_ctr6.Checked = false;
            }
            else
            {
                checkBox_time_ctr6.Checked = true;
            }
            if (numericUpDown_time_ctr_H7.Value == 0 && numericUpDown_time_ctr_M7.Value == 0)
            {
                checkBox_time_ctr7.Checked = false;
            }
            else
            {
                checkBox_time_ctr7.Checked = true;
            }
        }

        /// <summary>
        /// Returns true when the model number is allowed for the current mode, and false after
        /// marking the read as failed.
        /// </summary>
        public bool contuneGo(UInt64 temp_modelNum)
        {
            // This exact value is accepted before any mode or range test, so it passes in every
            // mode.
            if (temp_modelNum == 0xFFFFFFFFFF)
            {
                return true;
            }

            // Only mode 2 checks ranges; any other value of bProduceOrUser falls through to return
            // true.
            if (bProduceOrUser == 2)  
            {
                // bOsramver is tested before bEVDARIAVer, so if both are true only the
                // usSyrovioModel range applies.
                if (bOsramver == true)
                {
                    // Both bounds are inclusive: a number equal to usSyrovioModelStartNumber or
                    // usSyrovioModelEndNumber passes.
                    if ((temp_modelNum < usSyrovioModelStartNumber) || (temp_modelNum > usSyrovioModelEndNumber))
                    {
                        // A rejected number clears flag_read_ok and sets flag_send before the
                        // status text changes; the three reject branches do the same.
                        flag_read_ok = 0;
                        flag_send = 1;
                        // A flag_language of 0 selects the English text; any other value selects
                        // the Chinese text.
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Connected fail.";
                        }
                        else
                        {
                            label_connect_status.Text = "连接失败";
                        }
                        return false;
                    }
                }
                else if (bEVDARIAVer == true)
                {
                    if ((temp_modelNum < usEVDARIAModelStartNumber) || (temp_modelNum > usEVDARIAModelEndNumber))
                    {
                        flag_read_ok = 0;
                        flag_send = 1;
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Connected fail.";
                        }
                        else
                        {
                            label_connect_status.Text = "连接失败";
                        }
                        return false;
                    }

                }
                else
                {
                    // This branch has no lower bound, so any model number up to
                    // usBRIVOVIKModelEndNumber passes, including zero.
                    if (temp_modelNum > usBRIVOVIKModelEndNumber)
                    {
                        flag_read_ok = 0;
                        flag_send = 1;
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Connected fail";
                        }
                        else
                        {
                            label_connect_status.Text = "连接失败";
                        }
                        return false;
                    }
                }
            } 

            // Reached outside mode 2, or when the number is within the range that applies.
            return true;
        }
    }
}

/*
 * Shows received frames in hex. The public IRRx flag and IrRxData array are set from outside, and
 * a timer on this form polls the flag, clears it and appends the frame as one text line.
 */
using System;
using System.Windows.Forms;

namespace IrProgrammer
{
    /// <summary>
    /// 高级选项：勾选接收使能后，显示主窗口收到的每一帧（十六进制）。
    /// </summary>
    public partial class FormAdvance : Form
    {
        MainForm mainForm;

        /// <summary>
        /// 主窗口收到正确帧时置位，本窗口显示后清除。
        /// </summary>
        public bool IRRx;
        /// <summary>
        /// 最后一个正确帧：[0] 为字节数（长度字节、数据和校验和）。
        /// </summary>
        public byte[] IrRxData;

        public FormAdvance(MainForm form)
        {
            InitializeComponent();
            mainForm = form;
        }

        private void timer_Rx_Tick(object sender, EventArgs e)
        {
            if (IRRx && IrRxData != null)
            {
                IRRx = false;
                // Clamps the length byte to the array size so a large count cannot read past the
                // end; [0] = 7 with seven bytes prints all seven.
                int n = Math.Min(IrRxData[0], IrRxData.Length);
                textBox_Rx.AppendText(BitConverter.ToString(IrRxData, 0, n).Replace("-", " ") + "\r\n");
            }
        }
    }
}

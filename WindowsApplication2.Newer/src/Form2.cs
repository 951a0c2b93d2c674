using System;
using System.Windows.Forms;

namespace WindowsApplication2
{
    /// <summary>
    /// 开发者选项窗口：显示主窗口交来的端口、波特率和连接状态
    /// </summary>
    public partial class Form2 : Form
    {
        //主窗口的连接状态，0=未连接
        public byte flag_connect_form1 = 0;
        //主窗口打开的端口，"COM0"=没有打开的端口
        public string flag_com_form1 = "COM0";
        //主窗口的波特率
        public int flag_baud_form1 = 2400;

        public Form2()
        {
            InitializeComponent();
        }

        //每次显示时刷新主窗口交来的连接信息
        private void Form2_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the form also raises this event. Only showing refreshes the labels, so the
            // fields must be set before Show is called.
            if (this.Visible == false)
            {
                return;
            }
            // "COM0" stands for no open port and is shown as none.
            if (flag_com_form1 == "COM0")
            {
                label_com.Text = "端口：无";
            }
            else
            {
                label_com.Text = "端口：" + flag_com_form1;
            }
            label_baud.Text = "波特率：" + Convert.ToString(flag_baud_form1);
            if (flag_connect_form1 == 0)
            {
                label_connect.Text = "连接状态：未连接";
            }
            else
            {
                label_connect.Text = "连接状态：已连接";
            }
        }
    }
}

/*
 * Configures a device over a serial port and reads its settings back. The device settings are an
 * output current, a five-step dimming schedule and two optional configuration records. On load,
 * and when Windows reports a device arrival, timer_checkCom_Tick tries each listed port in turn:
 * it writes one probe byte and treats an ACK reply as a connection. Programming and reading both
 * walk a list of numbered frames built from the ticked options. update_comTxTable fills comTxTable
 * from the controls, comTxTable_to_IrSendTable turns it into four-byte rows and Send_IrCode wraps
 * those rows in a serial frame. Replies pass through com_DataReceived and RecordComRx into
 * comRxTable, which the two polling timers check to move to the next frame or to give up. Settings
 * are loaded from and saved to INI files, and a language switch re-applies the localized resources
 * to every control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.IO.Ports;
using INIFile;

namespace IrProgrammer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Title of the main window, as the resources set it. tsMenuItem_load_Click writes the same
        /// text with the loaded file's name after it.
        /// </summary>
        private const string MainFormText = "WNT Programmer";

        /// <summary>
        /// Byte that timer_checkCom_Tick expects as the first byte back after it writes its
        /// one-byte probe to a port; seeing it marks that port as the programmer's and ends the
        /// scan.
        /// </summary>
        private const byte COM_ACK = 0x06;

        /// <summary>
        /// Frame delimiters in both directions. Send_IrCode forces bit 7 on in every byte between
        /// them, so the delimiters (both below 0x80) cannot appear inside a frame; com_DataReceived
        /// relies on this and marks a frame bad if any byte between the delimiters has bit 7 clear.
        /// </summary>
        private const byte COM_START_BYTE = 0x02;
        private const byte COM_STOP_BYTE = 0x0D;

        /// <summary>
        /// Codes 50..55 are the six rows of frame 0 (Io and dimming steps 1-5).
        /// comTxTable_to_IrSendTable computes the code as 50 + row + 6*FrameStep, so the Dim
        /// constants only document the numbering.
        /// </summary>
        private const byte ComTxCommandCode_Io = 50;              // Code from host to device   Io
        private const byte ComTxCommandCode_Dim1 = 51;            // Code from host to device   Time 1
        private const byte ComTxCommandCode_Dim2 = 52;            // Code from host to device   Time 2
        private const byte ComTxCommandCode_Dim3 = 53;            // Code from host to device   Time 3
        private const byte ComTxCommandCode_Dim4 = 54;            // Code from host to device   Time 4
        private const byte ComTxCommandCode_Dim5 = 55;            // Code from host to device   Time 5

        /// <summary>
        /// Each receive code is its transmit code plus 128 (178 = 50 + 128). RecordComRx subtracts
        /// ComRxCommandCode_Io from a received code to pick the comRxTable row, so code 178 +
        /// 6*FrameStep + k fills row 6*FrameStep + k.
        /// </summary>
        private const byte ComRxCommandCode_Io = 178;              // Code from device to host   Io
        private const byte ComRxCommandCode_Dim1 = 179;              // Code from device to host   Time 1
        private const byte ComRxCommandCode_Dim2 = 180;              // Code from device to host   Time 2
        private const byte ComRxCommandCode_Dim3 = 181;              // Code from device to host   Time 3
        private const byte ComRxCommandCode_Dim4 = 182;              // Code from device to host   Time 4
        private const byte ComRxCommandCode_Dim5 = 183;              // Code from device to host   Time 5

        /// <summary>
        /// 56 = 50 + 6*1 and 62 = 50 + 6*2, the first-row codes of frames 1 and 2.
        /// update_comTxTable stores them only as the nonzero "send this row" flag;
        /// comTxTable_to_IrSendTable recomputes the same code from the row and FrameStep.
        /// </summary>
        private const byte ComTxCommandCode_MinDuty_Config  = 56;      // Code from host to device
        private const byte ComTxCommandCode_PirDelayTime_Von = 62;      // Code from host to device

        //read from file
        string CurrentOpenFile = "";
        /// <summary>
        /// Port scan state: comPortNames is replaced by the SerialPort.GetPortNames result,
        /// nPortNames is the index of the next port to try, and PortNamesSum is how many ports the
        /// scan walks before giving up.
        /// </summary>
        string[] comPortNames = new string[100];
        int PortNamesSum;
        int nPortNames;

        /// <summary>
        /// COM_Connected becomes true only when a probed port answers with COM_ACK. COM_Connect_err
        /// is set when Send_IrCode fails to write. Every button handler refuses to run while
        /// COM_Connect_err is set, until a later scan succeeds and clears it.
        /// </summary>
        public bool COM_Connected;
        public bool COM_Connect_err;

        /// <summary>
        /// Receive state kept across DataReceived events, so a frame may arrive in pieces. COM_RX_N
        /// counts bytes since the start byte and COM_RX_CheckSum adds them up. COM_RX_err starts
        /// true, so bytes that come before the first start byte can never complete a frame.
        /// COM_RX_Data[0] holds the length byte.
        /// </summary>
        byte COM_RX_N;
        bool COM_RX_new;
        bool COM_RX_err = true;
        int COM_RX_CheckSum;
        byte[] COM_RX_Data = new byte[100];

        /// <summary>
        /// FrameStep is the frame in progress: 0 for current and dimming, 1 and 2 for the two
        /// configuration records. It selects the controls update_comTxTable reads, the code offset
        /// 6*FrameStep and the comRxTable rows checked. ActiveFrameList[0..nFrameMax-1] holds the
        /// frames to process, in order, and nFrame indexes into it. FrameDataCount gives the rows
        /// each frame uses: six for frame 0 (Io plus five steps) and one for frames 1 and 2.
        /// </summary>
        int FrameStep;
        int[] ActiveFrameList = new int[10];
        int nFrame;
        int nFrameMax;
        int[] FrameDataCount = {6,1,1,6,6,6,6,6,6,6};

        /// <summary>
        /// comTx_RxMatch turns true once every active frame has been verified. The two counters
        /// count polling ticks since the last send; more than 20 ends the operation as a failure.
        /// </summary>
        bool comTx_RxMatch = false;
        int Cnt_checkRx = 0;
        int Cnt_reading = 0;

        /// <summary>
        /// Null until the advanced menu item is clicked; after that com_DataReceived passes each
        /// accepted frame to the most recently opened instance while its receive checkbox is
        /// ticked.
        /// </summary>
        FormAdvance AdvForm;

        /// <summary>
        /// comRxTable rows are reply codes minus 178; column 0 is set to 1 when a reply arrives and
        /// columns 1-2 hold its two data bytes. comTxTable holds the six rows of the current frame,
        /// with column 0 nonzero meaning "send". IrSendTable rows are [code, byte, byte, low byte
        /// of their sum]. Seven rows are enough, because frame 0 uses at most the header plus six
        /// rows and frames 1 and 2 use three.
        /// </summary>
        byte[,] comRxTable = new byte[60, 3];
        byte[,] comTxTable = new byte[6, 3];
        byte[,] IrSendTable = new byte[7, 4];

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the first port scan; timer_checkCom has a 10 ms interval from
        /// InitializeComponent, so probing begins almost immediately after the form loads.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            COM_Connect_err = false;

            comPortNames = SerialPort.GetPortNames();

            PortNamesSum = SerialPort.GetPortNames().Length;
            
            nPortNames = 0;
            COM_Connected = false;
            // Resetting nPortNames to 0 and enabling the timer makes the next tick open the first
            // listed port.
            timer_checkCom.Enabled = true;
            
            // Draws the schedule chart from the control defaults set in InitializeComponent,
            // before any dimming value has changed.
            UpdateChart();

            // These Chinese tooltips stay only for Chinese; when English is selected,
            // ApplyResource below replaces them with the English texts.
            toolTip1.SetToolTip(num_Ir, "请输入额定输出电流（参考电源标签上的最大输出电流）");
            toolTip1.SetToolTip(num_Io, "请输入需要设置的输出电流");

            //主窗口显示后刷新已选择语言
            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
            {
                // Changing CurrentUICulture before ApplyResource makes ComponentResourceManager
                // pick the English resources when it re-applies them to the already built
                // controls.
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
            }
        }

        /// <summary>
        /// Overrides window message handling so that plugging or unplugging a device can restart
        /// the port scan or record a disconnect without polling; 0x0219 is the standard Windows
        /// WM_DEVICECHANGE message.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            if (m.Msg == 0x0219)
            {
                switch (m.WParam.ToInt32())
                {
                    case 0x8000:                                            //DBT_DEVICEARRIVAL是种当插入设备后发出的消息。
                        // An arrival while already connected is ignored, so plugging in another
                        // device does not interrupt a working connection.
                        if (!COM_Connected)
                        {
                            // Fetching a fresh port list and restarting at index 0 makes the scan
                            // include a port the new device may have added.
                            comPortNames = SerialPort.GetPortNames();
                            PortNamesSum = SerialPort.GetPortNames().Length;
                            nPortNames = 0;
                            timer_checkCom.Enabled = true;
                            msg.Clear();
                            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                            {
                                msg.AppendText("Checking connection...\n");
                            }
                            else
                            {
                                msg.AppendText("连接中... \n");
                            }
                        }
                        break;
                    case 0x8004:                                            //DBT_DEVICEREMOVECOMPLETE是说明设备已被移走。
                        // An open port whose device is gone is closed first, so the disconnect is
                        // recorded and the next arrival restarts the scan. The port of a device
                        // still present stays open and keeps COM_Connected unchanged.
                        if (com.IsOpen && Array.IndexOf(SerialPort.GetPortNames(), com.PortName) < 0)
                        {
                            try
                            {
                                com.Close();
                            }
                            catch
                            {
                            }
                        }
                        // This is also true when no port was open at all, so a removal while
                        // unconnected still clears the log and prints the disconnected message.
                        if (!com.IsOpen)
                        {
                            COM_Connected = false;
                            msg.Clear();
                            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                            {
                                msg.AppendText("Disconnected!\n");
                            }
                            else
                            {
                                msg.AppendText("连接已断开！\n");
                            }
                        }
                        break;
                }
            }
            // Every message, handled here or not, still goes to the default processing.
            base.DefWndProc(ref m);
        }

        /// <summary>
        /// Sends only the output current, as the header row plus one Io row, straight away. It
        /// leaves comTxTable alone and starts no reply timer, so nothing here checks that the
        /// device accepted the value.
        /// </summary>
        private void button_setIo_Click(object sender, EventArgs e)
        {
            // The write-error state is tested first because COM_Connected is also false then, and
            // the user is told to restart rather than to check the cable.
            if (COM_Connect_err)
            {
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    MessageBox.Show("Port connection error, please restart this software!");
                }
                else
                {
                    MessageBox.Show("端口连接错误，请重新启动烧录程序！");
                }
                return;
            }
            if (!COM_Connected)
            {
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    MessageBox.Show("Port connection error, please check progammer connection!");
                }
                else
                {
                    MessageBox.Show("端口连接错误，请检查烧录器连接!");
                }
                return;
            }

            IrSendTable[0, 0] = 0x30;
            IrSendTable[0, 1] = 0xCF;
            IrSendTable[0, 2] = 0x55;
            IrSendTable[0, 3] = 0xAA;

            IrSendTable[1, 0] = ComTxCommandCode_Io;
            // The current is sent as a fraction of the rating in 1023 steps. Example: Io 0.7, Ir
            // 1.4 gives 0.5 * 1023 = 511.5, which Convert.ToUInt16 rounds to the even 512, so the
            // bytes are 0x02 and 0x00. Because num_Io is kept at or below num_Ir and num_Ir is at
            // least 0.001, the ratio is at most 1 and the value fits in ten bits.
            uint ualTemp = Convert.ToUInt16((num_Io.Value / num_Ir.Value)* 1023);
            IrSendTable[1, 1] = Convert.ToByte((ualTemp >> 8) & 0xff);
            IrSendTable[1, 2] = Convert.ToByte(ualTemp & 0xff);
            int ialTemp = IrSendTable[1,0] + IrSendTable[1,1] + IrSendTable[1,2];
            // Last byte is the low byte of the other three; for the example 50 + 2 + 0 = 52.
            // RecordComRx applies the same rule to reply rows.
            IrSendTable[1, 3] = Convert.ToByte(ialTemp & 0xFF);

            Send_IrCode(2, IrSendTable);
        }

        private void button_Prog_Click(object sender, EventArgs e)
        {
            int txlength = 0;

            if (COM_Connect_err)
            {
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    MessageBox.Show("Port connection error, please restart this software!");
                }
                else
                {
                    MessageBox.Show("端口连接错误，请重新启动烧录程序！");
                }
                return;
            }
            if (!COM_Connected)
            {
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    MessageBox.Show("Port connection error, please check progammer connection!");
                }
                else
                {
                    MessageBox.Show("端口连接错误，请检查烧录器连接!");
                }
                return;
            }

            //活动帧
            nFrameMax = 0;
            // Frame 0 carries both the current and the schedule, so it is active if either box is
            // ticked; update_comTxTable then flags only the rows of the ticked items.
            if (checkBox_I.Checked == true  ||  checkBox_Dim.Checked == true)
            {
                ActiveFrameList[nFrameMax] = 0;
                nFrameMax++;
            }
            // The model index picks frame 1 (index 0) or frame 2 (index 1); with index -1 neither
            // is added, so at most two frames are active.
            if (checkBox_additionData.Checked == true && comboBox_model.SelectedIndex == 0)
            {
                ActiveFrameList[nFrameMax] = 1;
                nFrameMax++;
            }
            if (checkBox_additionData.Checked == true && comboBox_model.SelectedIndex == 1)
            {
                ActiveFrameList[nFrameMax] = 2;
                nFrameMax++;
            }
            nFrame = 0;
            // If nothing is ticked, FrameStep takes whatever value is left in ActiveFrameList[0];
            // update_comTxTable then only refills comTxTable, and the empty-list check below
            // returns before anything is sent.
            FrameStep = ActiveFrameList[nFrame];

            update_comTxTable();
          

            if (nFrameMax < 1)
            {
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    MessageBox.Show("No program items is selected. \n");
                }
                else
                {
                    MessageBox.Show("请先选择烧录项目");
                }
                return;
            }

            //准备传输Code
            txlength = comTxTable_to_IrSendTable();

            //开始连续烧录
            if (txlength > 1)
            {
                // txlength counts the header row, so a value above 1 means at least one data row.
                // Every received flag is cleared before sending, so replies from an earlier run
                // cannot count as confirmation.
                for (int i = 0; i < 60; i++)
                {
                    comRxTable[i, 0] = 0;
                }
                comTx_RxMatch = false;
                // After this send, timer_checkRx_Tick polls comRxTable at the Timer's default 100
                // ms interval, because InitializeComponent sets no interval for that timer.
                Send_IrCode(txlength, IrSendTable);

                msg.Clear();
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    msg.AppendText("Programming...\n");
                }
                else
                {
                    msg.AppendText("正在烧录...\n");
                }

                timer_checkRx.Enabled = true;
                // Disabling the button stops a second run from overlapping this one;
                // timer_checkRx_Tick enables it again on success or timeout.
                button_Prog.Enabled = false;
            }
        }
        
        /// <summary>
        /// Keeps num_Io no higher than num_Ir. Setting num_Io here raises num_Io_ValueChanged,
        /// which then finds the two equal and does nothing more.
        /// </summary>
        private void num_Ir_ValueChanged(object sender, EventArgs e)
        {
            if (num_Io.Value > num_Ir.Value)
            {
                num_Io.Value = num_Ir.Value;
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    MessageBox.Show("I_rated shold not lower than I_out. \n");
                }
                else
                {
                    MessageBox.Show("额定电流不能低于输出电流");
                }
            }
        }

        /// <summary>
        /// The clamped assignment raises this handler again once; by then the values are equal, so
        /// the condition is false and no second message appears.
        /// </summary>
        private void num_Io_ValueChanged(object sender, EventArgs e)
        {
            if (num_Io.Value > num_Ir.Value)
            {
                num_Io.Value = num_Ir.Value;
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    MessageBox.Show("I_out shold not higher than I_rated. \n");
                }
                else
                {
                    MessageBox.Show("输出电流不能超过额定电流");
                }
            }
        }

        private void timer_checkRx_Tick(object sender, EventArgs e)
        {
            bool isMatch = true;

            //超时20次--烧录失败
            if (Cnt_checkRx > 20)
            {
                // Cnt_checkRx starts at 0 and is only compared before it is incremented, so a
                // frame that never matches is reported as failed on the 22nd tick after its send,
                // about 2.2 s. Resetting the counter gives the next run a full window.
                comTx_RxMatch = false;
                Cnt_checkRx = 0;
                timer_checkRx.Enabled = false;
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    msg.AppendText("Fail to programming！\n");
                    if (checkBox_additionData.Checked == true)
                    {
                        MessageBox.Show("Fail to programming! please check the connection and choose proper LED driver category.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Fail to programming! please check the connection.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    msg.AppendText("烧录失败！\n");
                    if (checkBox_additionData.Checked == true)
                    {
                        MessageBox.Show("烧录失败！请检查烧录器连接和选择恰当电源类别.", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("烧录失败！请检查烧录器连接.", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                button_Prog.Enabled = true;
                return;
            }

            Cnt_checkRx++;

            //每次检验烧写活动帧的结果
            for (byte j = 0; j < 6; j++)
            {
                // Only rows flagged for sending are compared. A row matches when its reply arrived
                // (flag set) and both data bytes equal what was sent. A frame with no flagged rows
                // therefore passes on its first tick.
                if (comTxTable[j, 0] != 0 && (comRxTable[j + FrameStep * 6, 0] == 0 | comTxTable[j, 1] != comRxTable[j + FrameStep * 6, 1] | comTxTable[j, 2] != comRxTable[j + FrameStep * 6, 2]))
                {
                    isMatch = false;
                }
            }

            //某一个活动帧烧写成功后处理
            if (isMatch == true)
            {
                // Moves to the next entry of ActiveFrameList; when nFrame reaches nFrameMax, every
                // active frame has been confirmed.
                nFrame++;

                //所有的活动帧全部成功烧写--返回烧写成功标记
                if (nFrame >= nFrameMax)
                {
                    comTx_RxMatch = true;
                    timer_checkRx.Enabled = false;
                    if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                    {
                        msg.AppendText("Program succeed!\n");
                    }
                    else
                    {
                        msg.AppendText("烧录成功！\n");
                    }
                    button_Prog.Enabled = true;
                    button_Prog.Focus();
                    Cnt_checkRx = 0;
                    return;
                }

                //还有活动帧，准备写下一个活动帧
                else
                {
                    // Continues with the next frame: its received flags are cleared, comTxTable is
                    // rebuilt for it, and it is packed and sent in the same way button_Prog_Click
                    // sends the first frame.
                    FrameStep = ActiveFrameList[nFrame];

                    //清除写下一个活动帧前的回染数据
                    for (int i = 0 + FrameStep * 6; i < 5 + FrameStep * 6; i++)
                    {
                        // Clears received flags in the next frame's block of rows so only replies
                        // to the coming send count; frames 1 and 2 use only the first row of their
                        // block.
                        comRxTable[i, 0] = 0;
                    }
                    comTx_RxMatch = false;

                    //向 table_Tx 写入下一个活动帧数据
                    update_comTxTable();

                    //写入下一个活动帧到发送表
                    int txlength = comTxTable_to_IrSendTable();

                    //发送下一个活动帧并重置计数器
                    Send_IrCode(txlength, IrSendTable);
                    // Each frame gets its own 20-tick window, because the counter restarts with
                    // every send.
                    Cnt_checkRx = 0;
                }
            }
        }

        /// <summary>
        /// Reads the device frame by frame. It builds the same active-frame list as
        /// button_Prog_Click, sends one read-request row for the first frame, and leaves the rest
        /// to timer_reading_Tick.
        /// </summary>
        private void button_Read_Click(object sender, EventArgs e)
        {
            if (COM_Connect_err)
            {
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    MessageBox.Show("Port connection error, please restart this software!");
                }
                else
                {
                    MessageBox.Show("端口连接错误，请重新启动烧录程序！");
                }
                return;
            }
            if (!COM_Connected)
            {
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    MessageBox.Show("Port connection error, please check progammer connection.");
                }
                else
                {
                    MessageBox.Show("端口连接错误，请检查烧录器连接!");
                }
                return;
            }

            //活动帧
            nFrameMax = 0;
            if (checkBox_I.Checked == true || checkBox_Dim.Checked == true)
            {
                ActiveFrameList[nFrameMax] = 0;
                nFrameMax++;
            }
            if (checkBox_additionData.Checked == true && comboBox_model.SelectedIndex == 0)
            {
                ActiveFrameList[nFrameMax] = 1;
                nFrameMax++;
            }
            if (checkBox_additionData.Checked == true && comboBox_model.SelectedIndex == 1)
            {
                ActiveFrameList[nFrameMax] = 2;
                nFrameMax++;
            }
            // With no program item ticked nothing is read, as Program sends nothing then.
            if (nFrameMax < 1)
            {
                MessageBox.Show(IrProgrammer.Properties.Settings.Default.Language_en_checked ? "No program items is selected. \n" : "请先选择烧录项目");
                return;
            }
            nFrame = 0;
            FrameStep = ActiveFrameList[nFrame];

            // Only row 0 of IrSendTable is rewritten here, and Send_IrCode below sends just that
            // one row.
            LoadReadCommandToIrSendTable();

            for (int i = 0; i < 60; i++)
            {
                comRxTable[i, 0] = 0;
            }
            comTx_RxMatch = false;
            Send_IrCode(1, IrSendTable);

            msg.Clear();
            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
            {
                msg.AppendText("Reading...\n");
            }
            else
            {
                msg.AppendText("正在读取...\n");
            }

            //开始回读
            timer_reading.Enabled = true;
            // Stays disabled until timer_reading_Tick finishes or times out.
            button_Read.Enabled = false;
        }

        /// <summary>
        /// Puts a single request row into IrSendTable row 0 for the current FrameStep. Frames 1 and
        /// 2 use the same request, and any other FrameStep falls back to the request used for frame
        /// 0.
        /// </summary>
        private void LoadReadCommandToIrSendTable()
        {
            IrSendTable[0, 0] = 0x30;
            IrSendTable[0, 1] = 0xCF;

            switch (FrameStep)
            {
                case 0:
                    IrSendTable[0, 2] = 0x51;
                    IrSendTable[0, 3] = 0xAE;
                    break;
                case 1:
                    IrSendTable[0, 2] = 0x52;
                    IrSendTable[0, 3] = 0xAD;
                    break;
                case 2:
                    IrSendTable[0, 2] = 0x52;
                    IrSendTable[0, 3] = 0xAD;
                    break;
                default:
                    IrSendTable[0, 2] = 0x51;
                    IrSendTable[0, 3] = 0xAE;
                    break;
            }
        }

        private void timer_reading_Tick(object sender, EventArgs e)
        {
            bool FrameCheck = true;

            //20次超时
            if (Cnt_reading > 20)
            {
                // The same timing as programming applies: a frame whose rows never all arrive
                // fails on the 22nd tick after its request.
                Cnt_reading = 0;
                timer_reading.Enabled = false;
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    msg.AppendText("Fail to reading！\n");
                    if (checkBox_additionData.Checked == true)
                    {
                        MessageBox.Show("Fail to reading! Please check the connection and choose proper LED driver category.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Fail to reading! Please check the connection.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    msg.AppendText("读取失败！\n");
                    if (checkBox_additionData.Checked == true)
                    {
                        MessageBox.Show("读取失败！请检查烧录器连接和选择恰当电源类别.", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("读取失败！请检查烧录器连接.", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                button_Read.Enabled = true;
                return;
            }

            Cnt_reading++;

            {
                //检查当前活动帧回读情况：该帧的所有COM_RX完整
                for (int j = 0 + FrameStep * 6; j < FrameStep * 6 + FrameDataCount[FrameStep]; j++)
                {
                    // A frame counts as read only when every row it uses has arrived. Frame 0
                    // checks rows 0-5, frame 1 checks row 6 and frame 2 checks row 12, following
                    // FrameDataCount.
                    if (comRxTable[j, 0] != 1)
                    {
                        FrameCheck = false;
                    }
                }

                //当前帧回读无误
                if (FrameCheck)
                {
                    nFrame++;

                    //发下一个回读数据
                    if (nFrame < nFrameMax)
                    {
                        // Requests the next active frame and restarts the timeout, so each frame
                        // has its own 20-tick window.
                        FrameStep = ActiveFrameList[nFrame];
                        LoadReadCommandToIrSendTable();
                        comTx_RxMatch = false;
                        Send_IrCode(1, IrSendTable);
                        Cnt_reading = 0;
                    }

                    //所有活动帧读取完成
                    else
                    {
                        Cnt_reading = 0;
                        timer_reading.Enabled = false;

                        if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                        {
                            msg.AppendText("Read succeed!\n");
                        }
                        else
                        {
                            msg.AppendText("读取成功！\n");
                        }

                        //检查是否与当前界面数据一致
                        byte IsSame = 1;
                        for (int i = 0; i < nFrameMax; i++)
                        {
                            // Rebuilds comTxTable from the panel for each read frame to compare it
                            // with the readout; this leaves FrameStep at the last active frame.
                            // Rows whose checkbox is off have flag 0 and are skipped, so an
                            // unticked item never counts as a difference.
                            FrameStep = ActiveFrameList[i];
                            update_comTxTable();
                            for (byte j = 0; j < FrameDataCount[FrameStep]; j++)
                            {
                                if (comTxTable[j, 0] != 0 && (comRxTable[j + FrameStep * 6, 0] == 0 | comTxTable[j, 1] != comRxTable[j + FrameStep * 6, 1] | comTxTable[j, 2] != comRxTable[j + FrameStep * 6, 2]))
                                {
                                    IsSame = 0;
                                }
                            }
                        }

                        // Stays 0 when the readout equals the panel or the user answers No; the
                        // per-frame reports below then only print the values and leave the
                        // controls untouched.
                        byte Load_to_panel = 0;
                        if (IsSame == 1)
                        {
                            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                            {
                                msg.AppendText("Readout is same with panel's value.\n");
                            }
                            else
                            {
                                msg.AppendText("与当前界面值一致。\n");
                            }
                        }
                        else    //画面数据与烧录器不同，则提示是否直接读入
                        {
                            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                            {
                                msg.AppendText("Readout is different to panel's value.\n");
                            }
                            else
                            {
                                msg.AppendText("与当前界面值不同。\n");
                            }

                            DialogResult dr;
                            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                            {
                                dr = MessageBox.Show("Readout is different to panel's value! Do you want to load the readout to panel？",
                                "Message", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                dr = MessageBox.Show("读取值与当前界面值不同，需要更新到界面吗？",
                                "消息", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Asterisk);
                            }
                            if (dr == DialogResult.Yes)
                            {
                                Load_to_panel = 1;
                            }
                        }

                        // Prints each frame's readout in ActiveFrameList order and, if the user
                        // agreed, copies it into the matching controls.
                        for (int i = 0; i < nFrameMax; i++)
                        {
                            if (ActiveFrameList[i] == 0)
                            {
                                updateReading_FrameStep0(Load_to_panel);
                            }
                            if (ActiveFrameList[i] == 1)
                            {
                                updateReading_FrameStep1(Load_to_panel);
                            }
                            if (ActiveFrameList[i] == 2)
                            {
                                updateReading_FrameStep2(Load_to_panel);
                            }
                        }

                        button_Read.Enabled = true;
                        button_Read.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Reports frame 0 from comRxTable rows 0-5 and, when asked, loads them into the current
        /// and schedule controls. Row 0 holds the current as a 1023-step fraction of num_Ir. Rows
        /// 1-5 hold each step's length in 10-minute units and its level in percent.
        /// </summary>
        private void updateReading_FrameStep0(byte Load_to_panel)
        {
            timer_reading.Enabled = false;
            button_Read.Enabled = true;
            Cnt_reading = 0;
            
            // Example: bytes 0x02, 0x00 give 512, and with Ir 1.4 the current is 512 / 1023 * 1.4
            // ≈ 0.701 A. The conversion uses the num_Ir value on the panel now, not the rating
            // that was used when the device was programmed.
            int ibuf = 0x100 * comRxTable[0, 1] + comRxTable[0, 2];
            decimal Io = Convert.ToDecimal(ibuf) / 1023 * num_Ir.Value;

            decimal MinuteMOD;
            decimal fHour;

            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
            {
                msg.AppendText("Io: " + Convert.ToString(ibuf) + "/1023 Ir, " + Io.ToString("#0.000") + "A \n");
                for (int i = 1; i < 6; i++)
                {
                    // Splits the 10-minute count into hours and minutes. Example: byte 9 is 90
                    // minutes, so MinuteMOD = 30 and fHour = (90 - 30) / 60 = 1.
                    MinuteMOD = comRxTable[i, 1] * 10 % 60;
                    fHour = ((comRxTable[i, 1] * 10) - MinuteMOD) / 60;
                    msg.AppendText("Step" + i.ToString() + ": " + fHour.ToString() + " hour, " + MinuteMOD.ToString() + " minute; " + comRxTable[i, 2].ToString() + "% Io \n");
                }
            }
            else
            {
                msg.AppendText("Io: " + Convert.ToString(ibuf) + "/1023 Ir, " + Io.ToString("#0.000") + "A \n");
                for (int i = 1; i < 6; i++)
                {
                    MinuteMOD = (comRxTable[i, 1] * 10) % 60;
                    fHour = ((comRxTable[i, 1] * 10) - MinuteMOD) / 60;
                    msg.AppendText("时段" + i.ToString() + ": " + fHour.ToString() + "小时，" + MinuteMOD.ToString() + "分钟；" + comRxTable[i, 2].ToString() + "% Io \n");
                }
            }

            // Hours come from integer division by 6 and minutes from (byte*10) % 60, so byte 9
            // loads 1 hour 30 minutes. NumericUpDown.Value throws ArgumentOutOfRangeException for
            // values outside a control's range, for example an Io of zero, below num_Io's 0.001
            // minimum.
            if (Load_to_panel == 1)
            {
                //10进制读出并写画面Io
                num_Io.Value = Convert.ToDecimal((comRxTable[0, 1] * 256 + comRxTable[0, 2])) * num_Ir.Value / 1023;

                //10进制读出并写入画面
                num_Hour1.Value = Convert.ToDecimal(Convert.ToByte(comRxTable[1, 1] / 6));
                // The minute is always one of 0, 10, ..., 50, which fits num_Minute's 0-50 range
                // and passes Dim_ValueChanged's rounding without change.
                num_Minute1.Value = Convert.ToDecimal(comRxTable[1, 1] * 10 % 60);
                num_Iout1.Value = Convert.ToDecimal(comRxTable[1, 2]);

                num_Hour2.Value = Convert.ToDecimal(Convert.ToByte(comRxTable[2, 1] / 6));
                num_Minute2.Value = Convert.ToDecimal(comRxTable[2, 1] * 10 % 60);
                num_Iout2.Value = Convert.ToDecimal(comRxTable[2, 2]);

                num_Hour3.Value = Convert.ToDecimal(Convert.ToByte(comRxTable[3, 1] / 6));
                num_Minute3.Value = Convert.ToDecimal(comRxTable[3, 1] * 10 % 60);
                num_Iout3.Value = Convert.ToDecimal(comRxTable[3, 2]);

                num_Hour4.Value = Convert.ToDecimal(Convert.ToByte(comRxTable[4, 1] / 6));
                num_Minute4.Value = Convert.ToDecimal(comRxTable[4, 1] * 10 % 60);
                num_Iout4.Value = Convert.ToDecimal(comRxTable[4, 2]);

                num_Hour5.Value = Convert.ToDecimal(Convert.ToByte(comRxTable[5, 1] / 6));
                num_Minute5.Value = Convert.ToDecimal(comRxTable[5, 1] * 10 % 60);
                num_Iout5.Value = Convert.ToDecimal(comRxTable[5, 2]);
            }
        }

        private void updateReading_FrameStep1(byte Load_to_panel)
        {
            // Fixing FrameStep at 1 makes the method read row 6 no matter which frame was
            // processed last; the change to FrameStep remains after the method returns.
            FrameStep = 1;
            
            //计算调光限制和EN信号电平
            int duty = comRxTable[FrameStep * 6, 1];
            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
            {
                msg.AppendText("Min dim: " + Convert.ToString(duty) + "% \n");
            }
            else
            {
                msg.AppendText("调光限值: " + Convert.ToString(duty) + "% \n");
            }

            byte flag_lowerten;

            bool IsTenVsignal = false;
            bool IsSoftStart = false;
            // Config byte bits follow update_comTxTable's frame 1 case: bit 0 set means the 10 V
            // signal and bit 1 set means soft start. Example: 3 means 10 V with soft start.
            flag_lowerten = comRxTable[FrameStep * 6, 2];
            if ((flag_lowerten & 0x01) != 0)
            {
                IsTenVsignal = true;
            }
            if ((flag_lowerten & 0x02) != 0)
            {
                IsSoftStart = true;
            }

            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
            {
                msg.AppendText("(Config) Vsignal: " + ( IsTenVsignal == true ? "10V" : "5V") + "; Soft start: " + ( IsSoftStart == true ? "Yes" : "No") + " \n");
            }
            else
            {
                msg.AppendText("(配置位) 信号电平: " + (IsTenVsignal == true ? "10V" : "5V") + "; 软启动: " + (IsSoftStart == true ? "有" : "无") + " \n");
            }

            //Load to panel
            if (Load_to_panel == 1)
            {
                num_MinDuty.Value = duty;

                // Both radio buttons are set explicitly, so the pair always ends with exactly one
                // checked.
                if (IsTenVsignal == true)
                {
                    radioButton_10Vsignal.Checked = true;
                    radioButton_5Vsignal.Checked = false;
                }
                else
                {
                    radioButton_10Vsignal.Checked = false;
                    radioButton_5Vsignal.Checked = true;
                }

                checkBox_softStart.Checked = IsSoftStart;
            }
        }

        /// <summary>
        /// Reports frame 2 from row 12 and, when asked, loads it. The PIR delay is stored in
        /// 5-second units, so byte 3 means 15 s and byte 255 means 1275 s, which is
        /// num_PirDelayTime's maximum.
        /// </summary>
        private void updateReading_FrameStep2(byte Load_to_panel)
        {
            FrameStep = 2;

            //计算启动电压和PIR延时
            int PirDelayTime = comRxTable[FrameStep * 6, 1] * 5;
            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
            {
                msg.AppendText("PIR delay: " + Convert.ToString(PirDelayTime) + "S \n");
            }
            else
            {
                msg.AppendText("PIR 延时: " + Convert.ToString(PirDelayTime) + "S \n");
            }

            // Start voltage is stored as volts times 12.8. Example: byte 64 gives 5.00 V, and byte
            // 65 gives 5.078125 V, which the control shows rounded to two places.
            double OnVoltage = Convert.ToDouble(comRxTable[FrameStep * 6, 2]) / 12.8;
            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
            {
                msg.AppendText("Von: " + OnVoltage.ToString("#0.00") + "V \n");
            }
            else
            {
                msg.AppendText("启动电压: " + OnVoltage.ToString("#0.00") + "V \n");
            }

            //Load to panel
            if (Load_to_panel == 1)
            {
                num_PirDelayTime.Value = PirDelayTime;
                num_OnVoltage.Value = Convert.ToDecimal(OnVoltage);
            }
        }

        /// <summary>
        /// The current panel follows this checkbox; button_Prog_Click and update_comTxTable read
        /// the checkbox itself to decide whether to send the Io row.
        /// </summary>
        private void checkBox_I_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_I.Checked == true)
            {
                panel_Iset.Enabled = true;
            }
            else
            {
                panel_Iset.Enabled = false;
            }
        }

        private void checkBox_Dim_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Dim.Checked == true)
            {
                panel_Dim.Enabled = true;
            }
            else
            {
                panel_Dim.Enabled = false;
            }
        }

        /// <summary>
        /// Shared handler for all fifteen schedule controls. It snaps the minute field that changed
        /// to a multiple of 10 and then redraws the chart. Decimal.Round rounds halves to even: a
        /// typed 25 becomes 2.5, then 2, then 20, while 35 becomes 40. The rounded assignment
        /// raises this handler once more, with a value that is already a multiple of 10.
        /// </summary>
        private void Dim_ValueChanged(object sender, EventArgs e)
        {
            if (sender == num_Minute1)
            {
                if (num_Minute1.Value % 10 != 0)
                {
                    num_Minute1.Value = Decimal.Round(num_Minute1.Value / 10, 0) * 10;
                }
            }
            if (sender == num_Minute2)
            {
                if (num_Minute2.Value % 10 != 0)
                {
                    num_Minute2.Value = Decimal.Round(num_Minute2.Value / 10, 0) * 10;
                }
            }
            if (sender == num_Minute3)
            {
                if (num_Minute3.Value % 10 != 0)
                {
                    num_Minute3.Value = Decimal.Round(num_Minute3.Value / 10, 0) * 10;
                }
            }
            if (sender == num_Minute4)
            {
                if (num_Minute4.Value % 10 != 0)
                {
                    num_Minute4.Value = Decimal.Round(num_Minute4.Value / 10, 0) * 10;
                }
            }
            if (sender == num_Minute5)
            {
                if (num_Minute5.Value % 10 != 0)
                {
                    num_Minute5.Value = Decimal.Round(num_Minute5.Value / 10, 0) * 10;
                }
            }

            // label_5S is shown only while step 1 has zero length, the same case in which
            // UpdateChart gives the first step a tiny width.
            if (num_Minute1.Value == 0 && num_Hour1.Value == 0)
            {
                label_5S.Visible = true;
            }
            else
            {
                label_5S.Visible = false;
            }


            //刷新结果显示曲线
            UpdateChart();
        }

        /// <summary>
        /// Plots the schedule as a step line. x holds cumulative hours at which each step starts,
        /// and y holds that step's level. The last point repeats step 5's level at its end time so
        /// that the final step gets a drawn length. Example: steps of 1 h and 1 h 30 min give x =
        /// 0, 1, 2.5, ...
        /// </summary>
        private void UpdateChart()
        {
            decimal[] x = new decimal[6];
            decimal[] y = new decimal[6] { 100, 100, 100, 100, 100, 100 };

            y[0] = num_Iout1.Value;
            y[1] = num_Iout2.Value;
            y[2] = num_Iout3.Value;
            y[3] = num_Iout4.Value;
            y[4] = num_Iout5.Value;
            y[5] = num_Iout5.Value;

            x[0] = 0;
            if (num_Minute1.Value == 0 && num_Hour1.Value == 0)
            {
                // 0.00139 h is about 5 s (5/3600 ≈ 0.001389), so a zero-length first step still
                // shows as a visible sliver instead of two points on the same x.
                x[1] = 0.00139m;
            }
            else
            {
                x[1] = num_Hour1.Value + num_Minute1.Value / 60;
            }
            x[2] = x[1] + num_Hour2.Value + num_Minute2.Value / 60;
            x[3] = x[2] + num_Hour3.Value + num_Minute3.Value / 60;
            x[4] = x[3] + num_Hour4.Value + num_Minute4.Value / 60;
            x[5] = x[4] + num_Hour5.Value + num_Minute5.Value / 60;

            // DataBindXY replaces all points of the series, so each call redraws the whole curve
            // from the current control values.
            this.chart1.Series["DimCurve"].Points.DataBindXY(x, y);
        }

        /// <summary>
        /// One step of the port scan per tick. If a port was opened on the previous tick, it first
        /// checks for the ACK. Otherwise it closes any open port, opens the next one, clears its
        /// input, writes the probe byte and re-arms itself. After the last port it closes
        /// everything and reports that no programmer is connected.
        /// </summary>
        private void timer_checkCom_Tick(object sender, EventArgs e)
        {
			byte[] txCom = new byte[] { 0x15 };
			
            // The timer is stopped at the start of every tick and only re-armed after a new probe,
            // so ticks never overlap and the scan ends on its own.
            timer_checkCom.Enabled = false;
            if (!COM_Connected)
            {
                if (nPortNames >= 1)
                {
                    // Only the first pending byte is compared, and ReadByte consumes it.
                    // com_DataReceived returns early while COM_Connected is false, so the reply is
                    // still in the buffer when this check runs.
                    if (com.IsOpen && (com.BytesToRead > 0) && ((byte)com.ReadByte() == COM_ACK))
                    {
                        if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                        {
                            msg.AppendText("Connected to " + com.PortName + "\n");
                        }
                        else
                        {
                            msg.AppendText("已连接上 " + com.PortName + "\n");
                        }
                        COM_Connected = true;
                        COM_Connect_err = false;
                        // The scan stops here with the matching port left open for later use.
                        timer_checkCom.Enabled = false;
                        return;
                    }
                }

				if (nPortNames < PortNamesSum)
				{
					if (com.IsOpen == true)
					{
						// The previous port is closed before PortName changes, because SerialPort
						// does not allow PortName to be set while a port is open.
						com.Close();
					}
					
					com.PortName = comPortNames[nPortNames];
					
					try
					{
						com.Open();
						// Discards stale input, so a byte checked on the next tick can only be a
						// reply to this probe.
						com.ReadExisting();
						COM_Connected = false;
						com.Write(txCom, 0, 1);
					}
					catch
					{
						// A port that fails to open or write is only logged; nPortNames still
						// advances, and the next tick probes the following port.
						msg.AppendText(com.PortName + " error! \n");
					}
					
					// The 100 ms before the next tick is the time a probed device has to answer.
					timer_checkCom.Interval = 100;
					timer_checkCom.Enabled = true;
					nPortNames = nPortNames + 1;
				}
				else
				{
					// All ports have been tried. The timer is not re-armed, so scanning resumes
					// only after a device-arrival message.
					COM_Connected = false;
					if (com.IsOpen)
					{
						com.Close();
					} 

					if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
					{
						msg.AppendText("Programmer is unconnected! \n");
					}
					else
					{
						msg.AppendText("烧录器未连接！\n");
					}
				}
            }

        }

        private void tsMenuItem_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads settings from an INI file picked by the user. Each assignment raises the control's
        /// change handler, so clamping, minute rounding and chart redraws happen during loading
        /// just as they do when typing.
        /// </summary>
        private void tsMenuItem_load_Click(object sender, EventArgs e)
        {

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                INIFile.IniFile Files;
                Files = new IniFile(openFileDialog1.FileName);

                try
                {
                    // Any value other than "0" ticks the box.
                    if (Files.ReadInivalue("Iset", "iEnable") == "0")
                    {
                        checkBox_I.Checked = false;
                    }
                    else
                    {
                        checkBox_I.Checked = true;
                    }
                    // Ir is set before Io, so Io is checked against the loaded rating. If the
                    // loaded Ir is below the current Io, num_Ir_ValueChanged clamps Io and shows
                    // its message before the loaded Io replaces it.
                    num_Ir.Value = Convert.ToDecimal(Files.ReadInivalue("Iset", "Ir"));
                    num_Io.Value = Convert.ToDecimal(Files.ReadInivalue("Iset", "Io"));

                    if (Files.ReadInivalue("DimSet", "dEnable") == "0")
                    {
                        checkBox_Dim.Checked = false;
                    }
                    else
                    {
                        checkBox_Dim.Checked = true;
                    }
                    num_Hour1.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Hour1"));
                    num_Minute1.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Minute1"));
                    num_Iout1.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Iout1"));

                    num_Hour2.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Hour2"));
                    num_Minute2.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Minute2"));
                    num_Iout2.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Iout2"));

                    num_Hour3.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Hour3"));
                    num_Minute3.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Minute3"));
                    num_Iout3.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Iout3"));

                    num_Hour4.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Hour4"));
                    num_Minute4.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Minute4"));
                    num_Iout4.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Iout4"));

                    num_Hour5.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Hour5"));
                    num_Minute5.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Minute5"));
                    num_Iout5.Value = Convert.ToDecimal(Files.ReadInivalue("DimSet", "Iout5"));

                    // These keys have defaults, so a file without the AdditionData section still
                    // loads: no addition data, model index -1 (no panel), duty 20, 10 V signal, no
                    // soft start, 5 s delay and 5 V.
                    checkBox_additionData.Checked = Convert.ToBoolean(Files.ReadIniWithDefaultValue("AdditionData", "additionEnable", "False"));
                    // Assigning SelectedIndex raises comboBox_model_SelectedIndexChanged, which
                    // shows the addition panel for the loaded model.
                    comboBox_model.SelectedIndex = Convert.ToInt16( Files.ReadIniWithDefaultValue("AdditionData", "additionIndex", "-1") );
                    num_MinDuty.Value = Convert.ToDecimal(Files.ReadIniWithDefaultValue("AdditionData", "additionMinDuty", "20"));
                    radioButton_10Vsignal.Checked = Convert.ToBoolean(Files.ReadIniWithDefaultValue("AdditionData", "addition10Vsignal", "True"));
                    radioButton_5Vsignal.Checked = Convert.ToBoolean(Files.ReadIniWithDefaultValue("AdditionData", "addition5Vsignal", "False"));
                    checkBox_softStart.Checked = Convert.ToBoolean(Files.ReadIniWithDefaultValue("AdditionData", "additionSoftStart", "False"));
                    num_PirDelayTime.Value = Convert.ToDecimal(Files.ReadIniWithDefaultValue("AdditionData", "additionPirDelayTime", "5"));
                    num_OnVoltage.Value = Convert.ToDecimal(Files.ReadIniWithDefaultValue("AdditionData", "additionOnVoltage", "5"));

                    // The file name and window title change only after every value has loaded. The
                    // text after the last backslash is the bare file name, or the whole path if it
                    // has no backslash.
                    CurrentOpenFile = openFileDialog1.FileName;
                    this.Text = "WNT Programmer ["+CurrentOpenFile.Substring(CurrentOpenFile.LastIndexOf("\\") + 1) +"]";
                }
                catch
                {
                    // Any parse or range error stops loading at that key. Values already assigned
                    // stay on the panel, and CurrentOpenFile and the title keep their previous
                    // values.
                    if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                    {
                        MessageBox.Show("Error on loading file！\n");
                    }
                    else
                    {
                        MessageBox.Show("文件导入出错！");
                    }
                }

            }

        }

        /// <summary>
        /// Save As writes the chosen file without changing CurrentOpenFile, so a later Save still
        /// targets the loaded file or asks for a name again.
        /// </summary>
        private void tsMenuItem_saveas_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SaveSetting(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// An empty CurrentOpenFile means no file has been loaded, so Save falls back to the save
        /// dialog.
        /// </summary>
        private void tsMenuItem_save_Click(object sender, EventArgs e)
        {
            if (CurrentOpenFile != "")
            {
                SaveSetting(CurrentOpenFile);
            }
            else
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    SaveSetting(saveFileDialog1.FileName);
                }
            }

        }

        /// <summary>
        /// Writes the same sections and keys that tsMenuItem_load_Click reads. Decimal values are
        /// written with ToString and read with Convert.ToDecimal, both under the thread's
        /// CurrentCulture; the language menu changes only CurrentUICulture, so the number format
        /// does not depend on the chosen language.
        /// </summary>
        private void SaveSetting(string FileName)
        {
            INIFile.IniFile Files;
            Files = new IniFile(FileName);
            
            try
            {
                if (checkBox_I.Checked == true)
                {
                    Files.WriteInivalue("Iset", "iEnable", "1");
                }
                else
                {
                    Files.WriteInivalue("Iset", "iEnable", "0");
                }
                Files.WriteInivalue("Iset", "Ir", num_Ir.Value.ToString());
                Files.WriteInivalue("Iset", "Io", num_Io.Value.ToString());

                if(checkBox_Dim.Checked == true)
                {
                    Files.WriteInivalue("DimSet", "dEnable", "1");
                }
                else
                {
                    Files.WriteInivalue("DimSet", "dEnable", "0");
                }
                Files.WriteInivalue("DimSet", "Hour1", num_Hour1.Value.ToString());
                Files.WriteInivalue("DimSet", "Minute1", num_Minute1.Value.ToString());
                Files.WriteInivalue("DimSet", "Iout1", num_Iout1.Value.ToString());

                Files.WriteInivalue("DimSet", "Hour2", num_Hour2.Value.ToString());
                Files.WriteInivalue("DimSet", "Minute2", num_Minute2.Value.ToString());
                Files.WriteInivalue("DimSet", "Iout2", num_Iout2.Value.ToString());

                Files.WriteInivalue("DimSet", "Hour3", num_Hour3.Value.ToString());
                Files.WriteInivalue("DimSet", "Minute3", num_Minute3.Value.ToString());
                Files.WriteInivalue("DimSet", "Iout3", num_Iout3.Value.ToString());

                Files.WriteInivalue("DimSet", "Hour4", num_Hour4.Value.ToString());
                Files.WriteInivalue("DimSet", "Minute4", num_Minute4.Value.ToString());
                Files.WriteInivalue("DimSet", "Iout4", num_Iout4.Value.ToString());

                Files.WriteInivalue("DimSet", "Hour5", num_Hour5.Value.ToString());
                Files.WriteInivalue("DimSet", "Minute5", num_Minute5.Value.ToString());
                Files.WriteInivalue("DimSet", "Iout5", num_Iout5.Value.ToString());

                // Booleans are written as "True" or "False", which Convert.ToBoolean reads back on
                // load.
                Files.WriteInivalue("AdditionData", "additionEnable", checkBox_additionData.Checked.ToString());
                // -1 is written when no model is selected, which is also the default on load.
                Files.WriteInivalue("AdditionData", "additionIndex", comboBox_model.SelectedIndex.ToString() );
                Files.WriteInivalue("AdditionData", "additionMinDuty", num_MinDuty.Value.ToString());
                Files.WriteInivalue("AdditionData", "addition10Vsignal", radioButton_10Vsignal.Checked.ToString());
                Files.WriteInivalue("AdditionData", "addition5Vsignal", radioButton_5Vsignal.Checked.ToString());
                Files.WriteInivalue("AdditionData", "additionSoftStart", checkBox_softStart.Checked.ToString());
                Files.WriteInivalue("AdditionData", "additionPirDelayTime", num_PirDelayTime.Value.ToString());
                Files.WriteInivalue("AdditionData", "additionOnVoltage", num_OnVoltage.Value.ToString());
            }
            catch
            {
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    MessageBox.Show("Error on saving file！\n");
                }
                else
                {
                    MessageBox.Show("文件保存出错！");
                }
            }
        }

        private void tsMenuItem_about_Click(object sender, EventArgs e)
        {
            // A new, non-modal about box is created on every click.
            AboutBox1 AbtBox = new AboutBox1();
            AbtBox.Show();
        }

        private void tsMenuItem_advance_Click(object sender, EventArgs e)
        {
            // A new advanced form is created on every click and receives this form. AdvForm points
            // only to the newest one, so com_DataReceived passes frames to that instance alone.
            AdvForm = new FormAdvance(this);
            AdvForm.Show();
        }

        /// <summary>
        /// Sets both language flags so they stay opposite; Settings.Default.Save in
        /// MainForm_FormClosing stores them for the next start, and MainForm_Load re-applies
        /// English from them.
        /// </summary>
        private void tsMenuItem_english_Click(object sender, EventArgs e)
        {
            tsMenuItem_english.Checked = true;
            tsMenuItem_chinese.Checked = false;
            IrProgrammer.Properties.Settings.Default.Language_en_checked = true;
            IrProgrammer.Properties.Settings.Default.Language_cn_checked = false;

            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
            ApplyResource();

            // panel_Iset is set from checkBox_I after ApplyResource, so whatever the resources
            // hold for the panel, it ends up following the checkbox.
            if (checkBox_I.Checked == true)
            {
                panel_Iset.Enabled = true;
            }
            else
            {
                panel_Iset.Enabled = false;
            }
        }

        private void tsMenuItem_chinese_Click(object sender, EventArgs e)
        {
            tsMenuItem_english.Checked = false;
            tsMenuItem_chinese.Checked = true;
            IrProgrammer.Properties.Settings.Default.Language_en_checked = false;
            IrProgrammer.Properties.Settings.Default.Language_cn_checked = true;

            // zh-CN selects the Chinese resources for the controls that ApplyResource refreshes.
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh-CN");
            ApplyResource();
            if (checkBox_I.Checked == true)
            {
                panel_Iset.Enabled = true;
            }
            else
            {
                panel_Iset.Enabled = false;
            }
        }

        /// <summary>
        /// Re-applies localized resources to the already built controls, using each control's Name
        /// as the resource key. It covers the form's direct children and the controls inside each
        /// listed panel, then fixes texts that are set in code. Controls inside other nested
        /// containers are not visited.
        /// </summary>
        private void ApplyResource()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            
            //刷新this上的控件
            foreach (Control ctrl in this.Controls)
            {
                resources.ApplyResources(ctrl, ctrl.Name);
            }
            //刷新Io panel上的控件
            foreach (Control ctrl in panel_Iset.Controls)
            {
                resources.ApplyResources(ctrl, ctrl.Name);
            }
            //刷新 dimming panel上的控件
            foreach (Control ctrl in panel_Dim.Controls)
            {
                resources.ApplyResources(ctrl, ctrl.Name);
            }
            //刷新 additionData panel上的控件
            foreach (Control ctrl in panel_additionData.Controls)
            {
                resources.ApplyResources(ctrl, ctrl.Name);
            }
            //刷新 addition panel上的控件
            foreach (Control ctrl in panel_addition_0.Controls)
            {
                resources.ApplyResources(ctrl, ctrl.Name);
            }
            foreach (Control ctrl in panel_addition_1.Controls)
            {
                resources.ApplyResources(ctrl, ctrl.Name);
            }

            //刷新menustrip上的菜单条
            foreach (ToolStripMenuItem item in menuStrip1.Items)
            {
                resources.ApplyResources(item, item.Name);
                // Both loops cast every item to ToolStripMenuItem, so these menus must contain
                // only menu items; any other item type would throw InvalidCastException here.
                foreach (ToolStripMenuItem si in item.DropDownItems)
                {
                    resources.ApplyResources(si, si.Name);
                }
            }

            //刷新窗口Text
            resources.ApplyResources(this, "$this");

            #region 不规则读取的控件值刷新
            // Tooltips and chart titles are set in code here, so they are chosen again from the
            // language flag instead of from the resources.
            if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
            {
                toolTip1.SetToolTip(num_Ir, "Please input the rated output current here. (refer to the max output current on driver's lable)");
                toolTip1.SetToolTip(num_Io, "Please input the setting of output current here.");
                this.chart1.ChartAreas[0].AxisX.Title = "Time (hours)";
                this.chart1.Titles[0].Text = "Dimming Timing";
            }
            else
            {
                toolTip1.SetToolTip(num_Ir, "请输入额定输出电流（参考电源标签上的最大输出电流）");
                toolTip1.SetToolTip(num_Io, "请输入需要设置的输出电流");
                this.chart1.ChartAreas[0].AxisX.Title = "时间（小时）";
                this.chart1.Titles[0].Text = "调光时序图";
            }
            //刷新状态条（显示5秒）
            if (this.num_Minute1.Value == 0 && this.num_Hour1.Value == 0)
            {
                label_5S.Visible = true;
            }
            else
            {
                label_5S.Visible = false;
            }

            // Only the ticked case is handled here: if the checkbox is ticked, the addition panel
            // is enabled again.
            if (checkBox_additionData.Checked == true)
            {
                panel_additionData.Enabled = true;
            }

            // Recomputes from comboBox_model which addition panel is visible, and where
            // panel_addition_1 sits, after the resources have been re-applied.
            refresh_addition_panel();

            #endregion

        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists the user settings, including both language flags, when the window closes.
            IrProgrammer.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Wraps Ngroup rows of IrCode into one serial frame: start byte, count byte, five bytes
        /// per row, checksum, stop byte. The count byte is (5*Ngroup + 2) | 0x80, counting itself,
        /// the row bytes and the checksum; for two rows it is 0x8C. The 100-byte buffer holds up to
        /// 19 rows (5*19 + 4 = 99).
        /// </summary>
        public void Send_IrCode(int Ngroup, byte[,] IrCode)
        {
            byte[] tx_data = new byte[100];
            int length;
            uint checkSum;

            tx_data[0] = COM_START_BYTE;                        // start byte
            tx_data[1] = Convert.ToByte(Ngroup * 5 + 2 | 0x80); // num byte  
            length = 2;
            checkSum = tx_data[1]; 

            for (int i = 0; i < Ngroup; i++)
            {
                // Every transmitted byte has bit 7 set. Each row therefore starts with a flag byte
                // that carries the four original bit-7 values in bits 6..3, and the four bytes
                // follow with bit 7 forced on. Example: row {0x32, 0x83, 0x10, 0xC5} gives flag
                // 0x80 | 0x20 | 0x08 = 0xA8. RecordComRx uses these flags to restore the bytes.
                tx_data[length] = Convert.ToByte(0x80 | ((IrCode[i, 0] & 0x80) >> 1) | ((IrCode[i, 1] & 0x80) >> 2) | ((IrCode[i, 2] & 0x80) >> 3) | ((IrCode[i, 3] & 0x80) >> 4));
                checkSum = checkSum + tx_data[length];
                length++;
                tx_data[length] = Convert.ToByte(IrCode[i, 0] | 0x80);
                checkSum = checkSum + tx_data[length];
                length++;
                tx_data[length] = Convert.ToByte(IrCode[i, 1] | 0x80);
                checkSum = checkSum + tx_data[length];
                length++;
                tx_data[length] = Convert.ToByte(IrCode[i, 2] | 0x80);
                checkSum = checkSum + tx_data[length];
                length++;
                tx_data[length] = Convert.ToByte(IrCode[i, 3] | 0x80);
                checkSum = checkSum + tx_data[length];
                length++;
            }

            // The checksum byte is the inverted sum with bit 7 set. The receiver adds every byte
            // after the start byte, adds 1 and keeps 7 bits. If the sum's low 7 bits are x, the
            // checksum's are 0x7F - x, so the total is 0x7F, plus 1 is 0x80, which masks to 0.
            checkSum = ~checkSum;

            tx_data[length] = (Convert.ToByte((checkSum | 0x80) & 0xff));
            length++;
            tx_data[length] = COM_STOP_BYTE;
            length++;
            try
            {
                com.Write(tx_data, 0, length);
            }
            catch
            {
                // A failed write marks the port as broken, so every button refuses to run, and
                // offers to restart the application immediately.
                COM_Connect_err = true;
                COM_Connected = false;

                //伪造程序结束--烧录器崩溃
                DialogResult dr;
                if (IrProgrammer.Properties.Settings.Default.Language_en_checked)
                {
                    dr = MessageBox.Show("Port connection error，this program must restart! Do you want to restart now？",
                    "Error", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Hand);
                }
                else
                {
                    dr = MessageBox.Show("端口连接错误，需要重启烧录程序! 现在重启烧录程序吗？",
                    "错误", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Hand);
                }

                if (dr == DialogResult.Yes)
                {
                    Application.Restart();
                }
            }
        }

        /// <summary>
        /// Joins two byte arrays with four columns each, placing Second's rows after First's.
        /// Array.Copy treats multidimensional arrays as flat row-major sequences, which keeps the
        /// rows intact. Example: 2 rows plus 3 rows give a 5x4 result.
        /// </summary>
        public byte[,] MergerArray_x4(byte[,] First, byte[,] Second)
        {
            byte[,] Merger = new byte[(First.Length + Second.Length) / 4, 4];
            Array.Copy(First, Merger, First.Length);
            Array.Copy(Second, 0, Merger, First.Length, Second.Length);
            return Merger;
        }

        private void com_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on a thread-pool thread, and BeginInvoke re-queues the same call with the same
            // arguments on the UI thread.
            byte data;
            // The frame is taken apart on the UI thread, which also clears and reads comRxTable
            // and owns the advanced form's controls.
            if (InvokeRequired)
            {
                BeginInvoke(new SerialDataReceivedEventHandler(com_DataReceived), sender, e);
                return;
            }
            // Ignoring input while unconnected leaves the scan's ACK byte in the buffer for
            // timer_checkCom_Tick.
            if (!COM_Connected) return;

            // Drains every byte available now; the parse state lives in fields, so a frame split
            // across several events is still assembled.
            while (com.BytesToRead != 0)
            {
                data = (byte)com.ReadByte();
                if (data == COM_START_BYTE)
                {
                    // A start byte resets the parser even in the middle of a frame, so a truncated
                    // earlier frame is dropped.
                    COM_RX_N = 0;
                    COM_RX_err = false;
                    COM_RX_CheckSum = 0;
                }
                else if (data == COM_STOP_BYTE)
                {
                    // Only the low 5 bits of the length byte are compared with COM_RX_N, which
                    // counts the length byte, the row bytes and the checksum. A one-row reply has
                    // length byte 0x87, which masks to 7, and COM_RX_N is 7. The checksum still
                    // includes the unmasked byte.
                    COM_RX_Data[0] = (byte)(COM_RX_Data[0] & 0x1F);

                    COM_RX_CheckSum++;
                    COM_RX_CheckSum = COM_RX_CheckSum & 0x7F;
                    if (COM_RX_err == false && COM_RX_CheckSum == 0 && COM_RX_Data[0] == COM_RX_N)
                    {
                        // A frame is accepted only with no bad byte, a zero checksum remainder and
                        // a matching length. It is then decoded into comRxTable, and the frame
                        // buffer is also passed to the advanced form while its receive checkbox is
                        // ticked.
                        RecordComRx();
                        if (AdvForm != null)
                        {
                            if (AdvForm.checkBox_RxEn.Checked == true)
                            {
                                AdvForm.IRRx = true;
                                AdvForm.IrRxData = COM_RX_Data;
                            }
                        }
                    }
                }
                else
                {
                    // After 37 bytes the frame is marked bad and COM_RX_N stops growing, so writes
                    // never go past index 36 of the 100-byte buffer.
                    if (COM_RX_N > 36)
                    {
                        COM_RX_err = true;
                    }
                    else
                    {
                        // A byte with bit 7 clear breaks the rule the sender follows, so the whole
                        // frame is marked bad, but it is still counted toward the length.
                        if ((data & 0x80) != 0)
                        {
                            COM_RX_Data[COM_RX_N] = data;
                            COM_RX_CheckSum += data;
                        }
                        else
                        {
                            COM_RX_err = true;
                        }
                        COM_RX_N++;
                    }
                }
            }
        }

        /// <summary>
        /// Decodes a one-row reply into comRxTable. Only length 7 (one row) is accepted. Bits 6..3
        /// of the flag byte decide, byte by byte, whether bit 7 is kept or cleared, reversing
        /// Send_IrCode's packing. A row whose byte sum fails the check, or whose code is outside
        /// the current frame's six codes, is dropped.
        /// </summary>
        private void RecordComRx()
        {           
            byte[] Data = new byte[4];

            if (COM_RX_Data[0] != 7)
            {
                return;
            }

            if ((COM_RX_Data[1] & 0x40) == 0)
            {
                Data[0] = (byte)(COM_RX_Data[2] & 0x7F);
            }
            else
            {
                Data[0] = COM_RX_Data[2];
            }
            if ((COM_RX_Data[1] & 0x20) == 0)
            {
                Data[1] = (byte)(COM_RX_Data[3] & 0x7F);
            }
            else
            {
                Data[1] = COM_RX_Data[3];
            }
            if ((COM_RX_Data[1] & 0x10) == 0)
            {
                Data[2] = (byte)(COM_RX_Data[4] & 0x7F);
            }
            else
            {
                Data[2] = COM_RX_Data[4];
            }
            if ((COM_RX_Data[1] & 0x08) == 0)
            {
                Data[3] = (byte)(COM_RX_Data[5] & 0x7F);
            }
            else
            {
                Data[3] = COM_RX_Data[5];
            }

            // The byte cast keeps only the low 8 bits of the sum, the same rule the sender applies
            // with & 0xFF. Example: 179 + 9 + 80 = 268, low byte 12.
            if ((byte)(Data[0] + Data[1] + Data[2]) != Data[3])
            {
                return;
            }

            // Only codes 178 + 6*FrameStep through 178 + 6*FrameStep + 5 are stored. For frame 0
            // that is 178-183 into rows 0-5, and for frame 2 it is 190-195 into rows 12-17.
            if ((Data[0] >= (ComRxCommandCode_Io + FrameStep * 6)) && (Data[0] <= (ComRxCommandCode_Io + FrameStep * 6 + 5)))
            {
                int RxIndex = Data[0] - ComRxCommandCode_Io;
                comRxTable[RxIndex, 0] = 1;
                comRxTable[RxIndex, 1] = Data[1];
                comRxTable[RxIndex, 2] = Data[2];
            }
        }

        /// <summary>
        /// Rebuilds comTxTable for FrameStep from the controls. All send flags are cleared first,
        /// so rows of a previous frame never leak in. For frame 0 the data bytes are filled even
        /// for unticked items, and only the flags follow the checkboxes. Any FrameStep other than
        /// 0-2 leaves every row unflagged.
        /// </summary>
        private void update_comTxTable()
        {
            //情空待烧录量
            for (byte i = 0; i < 6; i++)
            {
                comTxTable[i, 0] = 0;
            }

            //根据活动帧从界面提取待烧录值
            switch (FrameStep)
            {
                default:
                    break;

                case 0:
                    //待烧录Io
                    uint IoValue = Convert.ToUInt16((num_Io.Value / num_Ir.Value) * 1023);
                    // The Io value uses the same 1023-step ratio as button_setIo_Click; for
                    // example, 0.7 A of 1.4 A gives 512, sent as bytes 0x02 and 0x00.
                    if (checkBox_I.Checked == true)
                    {
                        comTxTable[0, 0] = 1;
                    }
                    else
                    {
                        comTxTable[0, 0] = 0;
                    }
                    comTxTable[0, 1] = Convert.ToByte((IoValue >> 8) & 0xff);
                    comTxTable[0, 2] = Convert.ToByte(IoValue & 0xff);

                    //待烧录Dimming
                    for (byte i = 1; i < 6; i++)
                    {
                        if (checkBox_Dim.Checked == true)
                        {
                            comTxTable[i, 0] = 1;
                        }
                        else
                        {
                            comTxTable[i, 0] = 0;
                        }
                    }
                    // Each step length is counted in 10-minute units. Example: 1 h 30 min gives 90
                    // / 10 = 9. The largest, 24 h 50 min, gives 149, which fits in a byte.
                    comTxTable[1, 1] = Convert.ToByte((num_Hour1.Value * 60 + num_Minute1.Value) / 10);
                    comTxTable[2, 1] = Convert.ToByte((num_Hour2.Value * 60 + num_Minute2.Value) / 10);
                    comTxTable[3, 1] = Convert.ToByte((num_Hour3.Value * 60 + num_Minute3.Value) / 10);
                    comTxTable[4, 1] = Convert.ToByte((num_Hour4.Value * 60 + num_Minute4.Value) / 10);
                    comTxTable[5, 1] = Convert.ToByte((num_Hour5.Value * 60 + num_Minute5.Value) / 10);

                    // Levels are whole percentages from the Iout controls; Convert.ToByte rounds,
                    // and the designer leaves Maximum at its default of 100, so the value fits in
                    // a byte.
                    comTxTable[1, 2] = Convert.ToByte(num_Iout1.Value);
                    comTxTable[2, 2] = Convert.ToByte(num_Iout2.Value);
                    comTxTable[3, 2] = Convert.ToByte(num_Iout3.Value);
                    comTxTable[4, 2] = Convert.ToByte(num_Iout4.Value);
                    comTxTable[5, 2] = Convert.ToByte(num_Iout5.Value);
                    break;

                case 1:
                    // For frames 1 and 2 the first-row code doubles as the nonzero send flag, so
                    // exactly one row is sent.
                    comTxTable[0, 0] = ComTxCommandCode_MinDuty_Config;
                    comTxTable[0, 1] = Convert.ToByte(num_MinDuty.Value);
                    // Bit 0 is the 10 V signal and bit 1 is soft start; for example, 10 V with
                    // soft start is 3, the inverse of what updateReading_FrameStep1 decodes.
                    comTxTable[0, 2] = Convert.ToByte( (radioButton_10Vsignal.Checked == true ? 1 : 0) | (checkBox_softStart.Checked == true ? 2 : 0));
                    break;

                case 2:
                    comTxTable[0, 0] = ComTxCommandCode_PirDelayTime_Von;
                    // Delay is sent in 5-second units: 1275 s gives 255. A value that is not a
                    // multiple of 5 is rounded by Convert.ToByte; 12 s gives 2.4, which becomes 2.
                    comTxTable[0, 1] = Convert.ToByte(num_PirDelayTime.Value / 5);
                    // Voltage is sent as volts times 12.8, rounded: 5 V gives 64, and the 19 V
                    // maximum gives 243.2, which becomes 243, so the value always fits in a byte.
                    comTxTable[0, 2] = Convert.ToByte( (double)num_OnVoltage.Value * 12.8);
                    break;
            }
        }
        
        /// <summary>
        /// Fills IrSendTable from comTxTable and returns how many rows to send. Row 0 is a fixed
        /// header. Each flagged row i becomes [50 + i + 6*FrameStep, byte1, byte2, low byte of
        /// their sum]. A frame-dependent trailer row may follow.
        /// </summary>
        private int comTxTable_to_IrSendTable()
        {
            int txlength = 0;

            IrSendTable[0, 0] = 0x30;
            IrSendTable[0, 1] = 0xCF;
            IrSendTable[0, 2] = 0x55;
            IrSendTable[0, 3] = 0xAA;
            txlength++;

            for (byte i = 0; i < 6; i++)
            {
                if (comTxTable[i, 0] != 0)
                {
                    IrSendTable[txlength, 0] = Convert.ToByte(i + ComTxCommandCode_Io + FrameStep * 6);
                    IrSendTable[txlength, 1] = comTxTable[i, 1];
                    IrSendTable[txlength, 2] = comTxTable[i, 2];
                    int ibuf = IrSendTable[txlength, 0] + IrSendTable[txlength, 1] + IrSendTable[txlength, 2];
                    IrSendTable[txlength, 3] = Convert.ToByte(ibuf & 0xFF);
                    txlength++;
                }
            }

            // Frame 0 with exactly one data row gets a trailer row, and frames 1 and 2 always get
            // one. Examples: only Io ticked gives header, Io and trailer (3 rows); only dimming
            // gives header plus 5 rows; both give header plus 6 rows with no trailer.
            if (FrameStep == 0 && txlength == 2)//未修改活动帧时，计算并发送写入量
            {
                IrSendTable[txlength, 0] = 0x30;
                IrSendTable[txlength, 1] = 0xCF;
                IrSendTable[txlength, 2] = 0x51;
                IrSendTable[txlength, 3] = 0xAE;
                txlength++;
            }

            if (FrameStep != 0)               //其他活动帧，计算并仅发送相关120帧和12帧
            {
                IrSendTable[txlength, 0] = 0x30;
                IrSendTable[txlength, 1] = 0xCF;
                IrSendTable[txlength, 2] = 0x52;
                IrSendTable[txlength, 3] = 0xAD;
                txlength++;
            }

            // The count includes the header, so 1 means no data row; button_Prog_Click sends
            // nothing in that case.
            return (txlength);
        }

        private void tsMenuItem_tools_Click(object sender, EventArgs e)
        {
            // The advanced menu item becomes visible only if msg holds exactly this text when the
            // Tools menu is clicked; the log is then cleared.
            if (this.msg.Text == "打开高级选项")
            {
                tsMenuItem_advance.Visible = true;
                this.msg.Clear();
            }
        }

        /// <summary>
        /// Enabling the panel only affects editing; button_Prog_Click and button_Read_Click read
        /// the checkbox itself to decide whether frames 1 or 2 are active.
        /// </summary>
        private void checkBox_additionData_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_additionData.Checked == true)
            {
                panel_additionData.Enabled = true;
            }
            else
            {
                panel_additionData.Enabled = false;
            }
        }

        private void comboBox_model_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_addition_panel();
        }

        /// <summary>
        /// Hides both addition panels and shows the one for the selected model. Index 1 also moves
        /// panel_addition_1 to panel_addition_0's position, so both use the same spot. Index -1
        /// leaves both hidden.
        /// </summary>
        private void refresh_addition_panel()
        {
            panel_addition_0.Visible = false;
            panel_addition_1.Visible = false;
            switch (comboBox_model.SelectedIndex)
            {
                default:
                    break;

                case 0:
                    panel_addition_0.Visible = true;
                    break;

                case 1:
                    panel_addition_1.Visible = true;
                    panel_addition_1.Location = panel_addition_0.Location;
                    break;
            }
        }

        private void button_noDim_Click(object sender, EventArgs e)
        {
            //每段均为1小时，100%Iset
            num_Hour1.Value = 1;
            num_Minute1.Value = 0;
            num_Iout1.Value = 100;

            num_Hour2.Value = 1;
            num_Minute2.Value = 0;
            num_Iout2.Value = 100;

            num_Hour3.Value = 1;
            num_Minute3.Value = 0;
            num_Iout3.Value = 100;

            num_Hour4.Value = 1;
            num_Minute4.Value = 0;
            num_Iout4.Value = 100;

            num_Hour5.Value = 1;
            num_Minute5.Value = 0;
            num_Iout5.Value = 100;
        }

    }
}

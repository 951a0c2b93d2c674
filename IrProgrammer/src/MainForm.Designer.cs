namespace IrProgrammer
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.label1 = new System.Windows.Forms.Label();
            this.num_Hour1 = new System.Windows.Forms.NumericUpDown();
            this.num_Minute1 = new System.Windows.Forms.NumericUpDown();
            this.num_Iout1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.num_Iout2 = new System.Windows.Forms.NumericUpDown();
            this.num_Minute2 = new System.Windows.Forms.NumericUpDown();
            this.num_Hour2 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.num_Iout3 = new System.Windows.Forms.NumericUpDown();
            this.num_Minute3 = new System.Windows.Forms.NumericUpDown();
            this.num_Hour3 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.num_Iout4 = new System.Windows.Forms.NumericUpDown();
            this.num_Minute4 = new System.Windows.Forms.NumericUpDown();
            this.num_Hour4 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.num_Iout5 = new System.Windows.Forms.NumericUpDown();
            this.num_Minute5 = new System.Windows.Forms.NumericUpDown();
            this.num_Hour5 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.num_Ir = new System.Windows.Forms.NumericUpDown();
            this.num_Io = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.checkBox_I = new System.Windows.Forms.CheckBox();
            this.checkBox_Dim = new System.Windows.Forms.CheckBox();
            this.button_GetIr = new System.Windows.Forms.Button();
            this.button_setIo = new System.Windows.Forms.Button();
            this.button_Read = new System.Windows.Forms.Button();
            this.button_Prog = new System.Windows.Forms.Button();
            this.com = new System.IO.Ports.SerialPort(this.components);
            this.timer_checkRx = new System.Windows.Forms.Timer(this.components);
            this.msg = new System.Windows.Forms.RichTextBox();
            this.timer_reading = new System.Windows.Forms.Timer(this.components);
            this.panel_Iset = new System.Windows.Forms.Panel();
            this.panel_Dim = new System.Windows.Forms.Panel();
            this.button_noDim = new System.Windows.Forms.Button();
            this.label_5S = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.timer_checkCom = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsMenuItem_file = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_load = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_save = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_saveas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_tools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_prog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_read = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_advance = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_english = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_about = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox_additionData = new System.Windows.Forms.CheckBox();
            this.panel_additionData = new System.Windows.Forms.Panel();
            this.panel_addition_1 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.num_OnVoltage = new System.Windows.Forms.NumericUpDown();
            this.num_PirDelayTime = new System.Windows.Forms.NumericUpDown();
            this.panel_addition_0 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.checkBox_recyclingDim = new System.Windows.Forms.CheckBox();
            this.checkBox_softStart = new System.Windows.Forms.CheckBox();
            this.radioButton_5Vsignal = new System.Windows.Forms.RadioButton();
            this.radioButton_10Vsignal = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.num_MinDuty = new System.Windows.Forms.NumericUpDown();
            this.comboBox_model = new System.Windows.Forms.ComboBox();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.num_Hour1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Minute1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Iout1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Iout2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Minute2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Hour2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Iout3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Minute3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Hour3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Iout4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Minute4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Hour4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Iout5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Minute5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Hour5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Ir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Io)).BeginInit();
            this.panel_Iset.SuspendLayout();
            this.panel_Dim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel_additionData.SuspendLayout();
            this.panel_addition_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_OnVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PirDelayTime)).BeginInit();
            this.panel_addition_0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_MinDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // num_Hour1
            // 
            resources.ApplyResources(this.num_Hour1, "num_Hour1");
            this.num_Hour1.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_Hour1.Name = "num_Hour1";
            this.toolTip1.SetToolTip(this.num_Hour1, resources.GetString("num_Hour1.ToolTip"));
            this.num_Hour1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Hour1.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // num_Minute1
            // 
            resources.ApplyResources(this.num_Minute1, "num_Minute1");
            this.num_Minute1.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.num_Minute1.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_Minute1.Name = "num_Minute1";
            this.toolTip1.SetToolTip(this.num_Minute1, resources.GetString("num_Minute1.ToolTip"));
            this.num_Minute1.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // num_Iout1
            // 
            resources.ApplyResources(this.num_Iout1, "num_Iout1");
            this.num_Iout1.Name = "num_Iout1";
            this.toolTip1.SetToolTip(this.num_Iout1, resources.GetString("num_Iout1.ToolTip"));
            this.num_Iout1.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_Iout1.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // num_Iout2
            // 
            resources.ApplyResources(this.num_Iout2, "num_Iout2");
            this.num_Iout2.Name = "num_Iout2";
            this.toolTip1.SetToolTip(this.num_Iout2, resources.GetString("num_Iout2.ToolTip"));
            this.num_Iout2.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_Iout2.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // num_Minute2
            // 
            resources.ApplyResources(this.num_Minute2, "num_Minute2");
            this.num_Minute2.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.num_Minute2.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_Minute2.Name = "num_Minute2";
            this.toolTip1.SetToolTip(this.num_Minute2, resources.GetString("num_Minute2.ToolTip"));
            this.num_Minute2.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // num_Hour2
            // 
            resources.ApplyResources(this.num_Hour2, "num_Hour2");
            this.num_Hour2.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_Hour2.Name = "num_Hour2";
            this.toolTip1.SetToolTip(this.num_Hour2, resources.GetString("num_Hour2.ToolTip"));
            this.num_Hour2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Hour2.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // num_Iout3
            // 
            resources.ApplyResources(this.num_Iout3, "num_Iout3");
            this.num_Iout3.Name = "num_Iout3";
            this.toolTip1.SetToolTip(this.num_Iout3, resources.GetString("num_Iout3.ToolTip"));
            this.num_Iout3.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_Iout3.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // num_Minute3
            // 
            resources.ApplyResources(this.num_Minute3, "num_Minute3");
            this.num_Minute3.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.num_Minute3.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_Minute3.Name = "num_Minute3";
            this.toolTip1.SetToolTip(this.num_Minute3, resources.GetString("num_Minute3.ToolTip"));
            this.num_Minute3.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // num_Hour3
            // 
            resources.ApplyResources(this.num_Hour3, "num_Hour3");
            this.num_Hour3.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_Hour3.Name = "num_Hour3";
            this.toolTip1.SetToolTip(this.num_Hour3, resources.GetString("num_Hour3.ToolTip"));
            this.num_Hour3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Hour3.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // num_Iout4
            // 
            resources.ApplyResources(this.num_Iout4, "num_Iout4");
            this.num_Iout4.Name = "num_Iout4";
            this.toolTip1.SetToolTip(this.num_Iout4, resources.GetString("num_Iout4.ToolTip"));
            this.num_Iout4.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_Iout4.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // num_Minute4
            // 
            resources.ApplyResources(this.num_Minute4, "num_Minute4");
            this.num_Minute4.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.num_Minute4.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_Minute4.Name = "num_Minute4";
            this.toolTip1.SetToolTip(this.num_Minute4, resources.GetString("num_Minute4.ToolTip"));
            this.num_Minute4.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // num_Hour4
            // 
            resources.ApplyResources(this.num_Hour4, "num_Hour4");
            this.num_Hour4.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_Hour4.Name = "num_Hour4";
            this.toolTip1.SetToolTip(this.num_Hour4, resources.GetString("num_Hour4.ToolTip"));
            this.num_Hour4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Hour4.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // num_Iout5
            // 
            resources.ApplyResources(this.num_Iout5, "num_Iout5");
            this.num_Iout5.Name = "num_Iout5";
            this.toolTip1.SetToolTip(this.num_Iout5, resources.GetString("num_Iout5.ToolTip"));
            this.num_Iout5.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_Iout5.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // num_Minute5
            // 
            resources.ApplyResources(this.num_Minute5, "num_Minute5");
            this.num_Minute5.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.num_Minute5.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_Minute5.Name = "num_Minute5";
            this.toolTip1.SetToolTip(this.num_Minute5, resources.GetString("num_Minute5.ToolTip"));
            this.num_Minute5.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // num_Hour5
            // 
            resources.ApplyResources(this.num_Hour5, "num_Hour5");
            this.num_Hour5.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_Hour5.Name = "num_Hour5";
            this.toolTip1.SetToolTip(this.num_Hour5, resources.GetString("num_Hour5.ToolTip"));
            this.num_Hour5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Hour5.ValueChanged += new System.EventHandler(this.Dim_ValueChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.toolTip1.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // num_Ir
            // 
            resources.ApplyResources(this.num_Ir, "num_Ir");
            this.num_Ir.DecimalPlaces = 3;
            this.num_Ir.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.num_Ir.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.num_Ir.Name = "num_Ir";
            this.toolTip1.SetToolTip(this.num_Ir, resources.GetString("num_Ir.ToolTip"));
            this.num_Ir.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Ir.ValueChanged += new System.EventHandler(this.num_Ir_ValueChanged);
            // 
            // num_Io
            // 
            resources.ApplyResources(this.num_Io, "num_Io");
            this.num_Io.DecimalPlaces = 3;
            this.num_Io.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.num_Io.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.num_Io.Name = "num_Io";
            this.toolTip1.SetToolTip(this.num_Io, resources.GetString("num_Io.ToolTip"));
            this.num_Io.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Io.ValueChanged += new System.EventHandler(this.num_Io_ValueChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.toolTip1.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.toolTip1.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.toolTip1.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // checkBox_I
            // 
            resources.ApplyResources(this.checkBox_I, "checkBox_I");
            this.checkBox_I.Name = "checkBox_I";
            this.toolTip1.SetToolTip(this.checkBox_I, resources.GetString("checkBox_I.ToolTip"));
            this.checkBox_I.UseVisualStyleBackColor = true;
            this.checkBox_I.CheckedChanged += new System.EventHandler(this.checkBox_I_CheckedChanged);
            // 
            // checkBox_Dim
            // 
            resources.ApplyResources(this.checkBox_Dim, "checkBox_Dim");
            this.checkBox_Dim.Checked = true;
            this.checkBox_Dim.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Dim.Name = "checkBox_Dim";
            this.toolTip1.SetToolTip(this.checkBox_Dim, resources.GetString("checkBox_Dim.ToolTip"));
            this.checkBox_Dim.UseVisualStyleBackColor = true;
            this.checkBox_Dim.CheckedChanged += new System.EventHandler(this.checkBox_Dim_CheckedChanged);
            // 
            // button_GetIr
            // 
            resources.ApplyResources(this.button_GetIr, "button_GetIr");
            this.button_GetIr.Name = "button_GetIr";
            this.toolTip1.SetToolTip(this.button_GetIr, resources.GetString("button_GetIr.ToolTip"));
            this.button_GetIr.UseVisualStyleBackColor = true;
            // 
            // button_setIo
            // 
            resources.ApplyResources(this.button_setIo, "button_setIo");
            this.button_setIo.Name = "button_setIo";
            this.toolTip1.SetToolTip(this.button_setIo, resources.GetString("button_setIo.ToolTip"));
            this.button_setIo.UseVisualStyleBackColor = true;
            this.button_setIo.Click += new System.EventHandler(this.button_setIo_Click);
            // 
            // button_Read
            // 
            resources.ApplyResources(this.button_Read, "button_Read");
            this.button_Read.Name = "button_Read";
            this.toolTip1.SetToolTip(this.button_Read, resources.GetString("button_Read.ToolTip"));
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // button_Prog
            // 
            resources.ApplyResources(this.button_Prog, "button_Prog");
            this.button_Prog.Name = "button_Prog";
            this.toolTip1.SetToolTip(this.button_Prog, resources.GetString("button_Prog.ToolTip"));
            this.button_Prog.UseVisualStyleBackColor = true;
            this.button_Prog.Click += new System.EventHandler(this.button_Prog_Click);
            // 
            // com
            // 
            this.com.ReadTimeout = 10;
            this.com.WriteTimeout = 10;
            this.com.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.com_DataReceived);
            // 
            // timer_checkRx
            // 
            this.timer_checkRx.Tick += new System.EventHandler(this.timer_checkRx_Tick);
            // 
            // msg
            // 
            resources.ApplyResources(this.msg, "msg");
            this.msg.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.msg.Name = "msg";
            this.toolTip1.SetToolTip(this.msg, resources.GetString("msg.ToolTip"));
            // 
            // timer_reading
            // 
            this.timer_reading.Tick += new System.EventHandler(this.timer_reading_Tick);
            // 
            // panel_Iset
            // 
            resources.ApplyResources(this.panel_Iset, "panel_Iset");
            this.panel_Iset.Controls.Add(this.button_setIo);
            this.panel_Iset.Controls.Add(this.button_GetIr);
            this.panel_Iset.Controls.Add(this.label17);
            this.panel_Iset.Controls.Add(this.label16);
            this.panel_Iset.Controls.Add(this.label15);
            this.panel_Iset.Controls.Add(this.label14);
            this.panel_Iset.Controls.Add(this.num_Io);
            this.panel_Iset.Controls.Add(this.num_Ir);
            this.panel_Iset.Name = "panel_Iset";
            this.toolTip1.SetToolTip(this.panel_Iset, resources.GetString("panel_Iset.ToolTip"));
            // 
            // panel_Dim
            // 
            resources.ApplyResources(this.panel_Dim, "panel_Dim");
            this.panel_Dim.Controls.Add(this.button_noDim);
            this.panel_Dim.Controls.Add(this.label_5S);
            this.panel_Dim.Controls.Add(this.chart1);
            this.panel_Dim.Controls.Add(this.label13);
            this.panel_Dim.Controls.Add(this.label12);
            this.panel_Dim.Controls.Add(this.label11);
            this.panel_Dim.Controls.Add(this.label10);
            this.panel_Dim.Controls.Add(this.label9);
            this.panel_Dim.Controls.Add(this.label8);
            this.panel_Dim.Controls.Add(this.num_Iout5);
            this.panel_Dim.Controls.Add(this.num_Minute5);
            this.panel_Dim.Controls.Add(this.num_Hour5);
            this.panel_Dim.Controls.Add(this.label7);
            this.panel_Dim.Controls.Add(this.num_Iout4);
            this.panel_Dim.Controls.Add(this.label3);
            this.panel_Dim.Controls.Add(this.num_Minute4);
            this.panel_Dim.Controls.Add(this.num_Hour4);
            this.panel_Dim.Controls.Add(this.label6);
            this.panel_Dim.Controls.Add(this.num_Iout3);
            this.panel_Dim.Controls.Add(this.num_Minute3);
            this.panel_Dim.Controls.Add(this.num_Hour3);
            this.panel_Dim.Controls.Add(this.label5);
            this.panel_Dim.Controls.Add(this.num_Iout2);
            this.panel_Dim.Controls.Add(this.num_Minute2);
            this.panel_Dim.Controls.Add(this.num_Hour2);
            this.panel_Dim.Controls.Add(this.label4);
            this.panel_Dim.Controls.Add(this.label2);
            this.panel_Dim.Controls.Add(this.num_Iout1);
            this.panel_Dim.Controls.Add(this.num_Minute1);
            this.panel_Dim.Controls.Add(this.num_Hour1);
            this.panel_Dim.Controls.Add(this.label1);
            this.panel_Dim.Name = "panel_Dim";
            this.toolTip1.SetToolTip(this.panel_Dim, resources.GetString("panel_Dim.ToolTip"));
            // 
            // button_noDim
            // 
            resources.ApplyResources(this.button_noDim, "button_noDim");
            this.button_noDim.Name = "button_noDim";
            this.toolTip1.SetToolTip(this.button_noDim, resources.GetString("button_noDim.ToolTip"));
            this.button_noDim.UseVisualStyleBackColor = true;
            this.button_noDim.Click += new System.EventHandler(this.button_noDim_Click);
            // 
            // label_5S
            // 
            resources.ApplyResources(this.label_5S, "label_5S");
            this.label_5S.Name = "label_5S";
            this.toolTip1.SetToolTip(this.label_5S, resources.GetString("label_5S.ToolTip"));
            // 
            // chart1
            // 
            resources.ApplyResources(this.chart1, "chart1");
            this.chart1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.Title = "时间（小时）";
            chartArea1.AxisY.Maximum = 100D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.Title = "Idim / Iout (%)";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Name = "chart1";
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series1.Name = "DimCurve";
            this.chart1.Series.Add(series1);
            title1.Name = "Title1";
            title1.Text = "调光时序图";
            this.chart1.Titles.Add(title1);
            this.toolTip1.SetToolTip(this.chart1, resources.GetString("chart1.ToolTip"));
            // 
            // timer_checkCom
            // 
            this.timer_checkCom.Interval = 10;
            this.timer_checkCom.Tick += new System.EventHandler(this.timer_checkCom_Tick);
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItem_file,
            this.tsMenuItem_tools,
            this.tsMenuItem_Language,
            this.tsMenuItem_help});
            this.menuStrip1.Name = "menuStrip1";
            this.toolTip1.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip"));
            // 
            // tsMenuItem_file
            // 
            resources.ApplyResources(this.tsMenuItem_file, "tsMenuItem_file");
            this.tsMenuItem_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItem_load,
            this.tsMenuItem_save,
            this.tsMenuItem_saveas,
            this.tsMenuItem_exit});
            this.tsMenuItem_file.Name = "tsMenuItem_file";
            // 
            // tsMenuItem_load
            // 
            resources.ApplyResources(this.tsMenuItem_load, "tsMenuItem_load");
            this.tsMenuItem_load.Name = "tsMenuItem_load";
            this.tsMenuItem_load.Click += new System.EventHandler(this.tsMenuItem_load_Click);
            // 
            // tsMenuItem_save
            // 
            resources.ApplyResources(this.tsMenuItem_save, "tsMenuItem_save");
            this.tsMenuItem_save.Name = "tsMenuItem_save";
            this.tsMenuItem_save.Click += new System.EventHandler(this.tsMenuItem_save_Click);
            // 
            // tsMenuItem_saveas
            // 
            resources.ApplyResources(this.tsMenuItem_saveas, "tsMenuItem_saveas");
            this.tsMenuItem_saveas.Name = "tsMenuItem_saveas";
            this.tsMenuItem_saveas.Click += new System.EventHandler(this.tsMenuItem_saveas_Click);
            // 
            // tsMenuItem_exit
            // 
            resources.ApplyResources(this.tsMenuItem_exit, "tsMenuItem_exit");
            this.tsMenuItem_exit.Name = "tsMenuItem_exit";
            this.tsMenuItem_exit.Click += new System.EventHandler(this.tsMenuItem_exit_Click);
            // 
            // tsMenuItem_tools
            // 
            resources.ApplyResources(this.tsMenuItem_tools, "tsMenuItem_tools");
            this.tsMenuItem_tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItem_prog,
            this.tsMenuItem_read,
            this.tsMenuItem_advance});
            this.tsMenuItem_tools.Name = "tsMenuItem_tools";
            this.tsMenuItem_tools.Click += new System.EventHandler(this.tsMenuItem_tools_Click);
            // 
            // tsMenuItem_prog
            // 
            resources.ApplyResources(this.tsMenuItem_prog, "tsMenuItem_prog");
            this.tsMenuItem_prog.Name = "tsMenuItem_prog";
            this.tsMenuItem_prog.Click += new System.EventHandler(this.button_Prog_Click);
            // 
            // tsMenuItem_read
            // 
            resources.ApplyResources(this.tsMenuItem_read, "tsMenuItem_read");
            this.tsMenuItem_read.Name = "tsMenuItem_read";
            this.tsMenuItem_read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // tsMenuItem_advance
            // 
            resources.ApplyResources(this.tsMenuItem_advance, "tsMenuItem_advance");
            this.tsMenuItem_advance.Name = "tsMenuItem_advance";
            this.tsMenuItem_advance.Click += new System.EventHandler(this.tsMenuItem_advance_Click);
            // 
            // tsMenuItem_Language
            // 
            resources.ApplyResources(this.tsMenuItem_Language, "tsMenuItem_Language");
            this.tsMenuItem_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItem_english,
            this.tsMenuItem_chinese});
            this.tsMenuItem_Language.Name = "tsMenuItem_Language";
            // 
            // tsMenuItem_english
            // 
            resources.ApplyResources(this.tsMenuItem_english, "tsMenuItem_english");
            this.tsMenuItem_english.Checked = global::IrProgrammer.Properties.Settings.Default.Language_en_checked;
            this.tsMenuItem_english.Name = "tsMenuItem_english";
            this.tsMenuItem_english.Click += new System.EventHandler(this.tsMenuItem_english_Click);
            // 
            // tsMenuItem_chinese
            // 
            resources.ApplyResources(this.tsMenuItem_chinese, "tsMenuItem_chinese");
            this.tsMenuItem_chinese.Checked = global::IrProgrammer.Properties.Settings.Default.Language_cn_checked;
            this.tsMenuItem_chinese.Name = "tsMenuItem_chinese";
            this.tsMenuItem_chinese.Click += new System.EventHandler(this.tsMenuItem_chinese_Click);
            // 
            // tsMenuItem_help
            // 
            resources.ApplyResources(this.tsMenuItem_help, "tsMenuItem_help");
            this.tsMenuItem_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItem_about});
            this.tsMenuItem_help.Name = "tsMenuItem_help";
            // 
            // tsMenuItem_about
            // 
            resources.ApplyResources(this.tsMenuItem_about, "tsMenuItem_about");
            this.tsMenuItem_about.Name = "tsMenuItem_about";
            this.tsMenuItem_about.Click += new System.EventHandler(this.tsMenuItem_about_Click);
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // checkBox_additionData
            // 
            resources.ApplyResources(this.checkBox_additionData, "checkBox_additionData");
            this.checkBox_additionData.Name = "checkBox_additionData";
            this.toolTip1.SetToolTip(this.checkBox_additionData, resources.GetString("checkBox_additionData.ToolTip"));
            this.checkBox_additionData.UseVisualStyleBackColor = true;
            this.checkBox_additionData.CheckedChanged += new System.EventHandler(this.checkBox_additionData_CheckedChanged);
            // 
            // panel_additionData
            // 
            resources.ApplyResources(this.panel_additionData, "panel_additionData");
            this.panel_additionData.Controls.Add(this.panel_addition_1);
            this.panel_additionData.Controls.Add(this.panel_addition_0);
            this.panel_additionData.Controls.Add(this.comboBox_model);
            this.panel_additionData.Name = "panel_additionData";
            this.toolTip1.SetToolTip(this.panel_additionData, resources.GetString("panel_additionData.ToolTip"));
            // 
            // panel_addition_1
            // 
            resources.ApplyResources(this.panel_addition_1, "panel_addition_1");
            this.panel_addition_1.Controls.Add(this.label24);
            this.panel_addition_1.Controls.Add(this.label22);
            this.panel_addition_1.Controls.Add(this.label23);
            this.panel_addition_1.Controls.Add(this.label21);
            this.panel_addition_1.Controls.Add(this.num_OnVoltage);
            this.panel_addition_1.Controls.Add(this.num_PirDelayTime);
            this.panel_addition_1.Name = "panel_addition_1";
            this.toolTip1.SetToolTip(this.panel_addition_1, resources.GetString("panel_addition_1.ToolTip"));
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            this.toolTip1.SetToolTip(this.label24, resources.GetString("label24.ToolTip"));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.toolTip1.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            this.toolTip1.SetToolTip(this.label23, resources.GetString("label23.ToolTip"));
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.toolTip1.SetToolTip(this.label21, resources.GetString("label21.ToolTip"));
            // 
            // num_OnVoltage
            // 
            resources.ApplyResources(this.num_OnVoltage, "num_OnVoltage");
            this.num_OnVoltage.DecimalPlaces = 2;
            this.num_OnVoltage.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.num_OnVoltage.Maximum = new decimal(new int[] { 19, 0, 0, 0 });
            this.num_OnVoltage.Name = "num_OnVoltage";
            this.toolTip1.SetToolTip(this.num_OnVoltage, resources.GetString("num_OnVoltage.ToolTip"));
            this.num_OnVoltage.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // num_PirDelayTime
            // 
            resources.ApplyResources(this.num_PirDelayTime, "num_PirDelayTime");
            this.num_PirDelayTime.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.num_PirDelayTime.Maximum = new decimal(new int[] { 1275, 0, 0, 0 });
            this.num_PirDelayTime.Name = "num_PirDelayTime";
            this.toolTip1.SetToolTip(this.num_PirDelayTime, resources.GetString("num_PirDelayTime.ToolTip"));
            this.num_PirDelayTime.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // panel_addition_0
            // 
            resources.ApplyResources(this.panel_addition_0, "panel_addition_0");
            this.panel_addition_0.Controls.Add(this.label19);
            this.panel_addition_0.Controls.Add(this.checkBox_recyclingDim);
            this.panel_addition_0.Controls.Add(this.checkBox_softStart);
            this.panel_addition_0.Controls.Add(this.radioButton_5Vsignal);
            this.panel_addition_0.Controls.Add(this.radioButton_10Vsignal);
            this.panel_addition_0.Controls.Add(this.label20);
            this.panel_addition_0.Controls.Add(this.label18);
            this.panel_addition_0.Controls.Add(this.num_MinDuty);
            this.panel_addition_0.Name = "panel_addition_0";
            this.toolTip1.SetToolTip(this.panel_addition_0, resources.GetString("panel_addition_0.ToolTip"));
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.toolTip1.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            // 
            // checkBox_recyclingDim
            // 
            resources.ApplyResources(this.checkBox_recyclingDim, "checkBox_recyclingDim");
            this.checkBox_recyclingDim.Name = "checkBox_recyclingDim";
            this.toolTip1.SetToolTip(this.checkBox_recyclingDim, resources.GetString("checkBox_recyclingDim.ToolTip"));
            this.checkBox_recyclingDim.UseVisualStyleBackColor = true;
            // 
            // checkBox_softStart
            // 
            resources.ApplyResources(this.checkBox_softStart, "checkBox_softStart");
            this.checkBox_softStart.Name = "checkBox_softStart";
            this.toolTip1.SetToolTip(this.checkBox_softStart, resources.GetString("checkBox_softStart.ToolTip"));
            this.checkBox_softStart.UseVisualStyleBackColor = true;
            // 
            // radioButton_5Vsignal
            // 
            resources.ApplyResources(this.radioButton_5Vsignal, "radioButton_5Vsignal");
            this.radioButton_5Vsignal.Name = "radioButton_5Vsignal";
            this.toolTip1.SetToolTip(this.radioButton_5Vsignal, resources.GetString("radioButton_5Vsignal.ToolTip"));
            this.radioButton_5Vsignal.UseVisualStyleBackColor = true;
            // 
            // radioButton_10Vsignal
            // 
            resources.ApplyResources(this.radioButton_10Vsignal, "radioButton_10Vsignal");
            this.radioButton_10Vsignal.Checked = true;
            this.radioButton_10Vsignal.Name = "radioButton_10Vsignal";
            this.radioButton_10Vsignal.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_10Vsignal, resources.GetString("radioButton_10Vsignal.ToolTip"));
            this.radioButton_10Vsignal.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.toolTip1.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.toolTip1.SetToolTip(this.label18, resources.GetString("label18.ToolTip"));
            // 
            // num_MinDuty
            // 
            resources.ApplyResources(this.num_MinDuty, "num_MinDuty");
            this.num_MinDuty.Name = "num_MinDuty";
            this.toolTip1.SetToolTip(this.num_MinDuty, resources.GetString("num_MinDuty.ToolTip"));
            this.num_MinDuty.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // comboBox_model
            // 
            resources.ApplyResources(this.comboBox_model, "comboBox_model");
            this.comboBox_model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_model.FormattingEnabled = true;
            this.comboBox_model.Items.AddRange(new object[] {
            resources.GetString("comboBox_model.Items"),
            resources.GetString("comboBox_model.Items1")});
            this.comboBox_model.Name = "comboBox_model";
            this.toolTip1.SetToolTip(this.comboBox_model, resources.GetString("comboBox_model.ToolTip"));
            this.comboBox_model.SelectedIndexChanged += new System.EventHandler(this.comboBox_model_SelectedIndexChanged);
            // 
            // pictureBox_logo
            // 
            resources.ApplyResources(this.pictureBox_logo, "pictureBox_logo");
            this.pictureBox_logo.Image = global::IrProgrammer.Properties.Resources.BRIVOVIK_Logo_24;
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_logo, resources.GetString("pictureBox_logo.ToolTip"));
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel_additionData);
            this.Controls.Add(this.checkBox_additionData);
            this.Controls.Add(this.pictureBox_logo);
            this.Controls.Add(this.panel_Dim);
            this.Controls.Add(this.panel_Iset);
            this.Controls.Add(this.msg);
            this.Controls.Add(this.button_Prog);
            this.Controls.Add(this.button_Read);
            this.Controls.Add(this.checkBox_Dim);
            this.Controls.Add(this.checkBox_I);
            this.Controls.Add(this.menuStrip1);
            this.Name = "MainForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_Hour1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Minute1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Iout1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Iout2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Minute2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Hour2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Iout3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Minute3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Hour3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Iout4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Minute4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Hour4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Iout5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Minute5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Hour5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Ir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Io)).EndInit();
            this.panel_Iset.ResumeLayout(false);
            this.panel_Iset.PerformLayout();
            this.panel_Dim.ResumeLayout(false);
            this.panel_Dim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel_additionData.ResumeLayout(false);
            this.panel_addition_1.ResumeLayout(false);
            this.panel_addition_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_OnVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PirDelayTime)).EndInit();
            this.panel_addition_0.ResumeLayout(false);
            this.panel_addition_0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_MinDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_Hour1;
        private System.Windows.Forms.NumericUpDown num_Minute1;
        private System.Windows.Forms.NumericUpDown num_Iout1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_Iout2;
        private System.Windows.Forms.NumericUpDown num_Minute2;
        private System.Windows.Forms.NumericUpDown num_Hour2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown num_Iout3;
        private System.Windows.Forms.NumericUpDown num_Minute3;
        private System.Windows.Forms.NumericUpDown num_Hour3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_Iout4;
        private System.Windows.Forms.NumericUpDown num_Minute4;
        private System.Windows.Forms.NumericUpDown num_Hour4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown num_Iout5;
        private System.Windows.Forms.NumericUpDown num_Minute5;
        private System.Windows.Forms.NumericUpDown num_Hour5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown num_Ir;
        private System.Windows.Forms.NumericUpDown num_Io;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox checkBox_I;
        private System.Windows.Forms.CheckBox checkBox_Dim;
        private System.Windows.Forms.Button button_GetIr;
        private System.Windows.Forms.Button button_setIo;
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.Button button_Prog;
        public System.IO.Ports.SerialPort com;
        private System.Windows.Forms.Timer timer_checkRx;
        private System.Windows.Forms.RichTextBox msg;
        private System.Windows.Forms.Timer timer_reading;
        private System.Windows.Forms.Panel panel_Iset;
        private System.Windows.Forms.Panel panel_Dim;
        private System.Windows.Forms.Timer timer_checkCom;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_file;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_load;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_save;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_saveas;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_exit;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_tools;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_help;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_about;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_prog;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_read;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_advance;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_Language;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_english;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItem_chinese;
        private System.Windows.Forms.Label label_5S;
        private System.Windows.Forms.CheckBox checkBox_additionData;
        private System.Windows.Forms.Panel panel_additionData;
        private System.Windows.Forms.Panel panel_addition_1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown num_OnVoltage;
        private System.Windows.Forms.NumericUpDown num_PirDelayTime;
        private System.Windows.Forms.Panel panel_addition_0;
        private System.Windows.Forms.CheckBox checkBox_recyclingDim;
        private System.Windows.Forms.CheckBox checkBox_softStart;
        private System.Windows.Forms.RadioButton radioButton_5Vsignal;
        private System.Windows.Forms.RadioButton radioButton_10Vsignal;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown num_MinDuty;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox comboBox_model;
        private System.Windows.Forms.Button button_noDim;
    }
}

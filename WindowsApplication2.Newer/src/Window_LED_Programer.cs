/*
 * Declares a WinForms window that holds parameter limits, packet framing bytes and shared working
 * state for a form that talks through a serial port, plus the designer-declared controls for its
 * tabs and panels. The constructor builds the whole control tree through InitializeComponent, so
 * no control field can be used before it returns. Initdata separately puts the communication and
 * clock fields back to their starting values: the first port bytes cleared, time fields and result
 * flags zeroed, the compensation counter preset to its maximum and the read timeout set to 50.
 * Public fields carry state between handlers, and the series and model tables share fixed 10 by 50
 * bounds.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;


namespace WindowsApplication2
{
    public partial class Window_LED_Programer : Form
    {
        //*********************************************
        //文件＆参数最大值
        public const string File_qd_first = @"C:\Program Files\systemqdfirst.dat";
        //驱动型号
        public const string File_Driver_Model = "Driver_model.txt";
        //恒功率驱动配置文件
        public const string File_Driver_Param = @"\Driver_param.bin";
        /// <summary>
        /// Upper limits for the settings, kept as byte constants so they can be compared with
        /// single protocol bytes without a cast; all of them lie far below 255, so a value checked
        /// against them always fits in one byte.
        /// </summary>
        public const byte SOFT_START_VALUE_MAX = 7;
        public const byte DIM_GEAR_MAX = 2;
        public const byte PWM_RATE_MAX = 9;
        public const byte RESISTANCE_GEAR_MAX = 6;
        public const byte GRADUAL_CHANGE_MAX = 7;
        /// <summary>
        /// The off and on thresholds share the same ceiling of 20, so a range check written for one
        /// also holds for the other.
        /// </summary>
        public const byte OFF_VALUE_MAX = 20;
        public const byte ON_VALUE_MAX = 20;

        //默认时灯具地址和自定义通讯协议包头
        public const byte HEAD_BYTE1 = 0x80 ;
        /// <summary>
        /// The header pair and the end pair follow one pattern: in each pair the second byte is the
        /// bitwise complement of the first (0x80 and 0x7F, 0x44 and 0xBB), so every pair sums to
        /// 0xFF.
        /// </summary>
        public const byte HEAD_BYTE2 = 0x7f;
        /// <summary>
        /// Zero is the address assumed when no other address has been set, per the comment above
        /// the header constants.
        /// </summary>
        public const byte DEFAULT_SLAVE_ADRESS = 0x00;
        public const byte END_BYTE1 = 0x44;
        public const byte END_BYTE2 = 0xBB;
        /// <summary>
        /// BUCHANG_MAX caps at 20 and KH_MAX at 100; both are bytes, so any computed value must be
        /// clamped before it is cast down, or it wraps instead of failing.
        /// </summary>
        public const byte BUCHANG_MAX = 20;
        public const byte KH_MAX = 100;
        /// <summary>
        /// The maximum save length of 91 bytes fits inside the 100-byte read_byte buffer, leaving 9
        /// spare bytes; raising this constant above 100 would let a save overrun that buffer.
        /// </summary>
        public const byte SAVE_LENTH_MAX = 91;
        /// <summary>
        /// Initdata loads this value of 3 into time_count_compensate, so the counter always starts
        /// from its ceiling rather than from zero.
        /// </summary>
        public const byte TIME_COUNT_COMPENSATE_MAX = 3;
        //*****************************************************
        //临时存储字符变量
        public char char_buf;
        // 临时存储ushot值的变量
        public ushort ushort_buf;
        //发送标志
        public ushort flag_send;
        //读取超时时间
        public ushort read_time_out;
        //ui界面还回的电流值电压值功率
        public float ed_I;
        public float ed_U;
        public float ed_P;
        /// <summary>
        /// A second current, voltage and power triple of the same float type, held apart from the
        /// ed_ values so the two sets can be compared or shown side by side.
        /// </summary>
        public float sj_I;
        public float sj_U;
        public float sj_P;
        /// <summary>
        /// Byte-sized counters and packet fields; C# arithmetic is unchecked by default, so
        /// incrementing one of these at 255 wraps it to 0 without an exception.
        /// </summary>
        public byte com_num_now;
        public byte com_count_now;
        public byte read_num_now;
        public byte read_long;
        public byte command_byte;
        /// <summary>
        /// Clock fields kept as separate bytes; Initdata clears all four of them together, so they
        /// start from zero after every reset.
        /// </summary>
        public byte time_H;
        public byte time_M;
        public byte time_S;
        public byte time_tick;
        //上电自动接接标志，0没有接过一直是在搜索中
        public byte flag_first_connect;
        //保存数据反馈
        public byte flag_save_ok;
        //读取数据反馈
        public byte flag_read_ok;
        //设置系统时间反馈
        public byte flag_settime_ok;
        /// <summary>
        /// Language flag starts at 1 rather than 0, while the connection status starts at 0; both
        /// are plain bytes, so any value other than those the handlers expect is not rejected here.
        /// </summary>
        public byte flag_language = 1;
        public byte flag_connect_status = 0;
        /// <summary>
        /// A ushort counter; it can count to 65535 before it wraps back to 0.
        /// </summary>
        public ushort time1_count = 0;
        public string str_buf = "";
        /// <summary>
        /// Series names go into a fixed table of 10 slots, with series_count recording how many are
        /// filled; an index of 10 or more throws IndexOutOfRangeException.
        /// </summary>
        public string[] series_buf = new string[10];
        public ushort series_count = 0;
        /// <summary>
        /// model_count keeps one count per series slot, and model_buf holds up to 50 model names
        /// for each of the 10 series, so a series index picks the row and a model index picks the
        /// column.
        /// </summary>
        public ushort[] model_count = new ushort[10];
        public string[,] model_buf = new string[10, 50];
        //最大输出功率
        public float[,] max_P_buf = new float[10, 50];
        //最大输出电压
        public float[,] max_U_buf = new float[10, 50];
        //最大输出电流
        public float[,] max_I_buf = new float[10, 50];
        //默认设置电流
        public float[,] def_I_buf = new float[10, 50];
        /// <summary>
        /// Selection indices start at 0, so before any choice is made they point at the first
        /// series and first model of the tables above.
        /// </summary>
        public ushort flag_series_model = 0;
        public ushort selected_series = 0;
        public ushort selected_model = 0;
    //默认文件路径
        public string str_file_default_param;

        /// <summary>
        /// The buffer holds 30 bytes, but Initdata clears only the first 17; the remaining 13 keep
        /// whatever value they last held, which is zero right after construction.
        /// </summary>
        public byte[] com_port = new byte[30];
        //数据发送存储
        public byte[] read_byte = new byte[100];

        //时间补偿计数变量
        public byte time_count_compensate;

        //方便调试和生产增加的
        public byte flag_name;
        /// <summary>
        /// A byte count rolls over after 255, so the 5-second interval count has to be reset before
        /// it climbs that far.
        /// </summary>
        public byte time1_name_count;            //5s时间间隔计数值
        public byte flag_GSBC_change = 0;   //非恒功率，保持最大电压电流

        /// <summary>
        /// Both arrays hold 15 bytes, one more than the 14 matching text boxes (IP1 to IP14 and kH1
        /// to kH14), so filling them by text-box number from 1 leaves slot 0 free.
        /// </summary>
        public byte[] byte_IP = new byte[15]; //IP光瞬百分比1
        public byte[] byte_KH = new byte[15]; //光瞬时间1
        /// <summary>
        /// Starts as an empty string rather than null, so appending to it or reading its Length
        /// works before anything has been read in.
        /// </summary>
        public String String_read_driver_test = "";

        /// <summary>
        /// Starting values for the total length and the minimum, off and on power settings; they
        /// are ushorts, so they must stay between 0 and 65535.
        /// </summary>
        public ushort time_ctr_long_sum = 600;
        public ushort P_min_value = 10;
        public ushort P_off_value = 5;
        public ushort P_on_value = 7;

        //反馈连续点击软件设计和OPT设计按键计数值
        public ushort click_form_count = 0;
        /// <summary>
        /// Works together with click_form_count: the count tracks repeated clicks, and this byte
        /// flags the state those clicks have reached.
        /// </summary>
        public byte click_form_flag = 0;

        //画图显示参数
        public byte flag_t_count_fresh_panel2_paint = 0;
        public byte flag_t_count_fresh_tabPage2_2 = 0;
        public byte flag_t_count_fresh_tabPage1 = 0;
        #region 窗体及控件定义
        /// <summary>
        /// Control fields are declared here and created, sized and wired to events inside
        /// InitializeComponent; until that call returns every one of them is null.
        /// </summary>
        private System.Windows.Forms.Button button_reconnect;
        private System.Windows.Forms.Button button_language;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TextBox text_connect;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox_select_driver;
        private System.Windows.Forms.Label label_product_model;
        private System.Windows.Forms.Label label_product_series;
        private System.Windows.Forms.ComboBox comboBox_model;
        private System.Windows.Forms.ComboBox comboBox_series;
        private System.Windows.Forms.CheckBox checkBox_Dim_line;
        private System.Windows.Forms.GroupBox groupBox_select_Dim;
        private System.Windows.Forms.CheckBox checkBox_Dim_timer;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button button_configure_param;
        private System.Windows.Forms.Button button_restore_defaults;
        private System.Windows.Forms.Button button_import_configure;
        private System.Windows.Forms.Button button_save_configure;
        private System.Windows.Forms.Button button_read_driver;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox_soft_start;
        private System.Windows.Forms.Label label_S;
        private System.Windows.Forms.ComboBox comboBox_soft_start_value;
        private System.Windows.Forms.GroupBox groupBox_output_current_settings;
        private System.Windows.Forms.Label label_constant_power;
        private System.Windows.Forms.Label label_constant_voltage;
        private System.Windows.Forms.Label label_constant_current;
        private System.Windows.Forms.Label label_W;
        private System.Windows.Forms.Label label_V;
        private System.Windows.Forms.Label label_A;
        private System.Windows.Forms.TextBox textBox_Max_P;
        private System.Windows.Forms.TextBox textBox_Max_U;
        private System.Windows.Forms.TextBox textBox_Max_I;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2_1;
        private System.Windows.Forms.TabPage tabPage2_2;
        private System.Windows.Forms.TabPage tabPage2_4;
        private System.Windows.Forms.GroupBox groupBox_DIM_elec_level;
        private System.Windows.Forms.ComboBox comboBox_resistance_gear;
        private System.Windows.Forms.ComboBox comboBox_PWM_rate;
        private System.Windows.Forms.ComboBox comboBox_DIM_gear;
        private System.Windows.Forms.Label label_resistance_gear;
        private System.Windows.Forms.Label label_PWM_rate;
        private System.Windows.Forms.Label label_DIM_gear;
        private System.Windows.Forms.GroupBox groupBox_DIM_logic;
        private System.Windows.Forms.CheckBox checkBox_sense_direction;
        private System.Windows.Forms.Label label_sense_direciton;
        private System.Windows.Forms.Button button_DIM_defaults;
        private System.Windows.Forms.GroupBox groupBox_output_off;
        private System.Windows.Forms.CheckBox checkBox_output_off_enable;
        private System.Windows.Forms.ComboBox comboBox_on_value;
        private System.Windows.Forms.ComboBox comboBox_off_value;
        private System.Windows.Forms.Label label_on_value;
        private System.Windows.Forms.Label label_off_value;
        private System.Windows.Forms.GroupBox groupBox_timming_param;
        private System.Windows.Forms.Button button_timing_dim_defaults;
        private System.Windows.Forms.CheckBox checkBox_circulate;
        private System.Windows.Forms.Label label_initial_grade;
        private System.Windows.Forms.ComboBox comboBox_gradual_change;
        private System.Windows.Forms.Label label_gradual_change;
        private System.Windows.Forms.Label label_baifenhao1;
        private System.Windows.Forms.ComboBox comboBox_initial_grade;
        private System.Windows.Forms.Label label_retention_time;
        private System.Windows.Forms.Label label_s1;
        private System.Windows.Forms.ComboBox comboBox_retention_time;
        private System.Windows.Forms.GroupBox groupBox_traditional_timing_program;
        /// <summary>
        /// The timing program uses eight rows: checkBox_time_ctr0 to 7 and percentage fields P0 to
        /// P7 cover all eight, hour and minute fields H and M exist only for rows 1 to 7, and row 0
        /// has a seconds field S0 instead.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_M2;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_H7;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_H6;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_H5;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_H4;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_H3;
        private System.Windows.Forms.Label label_minute;
        private System.Windows.Forms.Label label_hour;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_H2;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_M1;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_H1;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_P1;
        private System.Windows.Forms.Label label_num1;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_M7;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_M6;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_M5;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_M4;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_M3;
        private System.Windows.Forms.CheckBox checkBox_time_ctr1;
        private System.Windows.Forms.Label label_num5;
        private System.Windows.Forms.Label label_num4;
        private System.Windows.Forms.Label label_num3;
        private System.Windows.Forms.CheckBox checkBox_time_ctr7;
        private System.Windows.Forms.CheckBox checkBox_time_ctr6;
        private System.Windows.Forms.CheckBox checkBox_time_ctr5;
        private System.Windows.Forms.CheckBox checkBox_time_ctr4;
        private System.Windows.Forms.CheckBox checkBox_time_ctr3;
        private System.Windows.Forms.CheckBox checkBox_time_ctr2;
        private System.Windows.Forms.Label label_num2;
        private System.Windows.Forms.Label label_baifenhao2;
        private System.Windows.Forms.Label label_num7;
        private System.Windows.Forms.Label label_num6;
        private System.Windows.Forms.Label label_baifenhao8;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_P7;
        private System.Windows.Forms.Label label_baifenhao7;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_P6;
        private System.Windows.Forms.Label label_baifenhao6;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_P5;
        private System.Windows.Forms.Label label_baifenhao5;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_P4;
        private System.Windows.Forms.Label label_baifenhao4;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_P3;
        private System.Windows.Forms.Label label_baifenhao3;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_P2;
        private System.Windows.Forms.Label label1_power;
        private System.Windows.Forms.Button button_defaults;
        private System.Windows.Forms.Button button_formation_curve;
        private System.Windows.Forms.Label label_text_IUP;
        private System.Windows.Forms.Button button_connect;
        private System.Windows.Forms.ComboBox comboBox_com;
        private System.Windows.Forms.Button button_help;
        /// <summary>
        /// The serial port is declared with its full type name because System.IO.Ports is not among
        /// the namespaces imported at the top of this file.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        /// <summary>
        /// The save and open dialogs are single shared instances, so settings such as a filter or
        /// file name stay set between one use and the next.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.LinkLabel linkLabel_brivovik;
        private System.Windows.Forms.Label label_ms;
        private System.Windows.Forms.Label label_baifenbgao12;
        private System.Windows.Forms.Label label_baifenhao9;
        private System.Windows.Forms.TextBox textBox_on_value;
        private System.Windows.Forms.TextBox textBox_off_value;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_min_value;
        private System.Windows.Forms.Label label_min_value;
        private System.Windows.Forms.Label label_num0;
        private System.Windows.Forms.Label label_second;
        /// <summary>
        /// Row 0 of the timing program, with a seconds field in place of the hour and minute pair
        /// that rows 1 to 7 use.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_S0;
        private System.Windows.Forms.CheckBox checkBox_time_ctr0;
        private System.Windows.Forms.Label label_baifenhao0;
        private System.Windows.Forms.NumericUpDown numericUpDown_time_ctr_P0;
        private System.Windows.Forms.TextBox textBox_Y;
        private System.Windows.Forms.TextBox textBox_X;
        /// <summary>
        /// Eleven axis labels, label_time_graphic_0 to 10, for the time graph.
        /// </summary>
        private System.Windows.Forms.Label label_time_graphic_0;
        private System.Windows.Forms.Label label_time_graphic_1;
        private System.Windows.Forms.Label label_time_graphic_2;
        private System.Windows.Forms.Label label_time_graphic_3;
        private System.Windows.Forms.Label label_time_graphic_4;
        private System.Windows.Forms.Label label_time_graphic_5;
        private System.Windows.Forms.Label label_time_graphic_6;
        private System.Windows.Forms.Label label_time_graphic_7;
        private System.Windows.Forms.Label label_time_graphic_8;
        private System.Windows.Forms.Label label_time_graphic_9;
        private System.Windows.Forms.Label label_time_graphic_10;
        /// <summary>
        /// Sixteen hour labels, label_time_H0 to H15, together with one more heading label,
        /// label_time_H.
        /// </summary>
        private System.Windows.Forms.Label label_time_H4;
        private System.Windows.Forms.Label label_time_H3;
        private System.Windows.Forms.Label label_time_H2;
        private System.Windows.Forms.Label label_time_H1;
        private System.Windows.Forms.Label label_time_H0;
        private System.Windows.Forms.Label label_time_H14;
        private System.Windows.Forms.Label label_time_H13;
        private System.Windows.Forms.Label label_time_H12;
        private System.Windows.Forms.Label label_time_H11;
        private System.Windows.Forms.Label label_time_H10;
        private System.Windows.Forms.Label label_time_H9;
        private System.Windows.Forms.Label label_time_H8;
        private System.Windows.Forms.Label label_time_H7;
        private System.Windows.Forms.Label label_time_H6;
        private System.Windows.Forms.Label label_time_H5;
        private System.Windows.Forms.Label label_time_H15;
        private System.Windows.Forms.Label label_time_H;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBox_enable_compensate;
        private System.Windows.Forms.Panel panel_compensate;
        /// <summary>
        /// Twenty-seven time labels, label_gs_t0 to t26, for the compensation panel.
        /// </summary>
        private System.Windows.Forms.Label label_gs_t26;
        private System.Windows.Forms.Label label_gs_t25;
        private System.Windows.Forms.Label label_gs_t24;
        private System.Windows.Forms.Label label_gs_t23;
        private System.Windows.Forms.Label label_gs_t22;
        private System.Windows.Forms.Label label_gs_t21;
        private System.Windows.Forms.Label label_gs_t20;
        private System.Windows.Forms.Label label_gs_t19;
        private System.Windows.Forms.Label label_gs_t18;
        private System.Windows.Forms.Label label_gs_t17;
        private System.Windows.Forms.Label label_gs_t16;
        private System.Windows.Forms.Label label_gs_t15;
        private System.Windows.Forms.Label label_gs_t14;
        private System.Windows.Forms.Label label_gs_t13;
        private System.Windows.Forms.Label label_gs_t12;
        private System.Windows.Forms.Label label_gs_t11;
        private System.Windows.Forms.Label label_gs_t10;
        private System.Windows.Forms.Label label_gs_t9;
        private System.Windows.Forms.Label label_gs_t8;
        private System.Windows.Forms.Label label_gs_t7;
        private System.Windows.Forms.Label label_gs_t6;
        private System.Windows.Forms.Label label_gs_t5;
        private System.Windows.Forms.Label label_gs_t4;
        private System.Windows.Forms.Label label_gs_t3;
        private System.Windows.Forms.Label label_gs_t2;
        private System.Windows.Forms.Label label_gs_t1;
        private System.Windows.Forms.Label label_gs_t0;
        /// <summary>
        /// Eleven power labels in steps of two, from label_gs_p0 up to label_gs_p20; the label for
        /// 18 is named label_gs_p018.
        /// </summary>
        private System.Windows.Forms.Label label_gs_p018;
        private System.Windows.Forms.Label label_gs_p16;
        private System.Windows.Forms.Label label_gs_p14;
        private System.Windows.Forms.Label label_gs_p12;
        private System.Windows.Forms.Label label_gs_p10;
        private System.Windows.Forms.Label label_gs_p8;
        private System.Windows.Forms.Label label_gs_p6;
        private System.Windows.Forms.Label label_gs_p4;
        private System.Windows.Forms.Label label_gs_p2;
        private System.Windows.Forms.Label label_gs_p20;
        private System.Windows.Forms.Label label_gs_p0;
        /// <summary>
        /// Fourteen time inputs, kH1 to kH14, paired by number with the fourteen percentage inputs
        /// IP1 to IP14 declared next.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_kH14;
        private System.Windows.Forms.TextBox textBox_kH13;
        private System.Windows.Forms.TextBox textBox_kH12;
        private System.Windows.Forms.TextBox textBox_kH11;
        private System.Windows.Forms.TextBox textBox_kH10;
        private System.Windows.Forms.TextBox textBox_kH9;
        private System.Windows.Forms.TextBox textBox_kH8;
        private System.Windows.Forms.TextBox textBox_kH7;
        private System.Windows.Forms.TextBox textBox_kH6;
        private System.Windows.Forms.TextBox textBox_kH5;
        private System.Windows.Forms.TextBox textBox_kH4;
        private System.Windows.Forms.TextBox textBox_kH3;
        private System.Windows.Forms.TextBox textBox_kH2;
        private System.Windows.Forms.TextBox textBox_kH1;
        private System.Windows.Forms.TextBox textBox_IP14;
        private System.Windows.Forms.TextBox textBox_IP13;
        private System.Windows.Forms.TextBox textBox_IP12;
        private System.Windows.Forms.TextBox textBox_IP11;
        private System.Windows.Forms.TextBox textBox_IP10;
        private System.Windows.Forms.TextBox textBox_IP9;
        private System.Windows.Forms.TextBox textBox_IP8;
        private System.Windows.Forms.TextBox textBox_IP7;
        private System.Windows.Forms.TextBox textBox_IP6;
        private System.Windows.Forms.TextBox textBox_IP5;
        private System.Windows.Forms.TextBox textBox_IP4;
        private System.Windows.Forms.TextBox textBox_IP3;
        private System.Windows.Forms.TextBox textBox_IP2;
        private System.Windows.Forms.TextBox textBox_IP1;
        private System.Windows.Forms.Label label_current_pesent;
        private System.Windows.Forms.Label label_time_kH;
        private System.Windows.Forms.Label label_time_kH1;
        private System.Windows.Forms.Label label_defualt_total_length;
        private System.Windows.Forms.CheckBox checkBox_Enable_Adaptive_duration;
        private System.Windows.Forms.Label label_H;
        private System.Windows.Forms.NumericUpDown numericUpDown_defualt_H;
        private System.Windows.Forms.Label label_Reference_days;
        private System.Windows.Forms.NumericUpDown numericUpDown_Reference_days;
        private System.Windows.Forms.Label label_D;
        private System.Windows.Forms.Label Label_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_GSBC_maxP;
        private System.Windows.Forms.Button button_protection_defaults;
        private System.Windows.Forms.GroupBox groupBox_short_circuit_protection;
        private System.Windows.Forms.Label label_protect_output2;
        private System.Windows.Forms.Label label_protect_V;
        private System.Windows.Forms.Label label_baifenhao11;
        private System.Windows.Forms.TextBox textBox_protect_output2;
        private System.Windows.Forms.Label label_V1;
        private System.Windows.Forms.TextBox textBox_protect_V;
        private System.Windows.Forms.GroupBox groupBox_OTP;
        private System.Windows.Forms.TextBox textBox_protect_output1;
        private System.Windows.Forms.Label label_baifenhao10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_off_output;
        private System.Windows.Forms.Label label_off_output;
        private System.Windows.Forms.Label label_du;
        private System.Windows.Forms.TextBox textBox_du;
        private System.Windows.Forms.Label label_protect_output;
        private System.Windows.Forms.CheckBox checkBox_enable_protection;
        private System.Windows.Forms.TextBox textBox_file;
        /// <summary>
        /// Eleven voltage labels, label_U0 to U10, and eleven current labels, label_I0 to I10,
        /// giving matching scales for the two quantities.
        /// </summary>
        private System.Windows.Forms.Label label_U1;
        private System.Windows.Forms.Label label_U0;
        private System.Windows.Forms.Label label_U10;
        private System.Windows.Forms.Label label_U9;
        private System.Windows.Forms.Label label_U8;
        private System.Windows.Forms.Label label_U7;
        private System.Windows.Forms.Label label_U6;
        private System.Windows.Forms.Label label_U5;
        private System.Windows.Forms.Label label_U4;
        private System.Windows.Forms.Label label_U3;
        private System.Windows.Forms.Label label_U2;
        private System.Windows.Forms.Label label_I10;
        private System.Windows.Forms.Label label_I9;
        private System.Windows.Forms.Label label_I8;
        private System.Windows.Forms.Label label_I7;
        private System.Windows.Forms.Label label_I6;
        private System.Windows.Forms.Label label_I5;
        private System.Windows.Forms.Label label_I4;
        private System.Windows.Forms.Label label_I3;
        private System.Windows.Forms.Label label_I2;
        private System.Windows.Forms.Label label_I1;
        private System.Windows.Forms.Label label_I0;
        private System.Windows.Forms.Label label_Vflag;
        private System.Windows.Forms.Label label_Aflag;
        private System.Windows.Forms.Label label_I_set;
        private System.Windows.Forms.Label Label_name1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// A single date-time picker declared alongside the main menu panel and the baud rate
        /// selector.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Panel panel_main_menu;
        private System.Windows.Forms.ComboBox comboBox_boud;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBox_compatible_signal_dimming;
        private System.Windows.Forms.CheckBox checkBox_enable_up;
        private System.Windows.Forms.Panel panel_develop;
        private System.Windows.Forms.Label label_OTP_value;
        private System.Windows.Forms.Button button_Read_OTP;
        private System.Windows.Forms.Button button_Save_OTP;
        private System.Windows.Forms.TextBox textBox_OTP_value;
        private System.Windows.Forms.Label label_ssd;
        private System.Windows.Forms.CheckBox checkBox_reset_OTP;
        private System.Windows.Forms.CheckBox checkBox_reset_vender;
        private System.Windows.Forms.Button button_open_develop;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_current_temp;
        private System.Windows.Forms.Label label_current_temp;
        private System.Windows.Forms.TextBox textBox_work_day;
        private System.Windows.Forms.Label label_work_hours;
        private System.Windows.Forms.TextBox textBox_vesion;
        private System.Windows.Forms.Label label_vesion;
        private System.Windows.Forms.Label label_xiaoshi;
        private System.Windows.Forms.TextBox textBox_work_hour;
        private System.Windows.Forms.Label label_tian;
        private System.Windows.Forms.Label label_fenzhong;
        private System.Windows.Forms.TextBox textBox_work_minute;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_kjcs;
        private System.Windows.Forms.Label label_kjcs;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBox_min_value;
        private System.Windows.Forms.Label label_curve_min_value5;
        private System.Windows.Forms.Label label_curve_min_value4;
        private System.Windows.Forms.Label label_curve_min_value3;
        private System.Windows.Forms.Label label_curve_min_value2;
        private System.Windows.Forms.Label label_curve_min_value1;
        private System.Windows.Forms.Label label_curve_min_value6;
        private System.Windows.Forms.Label label_curve_min_value8;
        private System.Windows.Forms.Label label_curve_min_value9;
        private System.Windows.Forms.Label label_curve_min_value7;
        private System.Windows.Forms.Label label_dim_curve7;
        private System.Windows.Forms.Label label_curve_min_value11;
        private System.Windows.Forms.Label label_curve_min_value10;
        private System.Windows.Forms.Label label_curve_min_value12;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label_edcurrent;
        private System.Windows.Forms.Label label_A1;
    #endregion
        /// <summary>
        /// A field initializer, so this second form is created before the constructor body runs,
        /// and so before this window's own controls exist.
        /// </summary>
        public Form2 Form2_develop = new Form2();
        private System.Windows.Forms.TextBox textBox_edcuurent;
        /// <summary>
        /// Starts as null; this window's control tree is built only when InitializeComponent runs
        /// in the constructor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The only constructor; it runs InitializeComponent and does not call Initdata.
        /// </summary>
        public Window_LED_Programer()
        {
            // Must come before any use of a control field, since this call is what creates every
            // control; Form2_develop already exists by this point because field initializers run
            // first.
            InitializeComponent();
        }

        /// <summary>
        /// 窗口初始化参数
        /// </summary>
        /// 
        public void Initdata()
        {
            // Clears indexes 0 to 16 only; a bound above 30 would throw IndexOutOfRangeException.
            for (ushort count = 0; count < 17; count++)
            {
                com_port[count] = 0x00;
            }
            // Resets hours, minutes, seconds and the tick count together, so the clock always
            // restarts from zero rather than from any partial time.
            time_H = 0x00;
            time_M = 0x00;
            time_S = 0x00;
            time_tick = 0x00;
            //第一次接通标志清零
            flag_first_connect = 0;
            // Clearing the length, command byte and both result flags means a reply left over from
            // earlier cannot be taken as the result of the next save or read.
            read_long = 0;
            command_byte = 0;
            flag_read_ok = 0;
            flag_save_ok = 0;

            // Starting from the maximum of 3 rather than from 0 gives the compensation counter its
            // full range again after each reset.
            time_count_compensate = TIME_COUNT_COMPENSATE_MAX;

            // Clears the name flag and its 5-second interval count together, so the interval count
            // starts again from zero.
            flag_name = 0;
            time1_name_count = 0;
            // Sets the read timeout to 50; because the field is a ushort, it could hold up to
            // 65535.
            read_time_out = 50;

            // Clears the time-setting result flag last, together with the save and read flags
            // cleared earlier, so none of the three reports success from before the reset.
            flag_settime_ok = 0;
        }
    }
}

namespace WindowsApplication2
{
    partial class Window_LED_Programer
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Window_LED_Programer));
            this.button_reconnect = new System.Windows.Forms.Button();
            this.button_language = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label_SetValue = new System.Windows.Forms.Label();
            this.VMin = new System.Windows.Forms.Label();
            this.textBox_Y = new System.Windows.Forms.TextBox();
            this.VMax = new System.Windows.Forms.Label();
            this.textBox_X = new System.Windows.Forms.TextBox();
            this.setILabel = new System.Windows.Forms.Label();
            this.CurrentPowerLab = new System.Windows.Forms.Label();
            this.workareaLabe = new System.Windows.Forms.Label();
            this.panel_main_menu = new System.Windows.Forms.Panel();
            this.panel_dim_mode = new System.Windows.Forms.Panel();
            this.checkBox_update_dimming_mode = new System.Windows.Forms.CheckBox();
            this.groupBox_select_Dim = new System.Windows.Forms.GroupBox();
            this.checkBox_Dim_line = new System.Windows.Forms.CheckBox();
            this.checkBox_Dim_timer = new System.Windows.Forms.CheckBox();
            this.checkBox_lock = new System.Windows.Forms.CheckBox();
            this.button_load_to_scslq = new System.Windows.Forms.Button();
            this.groupBox_output_current_settings = new System.Windows.Forms.GroupBox();
            this.checkBox_update_current_settings = new System.Windows.Forms.CheckBox();
            this.textBox_Set100_I = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_Max100_I = new System.Windows.Forms.TextBox();
            this.label_max_current = new System.Windows.Forms.Label();
            this.label_A = new System.Windows.Forms.Label();
            this.label_constant_current = new System.Windows.Forms.Label();
            this.groupBox_select_driver = new System.Windows.Forms.GroupBox();
            this.comboBox_model = new System.Windows.Forms.ComboBox();
            this.label_product_model = new System.Windows.Forms.Label();
            this.button_read_driver = new System.Windows.Forms.Button();
            this.button_save_configure = new System.Windows.Forms.Button();
            this.button_import_configure = new System.Windows.Forms.Button();
            this.button_restore_defaults = new System.Windows.Forms.Button();
            this.button_configure_param = new System.Windows.Forms.Button();
            this.linkLabel_brivovik = new System.Windows.Forms.LinkLabel();
            this.comboBox_com = new System.Windows.Forms.ComboBox();
            this.label_com = new System.Windows.Forms.Label();
            this.label_Aflag = new System.Windows.Forms.Label();
            this.label_I10 = new System.Windows.Forms.Label();
            this.label_I9 = new System.Windows.Forms.Label();
            this.label_I8 = new System.Windows.Forms.Label();
            this.label_I7 = new System.Windows.Forms.Label();
            this.label_I6 = new System.Windows.Forms.Label();
            this.label_I5 = new System.Windows.Forms.Label();
            this.label_I4 = new System.Windows.Forms.Label();
            this.label_I3 = new System.Windows.Forms.Label();
            this.label_I2 = new System.Windows.Forms.Label();
            this.label_I1 = new System.Windows.Forms.Label();
            this.label_I0 = new System.Windows.Forms.Label();
            this.label_Vflag = new System.Windows.Forms.Label();
            this.label_U10 = new System.Windows.Forms.Label();
            this.label_U9 = new System.Windows.Forms.Label();
            this.label_U8 = new System.Windows.Forms.Label();
            this.label_U7 = new System.Windows.Forms.Label();
            this.label_U6 = new System.Windows.Forms.Label();
            this.label_U5 = new System.Windows.Forms.Label();
            this.label_U4 = new System.Windows.Forms.Label();
            this.label_U3 = new System.Windows.Forms.Label();
            this.label_U2 = new System.Windows.Forms.Label();
            this.label_U1 = new System.Windows.Forms.Label();
            this.label_U0 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2_4 = new System.Windows.Forms.TabPage();
            this.panel_system_param = new System.Windows.Forms.Panel();
            this.panel_DVCC = new System.Windows.Forms.Panel();
            this.checkBox_update_DVCC = new System.Windows.Forms.CheckBox();
            this.checkBox_enable_DVCC = new System.Windows.Forms.CheckBox();
            this.panel_reverse = new System.Windows.Forms.Panel();
            this.checkBox_enable_opposite = new System.Windows.Forms.CheckBox();
            this.checkBox_enable_up_pull = new System.Windows.Forms.CheckBox();
            this.checkBox_enable_xx_compensate = new System.Windows.Forms.CheckBox();
            this.checkBox_update_up_pull = new System.Windows.Forms.CheckBox();
            this.checkBox_update_min_current = new System.Windows.Forms.CheckBox();
            this.checkBox_update_OTP_value = new System.Windows.Forms.CheckBox();
            this.checkBox_update_dimming_vol = new System.Windows.Forms.CheckBox();
            this.checkBox_update_xx_compensate = new System.Windows.Forms.CheckBox();
            this.comboBox_dimming_vol = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_dim_curve = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label_dim_curve10 = new System.Windows.Forms.Label();
            this.label_dim_curve9 = new System.Windows.Forms.Label();
            this.label_dim_curve8 = new System.Windows.Forms.Label();
            this.label_dim_curve7 = new System.Windows.Forms.Label();
            this.label_dim_curve6 = new System.Windows.Forms.Label();
            this.label_dim_curve5 = new System.Windows.Forms.Label();
            this.label_dim_curve4 = new System.Windows.Forms.Label();
            this.label_dim_curve3 = new System.Windows.Forms.Label();
            this.label_dim_curve2 = new System.Windows.Forms.Label();
            this.label_dim_curve1 = new System.Windows.Forms.Label();
            this.pictureBox_dim_curve = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox_OTP = new System.Windows.Forms.TextBox();
            this.label_ssd = new System.Windows.Forms.Label();
            this.label_OTP = new System.Windows.Forms.Label();
            this.textBox_min_value = new System.Windows.Forms.TextBox();
            this.checkBox_update_cut_off_settings = new System.Windows.Forms.CheckBox();
            this.label_min_value = new System.Windows.Forms.Label();
            this.panel_on_off = new System.Windows.Forms.Panel();
            this.textBox_off_value = new System.Windows.Forms.TextBox();
            this.label_baifenbgao12 = new System.Windows.Forms.Label();
            this.checkBox_output_off_enable = new System.Windows.Forms.CheckBox();
            this.label_off_value = new System.Windows.Forms.Label();
            this.label_on_value = new System.Windows.Forms.Label();
            this.label_baifenhao9 = new System.Windows.Forms.Label();
            this.textBox_on_value = new System.Windows.Forms.TextBox();
            this.tabPage2_2 = new System.Windows.Forms.TabPage();
            this.checkBox_update_time_dimming = new System.Windows.Forms.CheckBox();
            this.groupBox_midnight = new System.Windows.Forms.GroupBox();
            this.textBox_realTime = new System.Windows.Forms.TextBox();
            this.comboBox_MiddTime = new System.Windows.Forms.ComboBox();
            this.comboBox_initrailTime_Minute = new System.Windows.Forms.ComboBox();
            this.comboBox_initrailTime_Hour = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDown_refDay2 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label_initrailTime = new System.Windows.Forms.Label();
            this.label_refdays = new System.Windows.Forms.Label();
            this.groupBox_adaptPercent = new System.Windows.Forms.GroupBox();
            this.numericUpDown1_adaptRefDay = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_soft_start_value = new System.Windows.Forms.ComboBox();
            this.label_soft_vesion = new System.Windows.Forms.Label();
            this.button_connect = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_S = new System.Windows.Forms.Label();
            this.checkBox_soft_start = new System.Windows.Forms.CheckBox();
            this.comboBox_boud = new System.Windows.Forms.ComboBox();
            this.label_on_off = new System.Windows.Forms.Label();
            this.label_time_H = new System.Windows.Forms.Label();
            this.label_time_H15 = new System.Windows.Forms.Label();
            this.label_time_H14 = new System.Windows.Forms.Label();
            this.checkBox_enable__middnight = new System.Windows.Forms.CheckBox();
            this.label_time_H13 = new System.Windows.Forms.Label();
            this.label_time_H12 = new System.Windows.Forms.Label();
            this.label_time_H11 = new System.Windows.Forms.Label();
            this.label_time_H10 = new System.Windows.Forms.Label();
            this.label_time_H9 = new System.Windows.Forms.Label();
            this.label_time_H8 = new System.Windows.Forms.Label();
            this.label_time_H7 = new System.Windows.Forms.Label();
            this.label_time_H6 = new System.Windows.Forms.Label();
            this.label_time_H5 = new System.Windows.Forms.Label();
            this.label_time_H4 = new System.Windows.Forms.Label();
            this.label_time_H3 = new System.Windows.Forms.Label();
            this.label_time_H2 = new System.Windows.Forms.Label();
            this.label_time_H1 = new System.Windows.Forms.Label();
            this.label_time_H0 = new System.Windows.Forms.Label();
            this.label_time_graphic_10 = new System.Windows.Forms.Label();
            this.label_time_graphic_0 = new System.Windows.Forms.Label();
            this.label_time_graphic_1 = new System.Windows.Forms.Label();
            this.label_time_graphic_2 = new System.Windows.Forms.Label();
            this.label_time_graphic_3 = new System.Windows.Forms.Label();
            this.label_time_graphic_4 = new System.Windows.Forms.Label();
            this.label_time_graphic_5 = new System.Windows.Forms.Label();
            this.label_time_graphic_6 = new System.Windows.Forms.Label();
            this.label_time_graphic_7 = new System.Windows.Forms.Label();
            this.label_time_graphic_8 = new System.Windows.Forms.Label();
            this.label_time_graphic_9 = new System.Windows.Forms.Label();
            this.groupBox_traditional_timing_program = new System.Windows.Forms.GroupBox();
            this.label_baifenhao0 = new System.Windows.Forms.Label();
            this.numericUpDown_time_ctr_P0 = new System.Windows.Forms.NumericUpDown();
            this.label_second = new System.Windows.Forms.Label();
            this.numericUpDown_time_ctr_S0 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_time_ctr0 = new System.Windows.Forms.CheckBox();
            this.label_num0 = new System.Windows.Forms.Label();
            this.label1_power = new System.Windows.Forms.Label();
            this.label_baifenhao8 = new System.Windows.Forms.Label();
            this.numericUpDown_time_ctr_P7 = new System.Windows.Forms.NumericUpDown();
            this.label_baifenhao7 = new System.Windows.Forms.Label();
            this.numericUpDown_time_ctr_P6 = new System.Windows.Forms.NumericUpDown();
            this.label_baifenhao6 = new System.Windows.Forms.Label();
            this.numericUpDown_time_ctr_P5 = new System.Windows.Forms.NumericUpDown();
            this.label_baifenhao5 = new System.Windows.Forms.Label();
            this.numericUpDown_time_ctr_P4 = new System.Windows.Forms.NumericUpDown();
            this.label_baifenhao4 = new System.Windows.Forms.Label();
            this.numericUpDown_time_ctr_P3 = new System.Windows.Forms.NumericUpDown();
            this.label_baifenhao3 = new System.Windows.Forms.Label();
            this.numericUpDown_time_ctr_P2 = new System.Windows.Forms.NumericUpDown();
            this.label_num7 = new System.Windows.Forms.Label();
            this.label_num6 = new System.Windows.Forms.Label();
            this.label_num5 = new System.Windows.Forms.Label();
            this.label_num4 = new System.Windows.Forms.Label();
            this.label_num3 = new System.Windows.Forms.Label();
            this.checkBox_time_ctr7 = new System.Windows.Forms.CheckBox();
            this.checkBox_time_ctr6 = new System.Windows.Forms.CheckBox();
            this.checkBox_time_ctr5 = new System.Windows.Forms.CheckBox();
            this.checkBox_time_ctr4 = new System.Windows.Forms.CheckBox();
            this.checkBox_time_ctr3 = new System.Windows.Forms.CheckBox();
            this.checkBox_time_ctr2 = new System.Windows.Forms.CheckBox();
            this.label_num2 = new System.Windows.Forms.Label();
            this.label_baifenhao2 = new System.Windows.Forms.Label();
            this.checkBox_time_ctr1 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_time_ctr_P1 = new System.Windows.Forms.NumericUpDown();
            this.label_num1 = new System.Windows.Forms.Label();
            this.numericUpDown_time_ctr_M7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_H7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_H6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_H5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_H4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_H3 = new System.Windows.Forms.NumericUpDown();
            this.label_minute = new System.Windows.Forms.Label();
            this.label_hour = new System.Windows.Forms.Label();
            this.numericUpDown_time_ctr_H2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_H1 = new System.Windows.Forms.NumericUpDown();
            this.label_baifenhao1 = new System.Windows.Forms.Label();
            this.button_timing_dim_defaults = new System.Windows.Forms.Button();
            this.groupBox_timming_param = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label_D = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_Reference_days = new System.Windows.Forms.NumericUpDown();
            this.label_Reference_days = new System.Windows.Forms.Label();
            this.label_H = new System.Windows.Forms.Label();
            this.numericUpDown_defualt_H = new System.Windows.Forms.NumericUpDown();
            this.label_defualt_total_length = new System.Windows.Forms.Label();
            this.checkBox_Enable_Adaptive_duration = new System.Windows.Forms.CheckBox();
            this.label_ms = new System.Windows.Forms.Label();
            this.checkBox_compatible_signal_dimming = new System.Windows.Forms.CheckBox();
            this.comboBox_gradual_change = new System.Windows.Forms.ComboBox();
            this.label_gradual_change = new System.Windows.Forms.Label();
            this.checkBox_circulate = new System.Windows.Forms.CheckBox();
            this.label_s1 = new System.Windows.Forms.Label();
            this.comboBox_initial_grade = new System.Windows.Forms.ComboBox();
            this.comboBox_retention_time = new System.Windows.Forms.ComboBox();
            this.label_initial_grade = new System.Windows.Forms.Label();
            this.text_connect = new System.Windows.Forms.TextBox();
            this.tabPage2_3 = new System.Windows.Forms.TabPage();
            this.label_Po = new System.Windows.Forms.Label();
            this.label_Vo = new System.Windows.Forms.Label();
            this.labelPoRange = new System.Windows.Forms.Label();
            this.labelVoRange = new System.Windows.Forms.Label();
            this.panel_compensate = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_I_set = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_GSBC_maxP = new System.Windows.Forms.Label();
            this.label_time_kH1 = new System.Windows.Forms.Label();
            this.label_gs_t26 = new System.Windows.Forms.Label();
            this.label_gs_t25 = new System.Windows.Forms.Label();
            this.label_gs_t24 = new System.Windows.Forms.Label();
            this.label_gs_t23 = new System.Windows.Forms.Label();
            this.label_gs_t22 = new System.Windows.Forms.Label();
            this.label_gs_t21 = new System.Windows.Forms.Label();
            this.label_gs_t20 = new System.Windows.Forms.Label();
            this.label_gs_t19 = new System.Windows.Forms.Label();
            this.label_gs_t18 = new System.Windows.Forms.Label();
            this.label_gs_t17 = new System.Windows.Forms.Label();
            this.label_gs_t16 = new System.Windows.Forms.Label();
            this.label_gs_t15 = new System.Windows.Forms.Label();
            this.label_gs_t14 = new System.Windows.Forms.Label();
            this.label_gs_t13 = new System.Windows.Forms.Label();
            this.label_gs_t12 = new System.Windows.Forms.Label();
            this.label_gs_t11 = new System.Windows.Forms.Label();
            this.label_gs_t10 = new System.Windows.Forms.Label();
            this.label_gs_t9 = new System.Windows.Forms.Label();
            this.label_gs_t8 = new System.Windows.Forms.Label();
            this.label_gs_t7 = new System.Windows.Forms.Label();
            this.label_gs_t6 = new System.Windows.Forms.Label();
            this.label_gs_t5 = new System.Windows.Forms.Label();
            this.label_gs_t4 = new System.Windows.Forms.Label();
            this.label_gs_t3 = new System.Windows.Forms.Label();
            this.label_gs_t2 = new System.Windows.Forms.Label();
            this.label_gs_t1 = new System.Windows.Forms.Label();
            this.label_gs_t0 = new System.Windows.Forms.Label();
            this.label_gs_p018 = new System.Windows.Forms.Label();
            this.label_gs_p16 = new System.Windows.Forms.Label();
            this.label_gs_p14 = new System.Windows.Forms.Label();
            this.label_gs_p12 = new System.Windows.Forms.Label();
            this.label_gs_p10 = new System.Windows.Forms.Label();
            this.label_gs_p8 = new System.Windows.Forms.Label();
            this.label_gs_p6 = new System.Windows.Forms.Label();
            this.label_gs_p4 = new System.Windows.Forms.Label();
            this.label_gs_p2 = new System.Windows.Forms.Label();
            this.label_gs_p20 = new System.Windows.Forms.Label();
            this.label_gs_p0 = new System.Windows.Forms.Label();
            this.textBox_kH14 = new System.Windows.Forms.TextBox();
            this.textBox_kH13 = new System.Windows.Forms.TextBox();
            this.textBox_kH12 = new System.Windows.Forms.TextBox();
            this.textBox_kH11 = new System.Windows.Forms.TextBox();
            this.textBox_kH10 = new System.Windows.Forms.TextBox();
            this.textBox_kH9 = new System.Windows.Forms.TextBox();
            this.textBox_kH8 = new System.Windows.Forms.TextBox();
            this.textBox_kH7 = new System.Windows.Forms.TextBox();
            this.textBox_kH6 = new System.Windows.Forms.TextBox();
            this.textBox_kH5 = new System.Windows.Forms.TextBox();
            this.textBox_kH4 = new System.Windows.Forms.TextBox();
            this.textBox_kH3 = new System.Windows.Forms.TextBox();
            this.textBox_kH2 = new System.Windows.Forms.TextBox();
            this.textBox_kH1 = new System.Windows.Forms.TextBox();
            this.textBox_IP14 = new System.Windows.Forms.TextBox();
            this.textBox_IP13 = new System.Windows.Forms.TextBox();
            this.textBox_IP12 = new System.Windows.Forms.TextBox();
            this.textBox_IP11 = new System.Windows.Forms.TextBox();
            this.textBox_IP10 = new System.Windows.Forms.TextBox();
            this.textBox_IP9 = new System.Windows.Forms.TextBox();
            this.textBox_IP8 = new System.Windows.Forms.TextBox();
            this.textBox_IP7 = new System.Windows.Forms.TextBox();
            this.textBox_IP6 = new System.Windows.Forms.TextBox();
            this.textBox_IP5 = new System.Windows.Forms.TextBox();
            this.textBox_IP4 = new System.Windows.Forms.TextBox();
            this.textBox_IP3 = new System.Windows.Forms.TextBox();
            this.textBox_IP2 = new System.Windows.Forms.TextBox();
            this.textBox_IP1 = new System.Windows.Forms.TextBox();
            this.label_current_pesent = new System.Windows.Forms.Label();
            this.label_time_kH = new System.Windows.Forms.Label();
            this.button_defaults = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBox_set_compensate = new System.Windows.Forms.CheckBox();
            this.checkBox_enable_compensate = new System.Windows.Forms.CheckBox();
            this.button_formation_curve = new System.Windows.Forms.Button();
            this.tabPage2_1 = new System.Windows.Forms.TabPage();
            this.textBox_Nax_temp = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Max_temp_time1 = new System.Windows.Forms.TextBox();
            this.label_Max_temp_time0 = new System.Windows.Forms.Label();
            this.label_Max_temp_time1 = new System.Windows.Forms.Label();
            this.textBox_Max_temp_time0 = new System.Windows.Forms.TextBox();
            this.label_C1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_work_times = new System.Windows.Forms.Label();
            this.label_Max_temp = new System.Windows.Forms.Label();
            this.textBox_work_time_Y = new System.Windows.Forms.TextBox();
            this.textBox_vesion_high = new System.Windows.Forms.TextBox();
            this.textBox_gwcs = new System.Windows.Forms.TextBox();
            this.label_retention_time = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label_gwcs = new System.Windows.Forms.Label();
            this.textBox_work_time_D = new System.Windows.Forms.TextBox();
            this.label_C = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_current_temp = new System.Windows.Forms.TextBox();
            this.textBox_work_time_H = new System.Windows.Forms.TextBox();
            this.label_dim_vesion = new System.Windows.Forms.Label();
            this.label_current_temp = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_vesion = new System.Windows.Forms.TextBox();
            this.button_read_system_param = new System.Windows.Forms.Button();
            this.label_vesion = new System.Windows.Forms.Label();
            this.label_W = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label_V = new System.Windows.Forms.Label();
            this.Label_name1 = new System.Windows.Forms.Label();
            this.button_help = new System.Windows.Forms.Button();
            this.groupBox_OTP = new System.Windows.Forms.GroupBox();
            this.textBox_protect_output1 = new System.Windows.Forms.TextBox();
            this.label_baifenhao10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_off_output = new System.Windows.Forms.TextBox();
            this.label_off_output = new System.Windows.Forms.Label();
            this.groupBox_short_circuit_protection = new System.Windows.Forms.GroupBox();
            this.label_protect_output2 = new System.Windows.Forms.Label();
            this.label_protect_V = new System.Windows.Forms.Label();
            this.label_baifenhao11 = new System.Windows.Forms.Label();
            this.textBox_protect_output2 = new System.Windows.Forms.TextBox();
            this.label_V1 = new System.Windows.Forms.Label();
            this.textBox_protect_V = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox_Max_U = new System.Windows.Forms.TextBox();
            this.label_du = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.textBox_du = new System.Windows.Forms.TextBox();
            this.textBox_Max_P = new System.Windows.Forms.TextBox();
            this.label_protect_output = new System.Windows.Forms.Label();
            this.checkBox_enable_protection = new System.Windows.Forms.CheckBox();
            this.label_constant_power = new System.Windows.Forms.Label();
            this.label_constant_voltage = new System.Windows.Forms.Label();
            this.textBox_file = new System.Windows.Forms.TextBox();
            this.button_protection_defaults = new System.Windows.Forms.Button();
            this.button_DIM_defaults = new System.Windows.Forms.Button();
            this.groupBox_output_off = new System.Windows.Forms.GroupBox();
            this.label_text_IUP = new System.Windows.Forms.Label();
            this.label_Style_user_defined = new System.Windows.Forms.Label();
            this.textBox_Max_I = new System.Windows.Forms.TextBox();
            this.comboBox_series = new System.Windows.Forms.ComboBox();
            this.label_product_series = new System.Windows.Forms.Label();
            this.groupBox_DIM_elec_level = new System.Windows.Forms.GroupBox();
            this.comboBox_resistance_gear = new System.Windows.Forms.ComboBox();
            this.comboBox_PWM_rate = new System.Windows.Forms.ComboBox();
            this.comboBox_DIM_gear = new System.Windows.Forms.ComboBox();
            this.label_resistance_gear = new System.Windows.Forms.Label();
            this.label_PWM_rate = new System.Windows.Forms.Label();
            this.label_DIM_gear = new System.Windows.Forms.Label();
            this.groupBox_DIM_logic = new System.Windows.Forms.GroupBox();
            this.checkBox_sense_direction = new System.Windows.Forms.CheckBox();
            this.label_sense_direciton = new System.Windows.Forms.Label();
            this.comboBox_off_value = new System.Windows.Forms.ComboBox();
            this.comboBox_on_value = new System.Windows.Forms.ComboBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Label_name = new System.Windows.Forms.Label();
            this.label_connect_status = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tb_progrmTimes = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel_main_menu.SuspendLayout();
            this.panel_dim_mode.SuspendLayout();
            this.groupBox_select_Dim.SuspendLayout();
            this.groupBox_output_current_settings.SuspendLayout();
            this.groupBox_select_driver.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2_4.SuspendLayout();
            this.panel_system_param.SuspendLayout();
            this.panel_DVCC.SuspendLayout();
            this.panel_reverse.SuspendLayout();
            this.panel_dim_curve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_dim_curve)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel_on_off.SuspendLayout();
            this.tabPage2_2.SuspendLayout();
            this.groupBox_midnight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_refDay2)).BeginInit();
            this.groupBox_adaptPercent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_adaptRefDay)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox_traditional_timing_program.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_S0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H1)).BeginInit();
            this.groupBox_timming_param.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Reference_days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defualt_H)).BeginInit();
            this.tabPage2_3.SuspendLayout();
            this.panel_compensate.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage2_1.SuspendLayout();
            this.groupBox_OTP.SuspendLayout();
            this.groupBox_short_circuit_protection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox_output_off.SuspendLayout();
            this.groupBox_DIM_elec_level.SuspendLayout();
            this.groupBox_DIM_logic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // button_reconnect
            // 
            this.button_reconnect.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_reconnect, "button_reconnect");
            this.button_reconnect.ForeColor = System.Drawing.Color.DimGray;
            this.button_reconnect.Name = "button_reconnect";
            this.button_reconnect.UseVisualStyleBackColor = false;
            this.button_reconnect.Click += new System.EventHandler(this.button_reconnect_Click);
            // 
            // button_language
            // 
            this.button_language.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_language.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.button_language, "button_language");
            this.button_language.Name = "button_language";
            this.button_language.UseVisualStyleBackColor = false;
            this.button_language.Click += new System.EventHandler(this.button_language_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.label_SetValue);
            this.tabPage1.Controls.Add(this.VMin);
            this.tabPage1.Controls.Add(this.textBox_Y);
            this.tabPage1.Controls.Add(this.VMax);
            this.tabPage1.Controls.Add(this.textBox_X);
            this.tabPage1.Controls.Add(this.setILabel);
            this.tabPage1.Controls.Add(this.CurrentPowerLab);
            this.tabPage1.Controls.Add(this.workareaLabe);
            this.tabPage1.Controls.Add(this.panel_main_menu);
            this.tabPage1.Controls.Add(this.comboBox_com);
            this.tabPage1.Controls.Add(this.label_com);
            this.tabPage1.Controls.Add(this.label_Aflag);
            this.tabPage1.Controls.Add(this.label_I10);
            this.tabPage1.Controls.Add(this.label_I9);
            this.tabPage1.Controls.Add(this.label_I8);
            this.tabPage1.Controls.Add(this.label_I7);
            this.tabPage1.Controls.Add(this.label_I6);
            this.tabPage1.Controls.Add(this.label_I5);
            this.tabPage1.Controls.Add(this.label_I4);
            this.tabPage1.Controls.Add(this.label_I3);
            this.tabPage1.Controls.Add(this.label_I2);
            this.tabPage1.Controls.Add(this.label_I1);
            this.tabPage1.Controls.Add(this.label_I0);
            this.tabPage1.Controls.Add(this.label_Vflag);
            this.tabPage1.Controls.Add(this.label_U10);
            this.tabPage1.Controls.Add(this.label_U9);
            this.tabPage1.Controls.Add(this.label_U8);
            this.tabPage1.Controls.Add(this.label_U7);
            this.tabPage1.Controls.Add(this.label_U6);
            this.tabPage1.Controls.Add(this.label_U5);
            this.tabPage1.Controls.Add(this.label_U4);
            this.tabPage1.Controls.Add(this.label_U3);
            this.tabPage1.Controls.Add(this.label_U2);
            this.tabPage1.Controls.Add(this.label_U1);
            this.tabPage1.Controls.Add(this.label_U0);
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage1_Paint);
            this.tabPage1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabPage1_MouseDown);
            this.tabPage1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabPage1_MouseUp);
            // 
            // label_SetValue
            // 
            this.label_SetValue.AllowDrop = true;
            resources.ApplyResources(this.label_SetValue, "label_SetValue");
            this.label_SetValue.BackColor = System.Drawing.Color.Transparent;
            this.label_SetValue.ForeColor = System.Drawing.Color.Red;
            this.label_SetValue.Name = "label_SetValue";
            // 
            // VMin
            // 
            resources.ApplyResources(this.VMin, "VMin");
            this.VMin.Name = "VMin";
            // 
            // textBox_Y
            // 
            resources.ApplyResources(this.textBox_Y, "textBox_Y");
            this.textBox_Y.Name = "textBox_Y";
            // 
            // VMax
            // 
            resources.ApplyResources(this.VMax, "VMax");
            this.VMax.Name = "VMax";
            // 
            // textBox_X
            // 
            resources.ApplyResources(this.textBox_X, "textBox_X");
            this.textBox_X.Name = "textBox_X";
            // 
            // setILabel
            // 
            resources.ApplyResources(this.setILabel, "setILabel");
            this.setILabel.Name = "setILabel";
            // 
            // CurrentPowerLab
            // 
            resources.ApplyResources(this.CurrentPowerLab, "CurrentPowerLab");
            this.CurrentPowerLab.Name = "CurrentPowerLab";
            // 
            // workareaLabe
            // 
            resources.ApplyResources(this.workareaLabe, "workareaLabe");
            this.workareaLabe.ForeColor = System.Drawing.Color.Blue;
            this.workareaLabe.Name = "workareaLabe";
            // 
            // panel_main_menu
            // 
            this.panel_main_menu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_main_menu.Controls.Add(this.panel_dim_mode);
            this.panel_main_menu.Controls.Add(this.checkBox_lock);
            this.panel_main_menu.Controls.Add(this.button_load_to_scslq);
            this.panel_main_menu.Controls.Add(this.groupBox_output_current_settings);
            this.panel_main_menu.Controls.Add(this.groupBox_select_driver);
            this.panel_main_menu.Controls.Add(this.button_read_driver);
            this.panel_main_menu.Controls.Add(this.button_save_configure);
            this.panel_main_menu.Controls.Add(this.button_import_configure);
            this.panel_main_menu.Controls.Add(this.button_restore_defaults);
            this.panel_main_menu.Controls.Add(this.button_configure_param);
            this.panel_main_menu.Controls.Add(this.linkLabel_brivovik);
            resources.ApplyResources(this.panel_main_menu, "panel_main_menu");
            this.panel_main_menu.Name = "panel_main_menu";
            // 
            // panel_dim_mode
            // 
            this.panel_dim_mode.Controls.Add(this.checkBox_update_dimming_mode);
            this.panel_dim_mode.Controls.Add(this.groupBox_select_Dim);
            resources.ApplyResources(this.panel_dim_mode, "panel_dim_mode");
            this.panel_dim_mode.ForeColor = System.Drawing.Color.DimGray;
            this.panel_dim_mode.Name = "panel_dim_mode";
            // 
            // checkBox_update_dimming_mode
            // 
            resources.ApplyResources(this.checkBox_update_dimming_mode, "checkBox_update_dimming_mode");
            this.checkBox_update_dimming_mode.Name = "checkBox_update_dimming_mode";
            this.checkBox_update_dimming_mode.UseVisualStyleBackColor = true;
            this.checkBox_update_dimming_mode.CheckedChanged += new System.EventHandler(this.checkBox_update_dimming_mode_CheckedChanged);
            // 
            // groupBox_select_Dim
            // 
            this.groupBox_select_Dim.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_select_Dim.Controls.Add(this.checkBox_Dim_line);
            this.groupBox_select_Dim.Controls.Add(this.checkBox_Dim_timer);
            this.groupBox_select_Dim.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.groupBox_select_Dim, "groupBox_select_Dim");
            this.groupBox_select_Dim.Name = "groupBox_select_Dim";
            this.groupBox_select_Dim.TabStop = false;
            // 
            // checkBox_Dim_line
            // 
            resources.ApplyResources(this.checkBox_Dim_line, "checkBox_Dim_line");
            this.checkBox_Dim_line.Checked = true;
            this.checkBox_Dim_line.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Dim_line.Name = "checkBox_Dim_line";
            this.checkBox_Dim_line.UseVisualStyleBackColor = true;
            this.checkBox_Dim_line.CheckedChanged += new System.EventHandler(this.checkBox_Dim_line_CheckedChanged_1);
            // 
            // checkBox_Dim_timer
            // 
            resources.ApplyResources(this.checkBox_Dim_timer, "checkBox_Dim_timer");
            this.checkBox_Dim_timer.Name = "checkBox_Dim_timer";
            this.checkBox_Dim_timer.UseVisualStyleBackColor = true;
            this.checkBox_Dim_timer.CheckedChanged += new System.EventHandler(this.checkBox_Dim_timer_CheckedChanged_1);
            // 
            // checkBox_lock
            // 
            resources.ApplyResources(this.checkBox_lock, "checkBox_lock");
            this.checkBox_lock.ForeColor = System.Drawing.Color.DimGray;
            this.checkBox_lock.Name = "checkBox_lock";
            this.checkBox_lock.UseVisualStyleBackColor = true;
            this.checkBox_lock.CheckedChanged += new System.EventHandler(this.checkBox_lock_CheckedChanged);
            // 
            // button_load_to_scslq
            // 
            this.button_load_to_scslq.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_load_to_scslq, "button_load_to_scslq");
            this.button_load_to_scslq.ForeColor = System.Drawing.Color.DimGray;
            this.button_load_to_scslq.Name = "button_load_to_scslq";
            this.button_load_to_scslq.UseVisualStyleBackColor = false;
            this.button_load_to_scslq.Click += new System.EventHandler(this.button_load_to_scslq_Click);
            // 
            // groupBox_output_current_settings
            // 
            this.groupBox_output_current_settings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_output_current_settings.Controls.Add(this.checkBox_update_current_settings);
            this.groupBox_output_current_settings.Controls.Add(this.textBox_Set100_I);
            this.groupBox_output_current_settings.Controls.Add(this.label5);
            this.groupBox_output_current_settings.Controls.Add(this.textBox_Max100_I);
            this.groupBox_output_current_settings.Controls.Add(this.label_max_current);
            this.groupBox_output_current_settings.Controls.Add(this.label_A);
            this.groupBox_output_current_settings.Controls.Add(this.label_constant_current);
            resources.ApplyResources(this.groupBox_output_current_settings, "groupBox_output_current_settings");
            this.groupBox_output_current_settings.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox_output_current_settings.Name = "groupBox_output_current_settings";
            this.groupBox_output_current_settings.TabStop = false;
            // 
            // checkBox_update_current_settings
            // 
            resources.ApplyResources(this.checkBox_update_current_settings, "checkBox_update_current_settings");
            this.checkBox_update_current_settings.Checked = true;
            this.checkBox_update_current_settings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_update_current_settings.Name = "checkBox_update_current_settings";
            this.checkBox_update_current_settings.UseVisualStyleBackColor = true;
            this.checkBox_update_current_settings.CheckedChanged += new System.EventHandler(this.checkBox_update_current_settings_CheckedChanged);
            // 
            // textBox_Set100_I
            // 
            this.textBox_Set100_I.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_Set100_I, "textBox_Set100_I");
            this.textBox_Set100_I.Name = "textBox_Set100_I";
            this.textBox_Set100_I.TextChanged += new System.EventHandler(this.textBox_Set100_I_TextChanged);
            this.textBox_Set100_I.Leave += new System.EventHandler(this.textBox_Set100_I_Leave);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textBox_Max100_I
            // 
            this.textBox_Max100_I.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Max100_I.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_Max100_I, "textBox_Max100_I");
            this.textBox_Max100_I.Name = "textBox_Max100_I";
            this.textBox_Max100_I.ReadOnly = true;
            this.textBox_Max100_I.CursorChanged += new System.EventHandler(this.textBox_Max100_I_CursorChanged);
            this.textBox_Max100_I.TextChanged += new System.EventHandler(this.textBox_Max100_I_TextChanged);
            this.textBox_Max100_I.Leave += new System.EventHandler(this.textBox_Max100_I_Leave);
            // 
            // label_max_current
            // 
            resources.ApplyResources(this.label_max_current, "label_max_current");
            this.label_max_current.Name = "label_max_current";
            // 
            // label_A
            // 
            resources.ApplyResources(this.label_A, "label_A");
            this.label_A.Name = "label_A";
            // 
            // label_constant_current
            // 
            resources.ApplyResources(this.label_constant_current, "label_constant_current");
            this.label_constant_current.Name = "label_constant_current";
            // 
            // groupBox_select_driver
            // 
            this.groupBox_select_driver.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_select_driver.Controls.Add(this.comboBox_model);
            this.groupBox_select_driver.Controls.Add(this.label_product_model);
            resources.ApplyResources(this.groupBox_select_driver, "groupBox_select_driver");
            this.groupBox_select_driver.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox_select_driver.Name = "groupBox_select_driver";
            this.groupBox_select_driver.TabStop = false;
            // 
            // comboBox_model
            // 
            this.comboBox_model.DropDownHeight = 166;
            resources.ApplyResources(this.comboBox_model, "comboBox_model");
            this.comboBox_model.ForeColor = System.Drawing.Color.DimGray;
            this.comboBox_model.FormattingEnabled = true;
            this.comboBox_model.Name = "comboBox_model";
            this.comboBox_model.SelectedIndexChanged += new System.EventHandler(this.comboBox_model_SelectedIndexChanged);
            this.comboBox_model.SelectedValueChanged += new System.EventHandler(this.comboBox_model_SelectedValueChanged);
            // 
            // label_product_model
            // 
            resources.ApplyResources(this.label_product_model, "label_product_model");
            this.label_product_model.Name = "label_product_model";
            // 
            // button_read_driver
            // 
            this.button_read_driver.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_read_driver, "button_read_driver");
            this.button_read_driver.ForeColor = System.Drawing.Color.DimGray;
            this.button_read_driver.Name = "button_read_driver";
            this.button_read_driver.UseVisualStyleBackColor = false;
            this.button_read_driver.Click += new System.EventHandler(this.button_read_driver_Click);
            // 
            // button_save_configure
            // 
            this.button_save_configure.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_save_configure, "button_save_configure");
            this.button_save_configure.ForeColor = System.Drawing.Color.DimGray;
            this.button_save_configure.Name = "button_save_configure";
            this.button_save_configure.UseVisualStyleBackColor = false;
            this.button_save_configure.Click += new System.EventHandler(this.button_save_configure_Click);
            // 
            // button_import_configure
            // 
            this.button_import_configure.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_import_configure, "button_import_configure");
            this.button_import_configure.ForeColor = System.Drawing.Color.DimGray;
            this.button_import_configure.Name = "button_import_configure";
            this.button_import_configure.UseVisualStyleBackColor = false;
            this.button_import_configure.Click += new System.EventHandler(this.button_import_configure_Click);
            // 
            // button_restore_defaults
            // 
            this.button_restore_defaults.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_restore_defaults, "button_restore_defaults");
            this.button_restore_defaults.ForeColor = System.Drawing.Color.DimGray;
            this.button_restore_defaults.Name = "button_restore_defaults";
            this.button_restore_defaults.UseVisualStyleBackColor = false;
            this.button_restore_defaults.Click += new System.EventHandler(this.button_restore_defaults_Click);
            // 
            // button_configure_param
            // 
            this.button_configure_param.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_configure_param, "button_configure_param");
            this.button_configure_param.ForeColor = System.Drawing.Color.DimGray;
            this.button_configure_param.Name = "button_configure_param";
            this.button_configure_param.UseVisualStyleBackColor = false;
            this.button_configure_param.Click += new System.EventHandler(this.button_configure_param_Click);
            // 
            // linkLabel_brivovik
            // 
            resources.ApplyResources(this.linkLabel_brivovik, "linkLabel_brivovik");
            this.linkLabel_brivovik.Name = "linkLabel_brivovik";
            this.linkLabel_brivovik.TabStop = true;
            this.linkLabel_brivovik.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_brivovik_LinkClicked);
            // 
            // comboBox_com
            // 
            this.comboBox_com.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_com, "comboBox_com");
            this.comboBox_com.Name = "comboBox_com";
            this.comboBox_com.SelectedIndexChanged += new System.EventHandler(this.comboBox_com_SelectedIndexChanged);
            // 
            // label_com
            // 
            resources.ApplyResources(this.label_com, "label_com");
            this.label_com.Name = "label_com";
            this.label_com.Click += new System.EventHandler(this.label_com_Click);
            // 
            // label_Aflag
            // 
            resources.ApplyResources(this.label_Aflag, "label_Aflag");
            this.label_Aflag.Name = "label_Aflag";
            // 
            // label_I10
            // 
            resources.ApplyResources(this.label_I10, "label_I10");
            this.label_I10.Name = "label_I10";
            // 
            // label_I9
            // 
            resources.ApplyResources(this.label_I9, "label_I9");
            this.label_I9.Name = "label_I9";
            // 
            // label_I8
            // 
            resources.ApplyResources(this.label_I8, "label_I8");
            this.label_I8.Name = "label_I8";
            // 
            // label_I7
            // 
            resources.ApplyResources(this.label_I7, "label_I7");
            this.label_I7.Name = "label_I7";
            // 
            // label_I6
            // 
            resources.ApplyResources(this.label_I6, "label_I6");
            this.label_I6.Name = "label_I6";
            // 
            // label_I5
            // 
            resources.ApplyResources(this.label_I5, "label_I5");
            this.label_I5.Name = "label_I5";
            // 
            // label_I4
            // 
            resources.ApplyResources(this.label_I4, "label_I4");
            this.label_I4.Name = "label_I4";
            // 
            // label_I3
            // 
            resources.ApplyResources(this.label_I3, "label_I3");
            this.label_I3.Name = "label_I3";
            // 
            // label_I2
            // 
            resources.ApplyResources(this.label_I2, "label_I2");
            this.label_I2.Name = "label_I2";
            // 
            // label_I1
            // 
            resources.ApplyResources(this.label_I1, "label_I1");
            this.label_I1.Name = "label_I1";
            // 
            // label_I0
            // 
            resources.ApplyResources(this.label_I0, "label_I0");
            this.label_I0.Name = "label_I0";
            // 
            // label_Vflag
            // 
            resources.ApplyResources(this.label_Vflag, "label_Vflag");
            this.label_Vflag.ForeColor = System.Drawing.Color.DimGray;
            this.label_Vflag.Name = "label_Vflag";
            // 
            // label_U10
            // 
            resources.ApplyResources(this.label_U10, "label_U10");
            this.label_U10.ForeColor = System.Drawing.Color.DimGray;
            this.label_U10.Name = "label_U10";
            // 
            // label_U9
            // 
            resources.ApplyResources(this.label_U9, "label_U9");
            this.label_U9.ForeColor = System.Drawing.Color.DimGray;
            this.label_U9.Name = "label_U9";
            // 
            // label_U8
            // 
            resources.ApplyResources(this.label_U8, "label_U8");
            this.label_U8.ForeColor = System.Drawing.Color.DimGray;
            this.label_U8.Name = "label_U8";
            // 
            // label_U7
            // 
            resources.ApplyResources(this.label_U7, "label_U7");
            this.label_U7.ForeColor = System.Drawing.Color.DimGray;
            this.label_U7.Name = "label_U7";
            // 
            // label_U6
            // 
            resources.ApplyResources(this.label_U6, "label_U6");
            this.label_U6.ForeColor = System.Drawing.Color.DimGray;
            this.label_U6.Name = "label_U6";
            // 
            // label_U5
            // 
            resources.ApplyResources(this.label_U5, "label_U5");
            this.label_U5.ForeColor = System.Drawing.Color.DimGray;
            this.label_U5.Name = "label_U5";
            // 
            // label_U4
            // 
            resources.ApplyResources(this.label_U4, "label_U4");
            this.label_U4.ForeColor = System.Drawing.Color.DimGray;
            this.label_U4.Name = "label_U4";
            // 
            // label_U3
            // 
            resources.ApplyResources(this.label_U3, "label_U3");
            this.label_U3.ForeColor = System.Drawing.Color.DimGray;
            this.label_U3.Name = "label_U3";
            // 
            // label_U2
            // 
            resources.ApplyResources(this.label_U2, "label_U2");
            this.label_U2.ForeColor = System.Drawing.Color.DimGray;
            this.label_U2.Name = "label_U2";
            // 
            // label_U1
            // 
            resources.ApplyResources(this.label_U1, "label_U1");
            this.label_U1.ForeColor = System.Drawing.Color.DimGray;
            this.label_U1.Name = "label_U1";
            // 
            // label_U0
            // 
            resources.ApplyResources(this.label_U0, "label_U0");
            this.label_U0.ForeColor = System.Drawing.Color.DimGray;
            this.label_U0.Name = "label_U0";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2_4);
            this.tabControl2.Controls.Add(this.tabPage2_2);
            this.tabControl2.Controls.Add(this.tabPage2_3);
            this.tabControl2.Controls.Add(this.tabPage2_1);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            // 
            // tabPage2_4
            // 
            this.tabPage2_4.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2_4.Controls.Add(this.panel_system_param);
            resources.ApplyResources(this.tabPage2_4, "tabPage2_4");
            this.tabPage2_4.Name = "tabPage2_4";
            this.tabPage2_4.UseVisualStyleBackColor = true;
            // 
            // panel_system_param
            // 
            this.panel_system_param.Controls.Add(this.panel_DVCC);
            this.panel_system_param.Controls.Add(this.panel_reverse);
            this.panel_system_param.Controls.Add(this.checkBox_enable_xx_compensate);
            this.panel_system_param.Controls.Add(this.checkBox_update_up_pull);
            this.panel_system_param.Controls.Add(this.checkBox_update_min_current);
            this.panel_system_param.Controls.Add(this.checkBox_update_OTP_value);
            this.panel_system_param.Controls.Add(this.checkBox_update_dimming_vol);
            this.panel_system_param.Controls.Add(this.checkBox_update_xx_compensate);
            this.panel_system_param.Controls.Add(this.comboBox_dimming_vol);
            this.panel_system_param.Controls.Add(this.label1);
            this.panel_system_param.Controls.Add(this.panel_dim_curve);
            this.panel_system_param.Controls.Add(this.panel2);
            this.panel_system_param.Controls.Add(this.textBox_min_value);
            this.panel_system_param.Controls.Add(this.checkBox_update_cut_off_settings);
            this.panel_system_param.Controls.Add(this.label_min_value);
            this.panel_system_param.Controls.Add(this.panel_on_off);
            resources.ApplyResources(this.panel_system_param, "panel_system_param");
            this.panel_system_param.Name = "panel_system_param";
            // 
            // panel_DVCC
            // 
            this.panel_DVCC.Controls.Add(this.checkBox_update_DVCC);
            this.panel_DVCC.Controls.Add(this.checkBox_enable_DVCC);
            resources.ApplyResources(this.panel_DVCC, "panel_DVCC");
            this.panel_DVCC.Name = "panel_DVCC";
            // 
            // checkBox_update_DVCC
            // 
            resources.ApplyResources(this.checkBox_update_DVCC, "checkBox_update_DVCC");
            this.checkBox_update_DVCC.Checked = true;
            this.checkBox_update_DVCC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_update_DVCC.Name = "checkBox_update_DVCC";
            this.checkBox_update_DVCC.UseVisualStyleBackColor = true;
            this.checkBox_update_DVCC.CheckedChanged += new System.EventHandler(this.checkBox_update_DVCC_CheckedChanged);
            // 
            // checkBox_enable_DVCC
            // 
            resources.ApplyResources(this.checkBox_enable_DVCC, "checkBox_enable_DVCC");
            this.checkBox_enable_DVCC.Checked = true;
            this.checkBox_enable_DVCC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_enable_DVCC.Name = "checkBox_enable_DVCC";
            this.checkBox_enable_DVCC.UseVisualStyleBackColor = true;
            // 
            // panel_reverse
            // 
            this.panel_reverse.Controls.Add(this.checkBox_enable_opposite);
            this.panel_reverse.Controls.Add(this.checkBox_enable_up_pull);
            resources.ApplyResources(this.panel_reverse, "panel_reverse");
            this.panel_reverse.Name = "panel_reverse";
            // 
            // checkBox_enable_opposite
            // 
            resources.ApplyResources(this.checkBox_enable_opposite, "checkBox_enable_opposite");
            this.checkBox_enable_opposite.Name = "checkBox_enable_opposite";
            this.checkBox_enable_opposite.UseVisualStyleBackColor = true;
            this.checkBox_enable_opposite.CheckedChanged += new System.EventHandler(this.checkBox_enable_opposite_CheckedChanged);
            // 
            // checkBox_enable_up_pull
            // 
            resources.ApplyResources(this.checkBox_enable_up_pull, "checkBox_enable_up_pull");
            this.checkBox_enable_up_pull.Checked = true;
            this.checkBox_enable_up_pull.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_enable_up_pull.Name = "checkBox_enable_up_pull";
            this.checkBox_enable_up_pull.UseVisualStyleBackColor = true;
            // 
            // checkBox_enable_xx_compensate
            // 
            resources.ApplyResources(this.checkBox_enable_xx_compensate, "checkBox_enable_xx_compensate");
            this.checkBox_enable_xx_compensate.Name = "checkBox_enable_xx_compensate";
            this.checkBox_enable_xx_compensate.UseVisualStyleBackColor = true;
            // 
            // checkBox_update_up_pull
            // 
            resources.ApplyResources(this.checkBox_update_up_pull, "checkBox_update_up_pull");
            this.checkBox_update_up_pull.Name = "checkBox_update_up_pull";
            this.checkBox_update_up_pull.UseVisualStyleBackColor = true;
            this.checkBox_update_up_pull.CheckedChanged += new System.EventHandler(this.checkBox_update_up_pull_CheckedChanged);
            // 
            // checkBox_update_min_current
            // 
            resources.ApplyResources(this.checkBox_update_min_current, "checkBox_update_min_current");
            this.checkBox_update_min_current.Name = "checkBox_update_min_current";
            this.checkBox_update_min_current.UseVisualStyleBackColor = true;
            this.checkBox_update_min_current.CheckedChanged += new System.EventHandler(this.checkBox_update_min_current_CheckedChanged);
            // 
            // checkBox_update_OTP_value
            // 
            resources.ApplyResources(this.checkBox_update_OTP_value, "checkBox_update_OTP_value");
            this.checkBox_update_OTP_value.Name = "checkBox_update_OTP_value";
            this.checkBox_update_OTP_value.UseVisualStyleBackColor = true;
            this.checkBox_update_OTP_value.CheckedChanged += new System.EventHandler(this.checkBox_update_OTP_value_CheckedChanged);
            // 
            // checkBox_update_dimming_vol
            // 
            resources.ApplyResources(this.checkBox_update_dimming_vol, "checkBox_update_dimming_vol");
            this.checkBox_update_dimming_vol.Name = "checkBox_update_dimming_vol";
            this.checkBox_update_dimming_vol.UseVisualStyleBackColor = true;
            this.checkBox_update_dimming_vol.CheckedChanged += new System.EventHandler(this.checkBox_update_dimming_vol_CheckedChanged);
            // 
            // checkBox_update_xx_compensate
            // 
            resources.ApplyResources(this.checkBox_update_xx_compensate, "checkBox_update_xx_compensate");
            this.checkBox_update_xx_compensate.Name = "checkBox_update_xx_compensate";
            this.checkBox_update_xx_compensate.UseVisualStyleBackColor = true;
            this.checkBox_update_xx_compensate.CheckedChanged += new System.EventHandler(this.checkBox_update_xx_compensate_CheckedChanged);
            // 
            // comboBox_dimming_vol
            // 
            resources.ApplyResources(this.comboBox_dimming_vol, "comboBox_dimming_vol");
            this.comboBox_dimming_vol.ForeColor = System.Drawing.Color.DimGray;
            this.comboBox_dimming_vol.FormattingEnabled = true;
            this.comboBox_dimming_vol.Items.AddRange(new object[] {
            resources.GetString("comboBox_dimming_vol.Items"),
            resources.GetString("comboBox_dimming_vol.Items1"),
            resources.GetString("comboBox_dimming_vol.Items2"),
            resources.GetString("comboBox_dimming_vol.Items3")});
            this.comboBox_dimming_vol.Name = "comboBox_dimming_vol";
            this.comboBox_dimming_vol.SelectedIndexChanged += new System.EventHandler(this.comboBox_dimming_vol_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Name = "label1";
            // 
            // panel_dim_curve
            // 
            this.panel_dim_curve.Controls.Add(this.label14);
            this.panel_dim_curve.Controls.Add(this.label_dim_curve10);
            this.panel_dim_curve.Controls.Add(this.label_dim_curve9);
            this.panel_dim_curve.Controls.Add(this.label_dim_curve8);
            this.panel_dim_curve.Controls.Add(this.label_dim_curve7);
            this.panel_dim_curve.Controls.Add(this.label_dim_curve6);
            this.panel_dim_curve.Controls.Add(this.label_dim_curve5);
            this.panel_dim_curve.Controls.Add(this.label_dim_curve4);
            this.panel_dim_curve.Controls.Add(this.label_dim_curve3);
            this.panel_dim_curve.Controls.Add(this.label_dim_curve2);
            this.panel_dim_curve.Controls.Add(this.label_dim_curve1);
            this.panel_dim_curve.Controls.Add(this.pictureBox_dim_curve);
            resources.ApplyResources(this.panel_dim_curve, "panel_dim_curve");
            this.panel_dim_curve.Name = "panel_dim_curve";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Name = "label14";
            // 
            // label_dim_curve10
            // 
            resources.ApplyResources(this.label_dim_curve10, "label_dim_curve10");
            this.label_dim_curve10.ForeColor = System.Drawing.Color.DimGray;
            this.label_dim_curve10.Name = "label_dim_curve10";
            // 
            // label_dim_curve9
            // 
            resources.ApplyResources(this.label_dim_curve9, "label_dim_curve9");
            this.label_dim_curve9.ForeColor = System.Drawing.Color.DimGray;
            this.label_dim_curve9.Name = "label_dim_curve9";
            // 
            // label_dim_curve8
            // 
            resources.ApplyResources(this.label_dim_curve8, "label_dim_curve8");
            this.label_dim_curve8.ForeColor = System.Drawing.Color.DimGray;
            this.label_dim_curve8.Name = "label_dim_curve8";
            // 
            // label_dim_curve7
            // 
            resources.ApplyResources(this.label_dim_curve7, "label_dim_curve7");
            this.label_dim_curve7.ForeColor = System.Drawing.Color.DimGray;
            this.label_dim_curve7.Name = "label_dim_curve7";
            // 
            // label_dim_curve6
            // 
            resources.ApplyResources(this.label_dim_curve6, "label_dim_curve6");
            this.label_dim_curve6.ForeColor = System.Drawing.Color.DimGray;
            this.label_dim_curve6.Name = "label_dim_curve6";
            // 
            // label_dim_curve5
            // 
            resources.ApplyResources(this.label_dim_curve5, "label_dim_curve5");
            this.label_dim_curve5.ForeColor = System.Drawing.Color.DimGray;
            this.label_dim_curve5.Name = "label_dim_curve5";
            // 
            // label_dim_curve4
            // 
            resources.ApplyResources(this.label_dim_curve4, "label_dim_curve4");
            this.label_dim_curve4.ForeColor = System.Drawing.Color.DimGray;
            this.label_dim_curve4.Name = "label_dim_curve4";
            // 
            // label_dim_curve3
            // 
            resources.ApplyResources(this.label_dim_curve3, "label_dim_curve3");
            this.label_dim_curve3.ForeColor = System.Drawing.Color.DimGray;
            this.label_dim_curve3.Name = "label_dim_curve3";
            // 
            // label_dim_curve2
            // 
            resources.ApplyResources(this.label_dim_curve2, "label_dim_curve2");
            this.label_dim_curve2.ForeColor = System.Drawing.Color.DimGray;
            this.label_dim_curve2.Name = "label_dim_curve2";
            // 
            // label_dim_curve1
            // 
            resources.ApplyResources(this.label_dim_curve1, "label_dim_curve1");
            this.label_dim_curve1.ForeColor = System.Drawing.Color.DimGray;
            this.label_dim_curve1.Name = "label_dim_curve1";
            // 
            // pictureBox_dim_curve
            // 
            this.pictureBox_dim_curve.Image = global::WindowsApplication2.Properties.Resources.Dim_curve9;
            resources.ApplyResources(this.pictureBox_dim_curve, "pictureBox_dim_curve");
            this.pictureBox_dim_curve.Name = "pictureBox_dim_curve";
            this.pictureBox_dim_curve.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBox_OTP);
            this.panel2.Controls.Add(this.label_ssd);
            this.panel2.Controls.Add(this.label_OTP);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // textBox_OTP
            // 
            this.textBox_OTP.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_OTP, "textBox_OTP");
            this.textBox_OTP.Name = "textBox_OTP";
            this.textBox_OTP.Leave += new System.EventHandler(this.textBox_OTP_Leave_2);
            // 
            // label_ssd
            // 
            resources.ApplyResources(this.label_ssd, "label_ssd");
            this.label_ssd.Name = "label_ssd";
            // 
            // label_OTP
            // 
            resources.ApplyResources(this.label_OTP, "label_OTP");
            this.label_OTP.Name = "label_OTP";
            // 
            // textBox_min_value
            // 
            this.textBox_min_value.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_min_value, "textBox_min_value");
            this.textBox_min_value.Name = "textBox_min_value";
            this.textBox_min_value.TextChanged += new System.EventHandler(this.textBox_min_value_TextChanged);
            this.textBox_min_value.Leave += new System.EventHandler(this.textBox_min_value_Leave);
            // 
            // checkBox_update_cut_off_settings
            // 
            resources.ApplyResources(this.checkBox_update_cut_off_settings, "checkBox_update_cut_off_settings");
            this.checkBox_update_cut_off_settings.Name = "checkBox_update_cut_off_settings";
            this.checkBox_update_cut_off_settings.UseVisualStyleBackColor = true;
            this.checkBox_update_cut_off_settings.CheckedChanged += new System.EventHandler(this.checkBox_update_cut_off_settings_CheckedChanged);
            // 
            // label_min_value
            // 
            resources.ApplyResources(this.label_min_value, "label_min_value");
            this.label_min_value.Name = "label_min_value";
            // 
            // panel_on_off
            // 
            this.panel_on_off.Controls.Add(this.textBox_off_value);
            this.panel_on_off.Controls.Add(this.label_baifenbgao12);
            this.panel_on_off.Controls.Add(this.checkBox_output_off_enable);
            this.panel_on_off.Controls.Add(this.label_off_value);
            this.panel_on_off.Controls.Add(this.label_on_value);
            this.panel_on_off.Controls.Add(this.label_baifenhao9);
            this.panel_on_off.Controls.Add(this.textBox_on_value);
            resources.ApplyResources(this.panel_on_off, "panel_on_off");
            this.panel_on_off.Name = "panel_on_off";
            // 
            // textBox_off_value
            // 
            this.textBox_off_value.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_off_value, "textBox_off_value");
            this.textBox_off_value.Name = "textBox_off_value";
            this.textBox_off_value.Leave += new System.EventHandler(this.textBox_off_value_Leave_1);
            // 
            // label_baifenbgao12
            // 
            resources.ApplyResources(this.label_baifenbgao12, "label_baifenbgao12");
            this.label_baifenbgao12.BackColor = System.Drawing.SystemColors.Control;
            this.label_baifenbgao12.Name = "label_baifenbgao12";
            // 
            // checkBox_output_off_enable
            // 
            resources.ApplyResources(this.checkBox_output_off_enable, "checkBox_output_off_enable");
            this.checkBox_output_off_enable.Name = "checkBox_output_off_enable";
            this.checkBox_output_off_enable.UseVisualStyleBackColor = true;
            this.checkBox_output_off_enable.CheckedChanged += new System.EventHandler(this.checkBox_output_off_enable_CheckedChanged_1);
            // 
            // label_off_value
            // 
            resources.ApplyResources(this.label_off_value, "label_off_value");
            this.label_off_value.Name = "label_off_value";
            // 
            // label_on_value
            // 
            resources.ApplyResources(this.label_on_value, "label_on_value");
            this.label_on_value.Name = "label_on_value";
            // 
            // label_baifenhao9
            // 
            resources.ApplyResources(this.label_baifenhao9, "label_baifenhao9");
            this.label_baifenhao9.BackColor = System.Drawing.SystemColors.Control;
            this.label_baifenhao9.Name = "label_baifenhao9";
            // 
            // textBox_on_value
            // 
            this.textBox_on_value.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_on_value, "textBox_on_value");
            this.textBox_on_value.Name = "textBox_on_value";
            this.textBox_on_value.Leave += new System.EventHandler(this.textBox_on_value_Leave_1);
            // 
            // tabPage2_2
            // 
            this.tabPage2_2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2_2.Controls.Add(this.checkBox_update_time_dimming);
            this.tabPage2_2.Controls.Add(this.groupBox_midnight);
            this.tabPage2_2.Controls.Add(this.groupBox_adaptPercent);
            this.tabPage2_2.Controls.Add(this.comboBox_soft_start_value);
            this.tabPage2_2.Controls.Add(this.label_soft_vesion);
            this.tabPage2_2.Controls.Add(this.button_connect);
            this.tabPage2_2.Controls.Add(this.panel1);
            this.tabPage2_2.Controls.Add(this.comboBox_boud);
            this.tabPage2_2.Controls.Add(this.label_on_off);
            this.tabPage2_2.Controls.Add(this.label_time_H);
            this.tabPage2_2.Controls.Add(this.label_time_H15);
            this.tabPage2_2.Controls.Add(this.label_time_H14);
            this.tabPage2_2.Controls.Add(this.checkBox_enable__middnight);
            this.tabPage2_2.Controls.Add(this.label_time_H13);
            this.tabPage2_2.Controls.Add(this.label_time_H12);
            this.tabPage2_2.Controls.Add(this.label_time_H11);
            this.tabPage2_2.Controls.Add(this.label_time_H10);
            this.tabPage2_2.Controls.Add(this.label_time_H9);
            this.tabPage2_2.Controls.Add(this.label_time_H8);
            this.tabPage2_2.Controls.Add(this.label_time_H7);
            this.tabPage2_2.Controls.Add(this.label_time_H6);
            this.tabPage2_2.Controls.Add(this.label_time_H5);
            this.tabPage2_2.Controls.Add(this.label_time_H4);
            this.tabPage2_2.Controls.Add(this.label_time_H3);
            this.tabPage2_2.Controls.Add(this.label_time_H2);
            this.tabPage2_2.Controls.Add(this.label_time_H1);
            this.tabPage2_2.Controls.Add(this.label_time_H0);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_10);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_0);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_1);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_2);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_3);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_4);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_5);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_6);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_7);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_8);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_9);
            this.tabPage2_2.Controls.Add(this.groupBox_traditional_timing_program);
            this.tabPage2_2.Controls.Add(this.label_baifenhao1);
            this.tabPage2_2.Controls.Add(this.button_timing_dim_defaults);
            this.tabPage2_2.Controls.Add(this.groupBox_timming_param);
            this.tabPage2_2.Controls.Add(this.label_s1);
            this.tabPage2_2.Controls.Add(this.comboBox_initial_grade);
            this.tabPage2_2.Controls.Add(this.comboBox_retention_time);
            this.tabPage2_2.Controls.Add(this.label_initial_grade);
            this.tabPage2_2.Controls.Add(this.text_connect);
            resources.ApplyResources(this.tabPage2_2, "tabPage2_2");
            this.tabPage2_2.Name = "tabPage2_2";
            this.tabPage2_2.UseVisualStyleBackColor = true;
            this.tabPage2_2.Click += new System.EventHandler(this.tabPage2_2_Click);
            this.tabPage2_2.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage2_2_Paint);
            this.tabPage2_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabPage2_2_MouseDown);
            // 
            // checkBox_update_time_dimming
            // 
            resources.ApplyResources(this.checkBox_update_time_dimming, "checkBox_update_time_dimming");
            this.checkBox_update_time_dimming.Checked = true;
            this.checkBox_update_time_dimming.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_update_time_dimming.Name = "checkBox_update_time_dimming";
            this.checkBox_update_time_dimming.UseVisualStyleBackColor = true;
            this.checkBox_update_time_dimming.CheckedChanged += new System.EventHandler(this.checkBox_update_time_dimming_CheckedChanged);
            // 
            // groupBox_midnight
            // 
            this.groupBox_midnight.Controls.Add(this.textBox_realTime);
            this.groupBox_midnight.Controls.Add(this.comboBox_MiddTime);
            this.groupBox_midnight.Controls.Add(this.comboBox_initrailTime_Minute);
            this.groupBox_midnight.Controls.Add(this.comboBox_initrailTime_Hour);
            this.groupBox_midnight.Controls.Add(this.label19);
            this.groupBox_midnight.Controls.Add(this.numericUpDown_refDay2);
            this.groupBox_midnight.Controls.Add(this.label20);
            this.groupBox_midnight.Controls.Add(this.label18);
            this.groupBox_midnight.Controls.Add(this.label21);
            this.groupBox_midnight.Controls.Add(this.label22);
            this.groupBox_midnight.Controls.Add(this.label_initrailTime);
            this.groupBox_midnight.Controls.Add(this.label_refdays);
            resources.ApplyResources(this.groupBox_midnight, "groupBox_midnight");
            this.groupBox_midnight.Name = "groupBox_midnight";
            this.groupBox_midnight.TabStop = false;
            // 
            // textBox_realTime
            // 
            resources.ApplyResources(this.textBox_realTime, "textBox_realTime");
            this.textBox_realTime.ForeColor = System.Drawing.Color.DimGray;
            this.textBox_realTime.Name = "textBox_realTime";
            this.textBox_realTime.TextChanged += new System.EventHandler(this.textBox_realTime_TextChanged);
            // 
            // comboBox_MiddTime
            // 
            this.comboBox_MiddTime.ForeColor = System.Drawing.Color.DimGray;
            this.comboBox_MiddTime.FormattingEnabled = true;
            this.comboBox_MiddTime.Items.AddRange(new object[] {
            resources.GetString("comboBox_MiddTime.Items"),
            resources.GetString("comboBox_MiddTime.Items1"),
            resources.GetString("comboBox_MiddTime.Items2"),
            resources.GetString("comboBox_MiddTime.Items3"),
            resources.GetString("comboBox_MiddTime.Items4"),
            resources.GetString("comboBox_MiddTime.Items5"),
            resources.GetString("comboBox_MiddTime.Items6"),
            resources.GetString("comboBox_MiddTime.Items7"),
            resources.GetString("comboBox_MiddTime.Items8"),
            resources.GetString("comboBox_MiddTime.Items9"),
            resources.GetString("comboBox_MiddTime.Items10"),
            resources.GetString("comboBox_MiddTime.Items11"),
            resources.GetString("comboBox_MiddTime.Items12"),
            resources.GetString("comboBox_MiddTime.Items13"),
            resources.GetString("comboBox_MiddTime.Items14"),
            resources.GetString("comboBox_MiddTime.Items15"),
            resources.GetString("comboBox_MiddTime.Items16"),
            resources.GetString("comboBox_MiddTime.Items17"),
            resources.GetString("comboBox_MiddTime.Items18"),
            resources.GetString("comboBox_MiddTime.Items19"),
            resources.GetString("comboBox_MiddTime.Items20"),
            resources.GetString("comboBox_MiddTime.Items21"),
            resources.GetString("comboBox_MiddTime.Items22"),
            resources.GetString("comboBox_MiddTime.Items23"),
            resources.GetString("comboBox_MiddTime.Items24")});
            resources.ApplyResources(this.comboBox_MiddTime, "comboBox_MiddTime");
            this.comboBox_MiddTime.Name = "comboBox_MiddTime";
            this.comboBox_MiddTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_MiddTime_SelectedIndexChanged);
            // 
            // comboBox_initrailTime_Minute
            // 
            this.comboBox_initrailTime_Minute.ForeColor = System.Drawing.Color.DimGray;
            this.comboBox_initrailTime_Minute.FormattingEnabled = true;
            this.comboBox_initrailTime_Minute.Items.AddRange(new object[] {
            resources.GetString("comboBox_initrailTime_Minute.Items"),
            resources.GetString("comboBox_initrailTime_Minute.Items1"),
            resources.GetString("comboBox_initrailTime_Minute.Items2"),
            resources.GetString("comboBox_initrailTime_Minute.Items3"),
            resources.GetString("comboBox_initrailTime_Minute.Items4"),
            resources.GetString("comboBox_initrailTime_Minute.Items5"),
            resources.GetString("comboBox_initrailTime_Minute.Items6"),
            resources.GetString("comboBox_initrailTime_Minute.Items7"),
            resources.GetString("comboBox_initrailTime_Minute.Items8"),
            resources.GetString("comboBox_initrailTime_Minute.Items9"),
            resources.GetString("comboBox_initrailTime_Minute.Items10"),
            resources.GetString("comboBox_initrailTime_Minute.Items11")});
            resources.ApplyResources(this.comboBox_initrailTime_Minute, "comboBox_initrailTime_Minute");
            this.comboBox_initrailTime_Minute.Name = "comboBox_initrailTime_Minute";
            this.comboBox_initrailTime_Minute.SelectedIndexChanged += new System.EventHandler(this.comboBox_initrailTime_Minute_SelectedIndexChanged);
            // 
            // comboBox_initrailTime_Hour
            // 
            this.comboBox_initrailTime_Hour.ForeColor = System.Drawing.Color.DimGray;
            this.comboBox_initrailTime_Hour.FormattingEnabled = true;
            this.comboBox_initrailTime_Hour.Items.AddRange(new object[] {
            resources.GetString("comboBox_initrailTime_Hour.Items"),
            resources.GetString("comboBox_initrailTime_Hour.Items1"),
            resources.GetString("comboBox_initrailTime_Hour.Items2"),
            resources.GetString("comboBox_initrailTime_Hour.Items3"),
            resources.GetString("comboBox_initrailTime_Hour.Items4"),
            resources.GetString("comboBox_initrailTime_Hour.Items5"),
            resources.GetString("comboBox_initrailTime_Hour.Items6"),
            resources.GetString("comboBox_initrailTime_Hour.Items7"),
            resources.GetString("comboBox_initrailTime_Hour.Items8"),
            resources.GetString("comboBox_initrailTime_Hour.Items9"),
            resources.GetString("comboBox_initrailTime_Hour.Items10")});
            resources.ApplyResources(this.comboBox_initrailTime_Hour, "comboBox_initrailTime_Hour");
            this.comboBox_initrailTime_Hour.Name = "comboBox_initrailTime_Hour";
            this.comboBox_initrailTime_Hour.SelectedIndexChanged += new System.EventHandler(this.comboBox_initrailTime_Hour_SelectedIndexChanged);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // numericUpDown_refDay2
            // 
            this.numericUpDown_refDay2.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_refDay2, "numericUpDown_refDay2");
            this.numericUpDown_refDay2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_refDay2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_refDay2.Name = "numericUpDown_refDay2";
            this.numericUpDown_refDay2.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label_initrailTime
            // 
            resources.ApplyResources(this.label_initrailTime, "label_initrailTime");
            this.label_initrailTime.Name = "label_initrailTime";
            // 
            // label_refdays
            // 
            resources.ApplyResources(this.label_refdays, "label_refdays");
            this.label_refdays.Name = "label_refdays";
            // 
            // groupBox_adaptPercent
            // 
            this.groupBox_adaptPercent.Controls.Add(this.numericUpDown1_adaptRefDay);
            this.groupBox_adaptPercent.Controls.Add(this.label17);
            this.groupBox_adaptPercent.Controls.Add(this.label16);
            resources.ApplyResources(this.groupBox_adaptPercent, "groupBox_adaptPercent");
            this.groupBox_adaptPercent.Name = "groupBox_adaptPercent";
            this.groupBox_adaptPercent.TabStop = false;
            // 
            // numericUpDown1_adaptRefDay
            // 
            this.numericUpDown1_adaptRefDay.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown1_adaptRefDay, "numericUpDown1_adaptRefDay");
            this.numericUpDown1_adaptRefDay.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown1_adaptRefDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1_adaptRefDay.Name = "numericUpDown1_adaptRefDay";
            this.numericUpDown1_adaptRefDay.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // comboBox_soft_start_value
            // 
            resources.ApplyResources(this.comboBox_soft_start_value, "comboBox_soft_start_value");
            this.comboBox_soft_start_value.FormattingEnabled = true;
            this.comboBox_soft_start_value.Items.AddRange(new object[] {
            resources.GetString("comboBox_soft_start_value.Items"),
            resources.GetString("comboBox_soft_start_value.Items1"),
            resources.GetString("comboBox_soft_start_value.Items2"),
            resources.GetString("comboBox_soft_start_value.Items3"),
            resources.GetString("comboBox_soft_start_value.Items4")});
            this.comboBox_soft_start_value.Name = "comboBox_soft_start_value";
            // 
            // label_soft_vesion
            // 
            resources.ApplyResources(this.label_soft_vesion, "label_soft_vesion");
            this.label_soft_vesion.Name = "label_soft_vesion";
            // 
            // button_connect
            // 
            this.button_connect.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_connect, "button_connect");
            this.button_connect.Name = "button_connect";
            this.button_connect.UseVisualStyleBackColor = false;
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click_1);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.label_S);
            this.panel1.Controls.Add(this.checkBox_soft_start);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label_S
            // 
            resources.ApplyResources(this.label_S, "label_S");
            this.label_S.Name = "label_S";
            // 
            // checkBox_soft_start
            // 
            resources.ApplyResources(this.checkBox_soft_start, "checkBox_soft_start");
            this.checkBox_soft_start.Name = "checkBox_soft_start";
            this.checkBox_soft_start.UseVisualStyleBackColor = true;
            // 
            // comboBox_boud
            // 
            this.comboBox_boud.FormattingEnabled = true;
            this.comboBox_boud.Items.AddRange(new object[] {
            resources.GetString("comboBox_boud.Items"),
            resources.GetString("comboBox_boud.Items1"),
            resources.GetString("comboBox_boud.Items2"),
            resources.GetString("comboBox_boud.Items3"),
            resources.GetString("comboBox_boud.Items4"),
            resources.GetString("comboBox_boud.Items5"),
            resources.GetString("comboBox_boud.Items6")});
            resources.ApplyResources(this.comboBox_boud, "comboBox_boud");
            this.comboBox_boud.Name = "comboBox_boud";
            this.comboBox_boud.SelectedIndexChanged += new System.EventHandler(this.comboBox_boud_SelectedIndexChanged);
            // 
            // label_on_off
            // 
            resources.ApplyResources(this.label_on_off, "label_on_off");
            this.label_on_off.Name = "label_on_off";
            // 
            // label_time_H
            // 
            resources.ApplyResources(this.label_time_H, "label_time_H");
            this.label_time_H.Name = "label_time_H";
            // 
            // label_time_H15
            // 
            resources.ApplyResources(this.label_time_H15, "label_time_H15");
            this.label_time_H15.Name = "label_time_H15";
            // 
            // label_time_H14
            // 
            resources.ApplyResources(this.label_time_H14, "label_time_H14");
            this.label_time_H14.Name = "label_time_H14";
            // 
            // checkBox_enable__middnight
            // 
            resources.ApplyResources(this.checkBox_enable__middnight, "checkBox_enable__middnight");
            this.checkBox_enable__middnight.Name = "checkBox_enable__middnight";
            this.checkBox_enable__middnight.UseVisualStyleBackColor = true;
            this.checkBox_enable__middnight.CheckedChanged += new System.EventHandler(this.checkBox_enable__middnight_CheckedChanged);
            // 
            // label_time_H13
            // 
            resources.ApplyResources(this.label_time_H13, "label_time_H13");
            this.label_time_H13.Name = "label_time_H13";
            // 
            // label_time_H12
            // 
            resources.ApplyResources(this.label_time_H12, "label_time_H12");
            this.label_time_H12.Name = "label_time_H12";
            // 
            // label_time_H11
            // 
            resources.ApplyResources(this.label_time_H11, "label_time_H11");
            this.label_time_H11.Name = "label_time_H11";
            // 
            // label_time_H10
            // 
            resources.ApplyResources(this.label_time_H10, "label_time_H10");
            this.label_time_H10.Name = "label_time_H10";
            // 
            // label_time_H9
            // 
            resources.ApplyResources(this.label_time_H9, "label_time_H9");
            this.label_time_H9.Name = "label_time_H9";
            // 
            // label_time_H8
            // 
            resources.ApplyResources(this.label_time_H8, "label_time_H8");
            this.label_time_H8.Name = "label_time_H8";
            // 
            // label_time_H7
            // 
            resources.ApplyResources(this.label_time_H7, "label_time_H7");
            this.label_time_H7.Name = "label_time_H7";
            // 
            // label_time_H6
            // 
            resources.ApplyResources(this.label_time_H6, "label_time_H6");
            this.label_time_H6.Name = "label_time_H6";
            // 
            // label_time_H5
            // 
            resources.ApplyResources(this.label_time_H5, "label_time_H5");
            this.label_time_H5.Name = "label_time_H5";
            // 
            // label_time_H4
            // 
            resources.ApplyResources(this.label_time_H4, "label_time_H4");
            this.label_time_H4.Name = "label_time_H4";
            // 
            // label_time_H3
            // 
            resources.ApplyResources(this.label_time_H3, "label_time_H3");
            this.label_time_H3.Name = "label_time_H3";
            // 
            // label_time_H2
            // 
            resources.ApplyResources(this.label_time_H2, "label_time_H2");
            this.label_time_H2.Name = "label_time_H2";
            // 
            // label_time_H1
            // 
            resources.ApplyResources(this.label_time_H1, "label_time_H1");
            this.label_time_H1.Name = "label_time_H1";
            // 
            // label_time_H0
            // 
            resources.ApplyResources(this.label_time_H0, "label_time_H0");
            this.label_time_H0.Name = "label_time_H0";
            // 
            // label_time_graphic_10
            // 
            resources.ApplyResources(this.label_time_graphic_10, "label_time_graphic_10");
            this.label_time_graphic_10.Name = "label_time_graphic_10";
            // 
            // label_time_graphic_0
            // 
            resources.ApplyResources(this.label_time_graphic_0, "label_time_graphic_0");
            this.label_time_graphic_0.Name = "label_time_graphic_0";
            // 
            // label_time_graphic_1
            // 
            resources.ApplyResources(this.label_time_graphic_1, "label_time_graphic_1");
            this.label_time_graphic_1.Name = "label_time_graphic_1";
            // 
            // label_time_graphic_2
            // 
            resources.ApplyResources(this.label_time_graphic_2, "label_time_graphic_2");
            this.label_time_graphic_2.Name = "label_time_graphic_2";
            // 
            // label_time_graphic_3
            // 
            resources.ApplyResources(this.label_time_graphic_3, "label_time_graphic_3");
            this.label_time_graphic_3.Name = "label_time_graphic_3";
            // 
            // label_time_graphic_4
            // 
            resources.ApplyResources(this.label_time_graphic_4, "label_time_graphic_4");
            this.label_time_graphic_4.Name = "label_time_graphic_4";
            // 
            // label_time_graphic_5
            // 
            resources.ApplyResources(this.label_time_graphic_5, "label_time_graphic_5");
            this.label_time_graphic_5.Name = "label_time_graphic_5";
            // 
            // label_time_graphic_6
            // 
            resources.ApplyResources(this.label_time_graphic_6, "label_time_graphic_6");
            this.label_time_graphic_6.Name = "label_time_graphic_6";
            // 
            // label_time_graphic_7
            // 
            resources.ApplyResources(this.label_time_graphic_7, "label_time_graphic_7");
            this.label_time_graphic_7.Name = "label_time_graphic_7";
            // 
            // label_time_graphic_8
            // 
            resources.ApplyResources(this.label_time_graphic_8, "label_time_graphic_8");
            this.label_time_graphic_8.Name = "label_time_graphic_8";
            // 
            // label_time_graphic_9
            // 
            resources.ApplyResources(this.label_time_graphic_9, "label_time_graphic_9");
            this.label_time_graphic_9.Name = "label_time_graphic_9";
            // 
            // groupBox_traditional_timing_program
            // 
            this.groupBox_traditional_timing_program.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_traditional_timing_program.Controls.Add(this.label_baifenhao0);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_P0);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_second);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_S0);
            this.groupBox_traditional_timing_program.Controls.Add(this.checkBox_time_ctr0);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_num0);
            this.groupBox_traditional_timing_program.Controls.Add(this.label1_power);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_baifenhao8);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_P7);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_baifenhao7);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_P6);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_baifenhao6);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_P5);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_baifenhao5);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_P4);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_baifenhao4);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_P3);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_baifenhao3);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_P2);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_num7);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_num6);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_num5);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_num4);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_num3);
            this.groupBox_traditional_timing_program.Controls.Add(this.checkBox_time_ctr7);
            this.groupBox_traditional_timing_program.Controls.Add(this.checkBox_time_ctr6);
            this.groupBox_traditional_timing_program.Controls.Add(this.checkBox_time_ctr5);
            this.groupBox_traditional_timing_program.Controls.Add(this.checkBox_time_ctr4);
            this.groupBox_traditional_timing_program.Controls.Add(this.checkBox_time_ctr3);
            this.groupBox_traditional_timing_program.Controls.Add(this.checkBox_time_ctr2);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_num2);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_baifenhao2);
            this.groupBox_traditional_timing_program.Controls.Add(this.checkBox_time_ctr1);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_P1);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_num1);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_M7);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_M6);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_M5);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_M4);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_M3);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_M2);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_H7);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_H6);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_H5);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_H4);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_H3);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_minute);
            this.groupBox_traditional_timing_program.Controls.Add(this.label_hour);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_H2);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_M1);
            this.groupBox_traditional_timing_program.Controls.Add(this.numericUpDown_time_ctr_H1);
            resources.ApplyResources(this.groupBox_traditional_timing_program, "groupBox_traditional_timing_program");
            this.groupBox_traditional_timing_program.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox_traditional_timing_program.Name = "groupBox_traditional_timing_program";
            this.groupBox_traditional_timing_program.TabStop = false;
            // 
            // label_baifenhao0
            // 
            resources.ApplyResources(this.label_baifenhao0, "label_baifenhao0");
            this.label_baifenhao0.Name = "label_baifenhao0";
            // 
            // numericUpDown_time_ctr_P0
            // 
            this.numericUpDown_time_ctr_P0.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_P0, "numericUpDown_time_ctr_P0");
            this.numericUpDown_time_ctr_P0.Name = "numericUpDown_time_ctr_P0";
            this.numericUpDown_time_ctr_P0.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_P0.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_P0_ValueChanged);
            // 
            // label_second
            // 
            resources.ApplyResources(this.label_second, "label_second");
            this.label_second.Name = "label_second";
            // 
            // numericUpDown_time_ctr_S0
            // 
            this.numericUpDown_time_ctr_S0.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_S0, "numericUpDown_time_ctr_S0");
            this.numericUpDown_time_ctr_S0.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_S0.Name = "numericUpDown_time_ctr_S0";
            this.numericUpDown_time_ctr_S0.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_S0_ValueChanged);
            // 
            // checkBox_time_ctr0
            // 
            resources.ApplyResources(this.checkBox_time_ctr0, "checkBox_time_ctr0");
            this.checkBox_time_ctr0.Name = "checkBox_time_ctr0";
            this.checkBox_time_ctr0.UseVisualStyleBackColor = true;
            this.checkBox_time_ctr0.CheckedChanged += new System.EventHandler(this.checkBox_time_ctr0_CheckedChanged);
            // 
            // label_num0
            // 
            resources.ApplyResources(this.label_num0, "label_num0");
            this.label_num0.Name = "label_num0";
            // 
            // label1_power
            // 
            resources.ApplyResources(this.label1_power, "label1_power");
            this.label1_power.Name = "label1_power";
            // 
            // label_baifenhao8
            // 
            resources.ApplyResources(this.label_baifenhao8, "label_baifenhao8");
            this.label_baifenhao8.Name = "label_baifenhao8";
            // 
            // numericUpDown_time_ctr_P7
            // 
            this.numericUpDown_time_ctr_P7.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_P7, "numericUpDown_time_ctr_P7");
            this.numericUpDown_time_ctr_P7.Name = "numericUpDown_time_ctr_P7";
            this.numericUpDown_time_ctr_P7.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_P7_ValueChanged);
            // 
            // label_baifenhao7
            // 
            resources.ApplyResources(this.label_baifenhao7, "label_baifenhao7");
            this.label_baifenhao7.Name = "label_baifenhao7";
            // 
            // numericUpDown_time_ctr_P6
            // 
            this.numericUpDown_time_ctr_P6.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_P6, "numericUpDown_time_ctr_P6");
            this.numericUpDown_time_ctr_P6.Name = "numericUpDown_time_ctr_P6";
            this.numericUpDown_time_ctr_P6.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_P6_ValueChanged);
            // 
            // label_baifenhao6
            // 
            resources.ApplyResources(this.label_baifenhao6, "label_baifenhao6");
            this.label_baifenhao6.Name = "label_baifenhao6";
            // 
            // numericUpDown_time_ctr_P5
            // 
            this.numericUpDown_time_ctr_P5.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_P5, "numericUpDown_time_ctr_P5");
            this.numericUpDown_time_ctr_P5.Name = "numericUpDown_time_ctr_P5";
            this.numericUpDown_time_ctr_P5.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_P5_ValueChanged);
            // 
            // label_baifenhao5
            // 
            resources.ApplyResources(this.label_baifenhao5, "label_baifenhao5");
            this.label_baifenhao5.Name = "label_baifenhao5";
            // 
            // numericUpDown_time_ctr_P4
            // 
            this.numericUpDown_time_ctr_P4.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_P4, "numericUpDown_time_ctr_P4");
            this.numericUpDown_time_ctr_P4.Name = "numericUpDown_time_ctr_P4";
            this.numericUpDown_time_ctr_P4.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_P4_ValueChanged);
            // 
            // label_baifenhao4
            // 
            resources.ApplyResources(this.label_baifenhao4, "label_baifenhao4");
            this.label_baifenhao4.Name = "label_baifenhao4";
            // 
            // numericUpDown_time_ctr_P3
            // 
            this.numericUpDown_time_ctr_P3.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_P3, "numericUpDown_time_ctr_P3");
            this.numericUpDown_time_ctr_P3.Name = "numericUpDown_time_ctr_P3";
            this.numericUpDown_time_ctr_P3.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_P3.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_P3_ValueChanged);
            // 
            // label_baifenhao3
            // 
            resources.ApplyResources(this.label_baifenhao3, "label_baifenhao3");
            this.label_baifenhao3.Name = "label_baifenhao3";
            // 
            // numericUpDown_time_ctr_P2
            // 
            this.numericUpDown_time_ctr_P2.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_P2, "numericUpDown_time_ctr_P2");
            this.numericUpDown_time_ctr_P2.Name = "numericUpDown_time_ctr_P2";
            this.numericUpDown_time_ctr_P2.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_P2.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_P2_ValueChanged);
            // 
            // label_num7
            // 
            resources.ApplyResources(this.label_num7, "label_num7");
            this.label_num7.Name = "label_num7";
            // 
            // label_num6
            // 
            resources.ApplyResources(this.label_num6, "label_num6");
            this.label_num6.Name = "label_num6";
            // 
            // label_num5
            // 
            resources.ApplyResources(this.label_num5, "label_num5");
            this.label_num5.Name = "label_num5";
            // 
            // label_num4
            // 
            resources.ApplyResources(this.label_num4, "label_num4");
            this.label_num4.Name = "label_num4";
            // 
            // label_num3
            // 
            resources.ApplyResources(this.label_num3, "label_num3");
            this.label_num3.Name = "label_num3";
            // 
            // checkBox_time_ctr7
            // 
            resources.ApplyResources(this.checkBox_time_ctr7, "checkBox_time_ctr7");
            this.checkBox_time_ctr7.Name = "checkBox_time_ctr7";
            this.checkBox_time_ctr7.UseVisualStyleBackColor = true;
            this.checkBox_time_ctr7.CheckedChanged += new System.EventHandler(this.checkBox_time_ctr7_CheckedChanged);
            // 
            // checkBox_time_ctr6
            // 
            resources.ApplyResources(this.checkBox_time_ctr6, "checkBox_time_ctr6");
            this.checkBox_time_ctr6.Name = "checkBox_time_ctr6";
            this.checkBox_time_ctr6.UseVisualStyleBackColor = true;
            this.checkBox_time_ctr6.CheckedChanged += new System.EventHandler(this.checkBox_time_ctr6_CheckedChanged);
            // 
            // checkBox_time_ctr5
            // 
            resources.ApplyResources(this.checkBox_time_ctr5, "checkBox_time_ctr5");
            this.checkBox_time_ctr5.Name = "checkBox_time_ctr5";
            this.checkBox_time_ctr5.UseVisualStyleBackColor = true;
            this.checkBox_time_ctr5.CheckedChanged += new System.EventHandler(this.checkBox_time_ctr5_CheckedChanged);
            // 
            // checkBox_time_ctr4
            // 
            resources.ApplyResources(this.checkBox_time_ctr4, "checkBox_time_ctr4");
            this.checkBox_time_ctr4.Name = "checkBox_time_ctr4";
            this.checkBox_time_ctr4.UseVisualStyleBackColor = true;
            this.checkBox_time_ctr4.CheckedChanged += new System.EventHandler(this.checkBox_time_ctr4_CheckedChanged);
            // 
            // checkBox_time_ctr3
            // 
            resources.ApplyResources(this.checkBox_time_ctr3, "checkBox_time_ctr3");
            this.checkBox_time_ctr3.Checked = true;
            this.checkBox_time_ctr3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_time_ctr3.Name = "checkBox_time_ctr3";
            this.checkBox_time_ctr3.UseVisualStyleBackColor = true;
            this.checkBox_time_ctr3.CheckedChanged += new System.EventHandler(this.checkBox_time_ctr3_CheckedChanged);
            // 
            // checkBox_time_ctr2
            // 
            resources.ApplyResources(this.checkBox_time_ctr2, "checkBox_time_ctr2");
            this.checkBox_time_ctr2.Checked = true;
            this.checkBox_time_ctr2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_time_ctr2.Name = "checkBox_time_ctr2";
            this.checkBox_time_ctr2.UseVisualStyleBackColor = true;
            this.checkBox_time_ctr2.CheckedChanged += new System.EventHandler(this.checkBox_time_ctr2_CheckedChanged);
            // 
            // label_num2
            // 
            resources.ApplyResources(this.label_num2, "label_num2");
            this.label_num2.Name = "label_num2";
            // 
            // label_baifenhao2
            // 
            resources.ApplyResources(this.label_baifenhao2, "label_baifenhao2");
            this.label_baifenhao2.Name = "label_baifenhao2";
            // 
            // checkBox_time_ctr1
            // 
            resources.ApplyResources(this.checkBox_time_ctr1, "checkBox_time_ctr1");
            this.checkBox_time_ctr1.Checked = true;
            this.checkBox_time_ctr1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_time_ctr1.Name = "checkBox_time_ctr1";
            this.checkBox_time_ctr1.UseVisualStyleBackColor = true;
            this.checkBox_time_ctr1.CheckedChanged += new System.EventHandler(this.checkBox_time_ctr1_CheckedChanged);
            // 
            // numericUpDown_time_ctr_P1
            // 
            this.numericUpDown_time_ctr_P1.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_P1, "numericUpDown_time_ctr_P1");
            this.numericUpDown_time_ctr_P1.Name = "numericUpDown_time_ctr_P1";
            this.numericUpDown_time_ctr_P1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_P1.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_P1_ValueChanged);
            // 
            // label_num1
            // 
            resources.ApplyResources(this.label_num1, "label_num1");
            this.label_num1.Name = "label_num1";
            // 
            // numericUpDown_time_ctr_M7
            // 
            this.numericUpDown_time_ctr_M7.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_M7, "numericUpDown_time_ctr_M7");
            this.numericUpDown_time_ctr_M7.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M7.Name = "numericUpDown_time_ctr_M7";
            this.numericUpDown_time_ctr_M7.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_M7_ValueChanged);
            // 
            // numericUpDown_time_ctr_M6
            // 
            this.numericUpDown_time_ctr_M6.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_M6, "numericUpDown_time_ctr_M6");
            this.numericUpDown_time_ctr_M6.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M6.Name = "numericUpDown_time_ctr_M6";
            this.numericUpDown_time_ctr_M6.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_M6_ValueChanged);
            // 
            // numericUpDown_time_ctr_M5
            // 
            this.numericUpDown_time_ctr_M5.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_M5, "numericUpDown_time_ctr_M5");
            this.numericUpDown_time_ctr_M5.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M5.Name = "numericUpDown_time_ctr_M5";
            this.numericUpDown_time_ctr_M5.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_M5_ValueChanged);
            // 
            // numericUpDown_time_ctr_M4
            // 
            this.numericUpDown_time_ctr_M4.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_M4, "numericUpDown_time_ctr_M4");
            this.numericUpDown_time_ctr_M4.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M4.Name = "numericUpDown_time_ctr_M4";
            this.numericUpDown_time_ctr_M4.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_M4_ValueChanged);
            // 
            // numericUpDown_time_ctr_M3
            // 
            this.numericUpDown_time_ctr_M3.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_M3, "numericUpDown_time_ctr_M3");
            this.numericUpDown_time_ctr_M3.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M3.Name = "numericUpDown_time_ctr_M3";
            this.numericUpDown_time_ctr_M3.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_M3_ValueChanged);
            // 
            // numericUpDown_time_ctr_M2
            // 
            this.numericUpDown_time_ctr_M2.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_M2, "numericUpDown_time_ctr_M2");
            this.numericUpDown_time_ctr_M2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M2.Name = "numericUpDown_time_ctr_M2";
            this.numericUpDown_time_ctr_M2.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_M2_ValueChanged);
            // 
            // numericUpDown_time_ctr_H7
            // 
            this.numericUpDown_time_ctr_H7.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_H7, "numericUpDown_time_ctr_H7");
            this.numericUpDown_time_ctr_H7.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H7.Name = "numericUpDown_time_ctr_H7";
            this.numericUpDown_time_ctr_H7.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_H7_ValueChanged);
            // 
            // numericUpDown_time_ctr_H6
            // 
            this.numericUpDown_time_ctr_H6.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_H6, "numericUpDown_time_ctr_H6");
            this.numericUpDown_time_ctr_H6.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H6.Name = "numericUpDown_time_ctr_H6";
            this.numericUpDown_time_ctr_H6.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_H6_ValueChanged);
            // 
            // numericUpDown_time_ctr_H5
            // 
            this.numericUpDown_time_ctr_H5.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_H5, "numericUpDown_time_ctr_H5");
            this.numericUpDown_time_ctr_H5.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H5.Name = "numericUpDown_time_ctr_H5";
            this.numericUpDown_time_ctr_H5.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_H5_ValueChanged);
            // 
            // numericUpDown_time_ctr_H4
            // 
            this.numericUpDown_time_ctr_H4.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_H4, "numericUpDown_time_ctr_H4");
            this.numericUpDown_time_ctr_H4.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H4.Name = "numericUpDown_time_ctr_H4";
            this.numericUpDown_time_ctr_H4.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_H4_ValueChanged);
            // 
            // numericUpDown_time_ctr_H3
            // 
            this.numericUpDown_time_ctr_H3.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_H3, "numericUpDown_time_ctr_H3");
            this.numericUpDown_time_ctr_H3.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H3.Name = "numericUpDown_time_ctr_H3";
            this.numericUpDown_time_ctr_H3.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H3.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_H3_ValueChanged);
            // 
            // label_minute
            // 
            resources.ApplyResources(this.label_minute, "label_minute");
            this.label_minute.Name = "label_minute";
            // 
            // label_hour
            // 
            resources.ApplyResources(this.label_hour, "label_hour");
            this.label_hour.Name = "label_hour";
            // 
            // numericUpDown_time_ctr_H2
            // 
            this.numericUpDown_time_ctr_H2.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_H2, "numericUpDown_time_ctr_H2");
            this.numericUpDown_time_ctr_H2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H2.Name = "numericUpDown_time_ctr_H2";
            this.numericUpDown_time_ctr_H2.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H2.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_H2_ValueChanged);
            // 
            // numericUpDown_time_ctr_M1
            // 
            this.numericUpDown_time_ctr_M1.ForeColor = System.Drawing.Color.DimGray;
            this.numericUpDown_time_ctr_M1.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown_time_ctr_M1, "numericUpDown_time_ctr_M1");
            this.numericUpDown_time_ctr_M1.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M1.Name = "numericUpDown_time_ctr_M1";
            this.numericUpDown_time_ctr_M1.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_M1_ValueChanged);
            this.numericUpDown_time_ctr_M1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_time_ctr_M1_KeyDown);
            // 
            // numericUpDown_time_ctr_H1
            // 
            this.numericUpDown_time_ctr_H1.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.numericUpDown_time_ctr_H1, "numericUpDown_time_ctr_H1");
            this.numericUpDown_time_ctr_H1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H1.Name = "numericUpDown_time_ctr_H1";
            this.numericUpDown_time_ctr_H1.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H1.ValueChanged += new System.EventHandler(this.numericUpDown_time_ctr_H1_ValueChanged);
            // 
            // label_baifenhao1
            // 
            resources.ApplyResources(this.label_baifenhao1, "label_baifenhao1");
            this.label_baifenhao1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label_baifenhao1.Name = "label_baifenhao1";
            // 
            // button_timing_dim_defaults
            // 
            this.button_timing_dim_defaults.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button_timing_dim_defaults, "button_timing_dim_defaults");
            this.button_timing_dim_defaults.Name = "button_timing_dim_defaults";
            this.button_timing_dim_defaults.UseVisualStyleBackColor = false;
            this.button_timing_dim_defaults.Click += new System.EventHandler(this.button_timing_dim_defaults_Click);
            // 
            // groupBox_timming_param
            // 
            this.groupBox_timming_param.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_timming_param.Controls.Add(this.label7);
            this.groupBox_timming_param.Controls.Add(this.label_D);
            this.groupBox_timming_param.Controls.Add(this.label6);
            this.groupBox_timming_param.Controls.Add(this.numericUpDown_Reference_days);
            this.groupBox_timming_param.Controls.Add(this.label_Reference_days);
            this.groupBox_timming_param.Controls.Add(this.label_H);
            this.groupBox_timming_param.Controls.Add(this.numericUpDown_defualt_H);
            this.groupBox_timming_param.Controls.Add(this.label_defualt_total_length);
            this.groupBox_timming_param.Controls.Add(this.checkBox_Enable_Adaptive_duration);
            this.groupBox_timming_param.Controls.Add(this.label_ms);
            this.groupBox_timming_param.Controls.Add(this.checkBox_compatible_signal_dimming);
            this.groupBox_timming_param.Controls.Add(this.comboBox_gradual_change);
            this.groupBox_timming_param.Controls.Add(this.label_gradual_change);
            this.groupBox_timming_param.Controls.Add(this.checkBox_circulate);
            resources.ApplyResources(this.groupBox_timming_param, "groupBox_timming_param");
            this.groupBox_timming_param.Name = "groupBox_timming_param";
            this.groupBox_timming_param.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label_D
            // 
            resources.ApplyResources(this.label_D, "label_D");
            this.label_D.Name = "label_D";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // numericUpDown_Reference_days
            // 
            resources.ApplyResources(this.numericUpDown_Reference_days, "numericUpDown_Reference_days");
            this.numericUpDown_Reference_days.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_Reference_days.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Reference_days.Name = "numericUpDown_Reference_days";
            this.numericUpDown_Reference_days.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label_Reference_days
            // 
            resources.ApplyResources(this.label_Reference_days, "label_Reference_days");
            this.label_Reference_days.Name = "label_Reference_days";
            // 
            // label_H
            // 
            resources.ApplyResources(this.label_H, "label_H");
            this.label_H.Name = "label_H";
            // 
            // numericUpDown_defualt_H
            // 
            resources.ApplyResources(this.numericUpDown_defualt_H, "numericUpDown_defualt_H");
            this.numericUpDown_defualt_H.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDown_defualt_H.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_defualt_H.Name = "numericUpDown_defualt_H";
            this.numericUpDown_defualt_H.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // label_defualt_total_length
            // 
            resources.ApplyResources(this.label_defualt_total_length, "label_defualt_total_length");
            this.label_defualt_total_length.Name = "label_defualt_total_length";
            // 
            // checkBox_Enable_Adaptive_duration
            // 
            resources.ApplyResources(this.checkBox_Enable_Adaptive_duration, "checkBox_Enable_Adaptive_duration");
            this.checkBox_Enable_Adaptive_duration.Name = "checkBox_Enable_Adaptive_duration";
            this.checkBox_Enable_Adaptive_duration.UseVisualStyleBackColor = true;
            this.checkBox_Enable_Adaptive_duration.CheckedChanged += new System.EventHandler(this.checkBox_Enable_Adaptive_duration_CheckedChanged);
            // 
            // label_ms
            // 
            resources.ApplyResources(this.label_ms, "label_ms");
            this.label_ms.Name = "label_ms";
            // 
            // checkBox_compatible_signal_dimming
            // 
            resources.ApplyResources(this.checkBox_compatible_signal_dimming, "checkBox_compatible_signal_dimming");
            this.checkBox_compatible_signal_dimming.Name = "checkBox_compatible_signal_dimming";
            this.checkBox_compatible_signal_dimming.UseVisualStyleBackColor = true;
            this.checkBox_compatible_signal_dimming.CheckedChanged += new System.EventHandler(this.checkBox_compatible_signal_dimming_CheckedChanged);
            // 
            // comboBox_gradual_change
            // 
            this.comboBox_gradual_change.FormattingEnabled = true;
            this.comboBox_gradual_change.Items.AddRange(new object[] {
            resources.GetString("comboBox_gradual_change.Items"),
            resources.GetString("comboBox_gradual_change.Items1"),
            resources.GetString("comboBox_gradual_change.Items2"),
            resources.GetString("comboBox_gradual_change.Items3"),
            resources.GetString("comboBox_gradual_change.Items4"),
            resources.GetString("comboBox_gradual_change.Items5"),
            resources.GetString("comboBox_gradual_change.Items6")});
            resources.ApplyResources(this.comboBox_gradual_change, "comboBox_gradual_change");
            this.comboBox_gradual_change.Name = "comboBox_gradual_change";
            // 
            // label_gradual_change
            // 
            resources.ApplyResources(this.label_gradual_change, "label_gradual_change");
            this.label_gradual_change.Name = "label_gradual_change";
            // 
            // checkBox_circulate
            // 
            resources.ApplyResources(this.checkBox_circulate, "checkBox_circulate");
            this.checkBox_circulate.Name = "checkBox_circulate";
            this.checkBox_circulate.UseVisualStyleBackColor = true;
            this.checkBox_circulate.CheckedChanged += new System.EventHandler(this.checkBox_circulate_CheckedChanged);
            // 
            // label_s1
            // 
            resources.ApplyResources(this.label_s1, "label_s1");
            this.label_s1.Name = "label_s1";
            // 
            // comboBox_initial_grade
            // 
            this.comboBox_initial_grade.FormattingEnabled = true;
            this.comboBox_initial_grade.Items.AddRange(new object[] {
            resources.GetString("comboBox_initial_grade.Items"),
            resources.GetString("comboBox_initial_grade.Items1"),
            resources.GetString("comboBox_initial_grade.Items2"),
            resources.GetString("comboBox_initial_grade.Items3"),
            resources.GetString("comboBox_initial_grade.Items4"),
            resources.GetString("comboBox_initial_grade.Items5"),
            resources.GetString("comboBox_initial_grade.Items6"),
            resources.GetString("comboBox_initial_grade.Items7"),
            resources.GetString("comboBox_initial_grade.Items8"),
            resources.GetString("comboBox_initial_grade.Items9")});
            resources.ApplyResources(this.comboBox_initial_grade, "comboBox_initial_grade");
            this.comboBox_initial_grade.Name = "comboBox_initial_grade";
            // 
            // comboBox_retention_time
            // 
            this.comboBox_retention_time.FormattingEnabled = true;
            this.comboBox_retention_time.Items.AddRange(new object[] {
            resources.GetString("comboBox_retention_time.Items"),
            resources.GetString("comboBox_retention_time.Items1"),
            resources.GetString("comboBox_retention_time.Items2"),
            resources.GetString("comboBox_retention_time.Items3"),
            resources.GetString("comboBox_retention_time.Items4"),
            resources.GetString("comboBox_retention_time.Items5"),
            resources.GetString("comboBox_retention_time.Items6"),
            resources.GetString("comboBox_retention_time.Items7"),
            resources.GetString("comboBox_retention_time.Items8"),
            resources.GetString("comboBox_retention_time.Items9"),
            resources.GetString("comboBox_retention_time.Items10")});
            resources.ApplyResources(this.comboBox_retention_time, "comboBox_retention_time");
            this.comboBox_retention_time.Name = "comboBox_retention_time";
            // 
            // label_initial_grade
            // 
            resources.ApplyResources(this.label_initial_grade, "label_initial_grade");
            this.label_initial_grade.Name = "label_initial_grade";
            // 
            // text_connect
            // 
            resources.ApplyResources(this.text_connect, "text_connect");
            this.text_connect.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.text_connect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_connect.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication2.Properties.Settings.Default, "m_cs_connect_staus", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.text_connect.ForeColor = System.Drawing.Color.DimGray;
            this.text_connect.Name = "text_connect";
            this.text_connect.ReadOnly = true;
            this.text_connect.Text = global::WindowsApplication2.Properties.Settings.Default.m_cs_connect_staus;
            // 
            // tabPage2_3
            // 
            this.tabPage2_3.Controls.Add(this.label_Po);
            this.tabPage2_3.Controls.Add(this.label_Vo);
            this.tabPage2_3.Controls.Add(this.labelPoRange);
            this.tabPage2_3.Controls.Add(this.labelVoRange);
            this.tabPage2_3.Controls.Add(this.panel_compensate);
            this.tabPage2_3.Controls.Add(this.button_defaults);
            this.tabPage2_3.Controls.Add(this.panel3);
            this.tabPage2_3.Controls.Add(this.button_formation_curve);
            resources.ApplyResources(this.tabPage2_3, "tabPage2_3");
            this.tabPage2_3.Name = "tabPage2_3";
            this.tabPage2_3.UseVisualStyleBackColor = true;
            // 
            // label_Po
            // 
            resources.ApplyResources(this.label_Po, "label_Po");
            this.label_Po.Name = "label_Po";
            // 
            // label_Vo
            // 
            resources.ApplyResources(this.label_Vo, "label_Vo");
            this.label_Vo.Name = "label_Vo";
            // 
            // labelPoRange
            // 
            resources.ApplyResources(this.labelPoRange, "labelPoRange");
            this.labelPoRange.Name = "labelPoRange";
            // 
            // labelVoRange
            // 
            resources.ApplyResources(this.labelVoRange, "labelVoRange");
            this.labelVoRange.Name = "labelVoRange";
            this.labelVoRange.Click += new System.EventHandler(this.label16_Click);
            // 
            // panel_compensate
            // 
            this.panel_compensate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_compensate.Controls.Add(this.label15);
            this.panel_compensate.Controls.Add(this.label4);
            this.panel_compensate.Controls.Add(this.label2);
            this.panel_compensate.Controls.Add(this.label_I_set);
            this.panel_compensate.Controls.Add(this.label3);
            this.panel_compensate.Controls.Add(this.label_GSBC_maxP);
            this.panel_compensate.Controls.Add(this.label_time_kH1);
            this.panel_compensate.Controls.Add(this.label_gs_t26);
            this.panel_compensate.Controls.Add(this.label_gs_t25);
            this.panel_compensate.Controls.Add(this.label_gs_t24);
            this.panel_compensate.Controls.Add(this.label_gs_t23);
            this.panel_compensate.Controls.Add(this.label_gs_t22);
            this.panel_compensate.Controls.Add(this.label_gs_t21);
            this.panel_compensate.Controls.Add(this.label_gs_t20);
            this.panel_compensate.Controls.Add(this.label_gs_t19);
            this.panel_compensate.Controls.Add(this.label_gs_t18);
            this.panel_compensate.Controls.Add(this.label_gs_t17);
            this.panel_compensate.Controls.Add(this.label_gs_t16);
            this.panel_compensate.Controls.Add(this.label_gs_t15);
            this.panel_compensate.Controls.Add(this.label_gs_t14);
            this.panel_compensate.Controls.Add(this.label_gs_t13);
            this.panel_compensate.Controls.Add(this.label_gs_t12);
            this.panel_compensate.Controls.Add(this.label_gs_t11);
            this.panel_compensate.Controls.Add(this.label_gs_t10);
            this.panel_compensate.Controls.Add(this.label_gs_t9);
            this.panel_compensate.Controls.Add(this.label_gs_t8);
            this.panel_compensate.Controls.Add(this.label_gs_t7);
            this.panel_compensate.Controls.Add(this.label_gs_t6);
            this.panel_compensate.Controls.Add(this.label_gs_t5);
            this.panel_compensate.Controls.Add(this.label_gs_t4);
            this.panel_compensate.Controls.Add(this.label_gs_t3);
            this.panel_compensate.Controls.Add(this.label_gs_t2);
            this.panel_compensate.Controls.Add(this.label_gs_t1);
            this.panel_compensate.Controls.Add(this.label_gs_t0);
            this.panel_compensate.Controls.Add(this.label_gs_p018);
            this.panel_compensate.Controls.Add(this.label_gs_p16);
            this.panel_compensate.Controls.Add(this.label_gs_p14);
            this.panel_compensate.Controls.Add(this.label_gs_p12);
            this.panel_compensate.Controls.Add(this.label_gs_p10);
            this.panel_compensate.Controls.Add(this.label_gs_p8);
            this.panel_compensate.Controls.Add(this.label_gs_p6);
            this.panel_compensate.Controls.Add(this.label_gs_p4);
            this.panel_compensate.Controls.Add(this.label_gs_p2);
            this.panel_compensate.Controls.Add(this.label_gs_p20);
            this.panel_compensate.Controls.Add(this.label_gs_p0);
            this.panel_compensate.Controls.Add(this.textBox_kH14);
            this.panel_compensate.Controls.Add(this.textBox_kH13);
            this.panel_compensate.Controls.Add(this.textBox_kH12);
            this.panel_compensate.Controls.Add(this.textBox_kH11);
            this.panel_compensate.Controls.Add(this.textBox_kH10);
            this.panel_compensate.Controls.Add(this.textBox_kH9);
            this.panel_compensate.Controls.Add(this.textBox_kH8);
            this.panel_compensate.Controls.Add(this.textBox_kH7);
            this.panel_compensate.Controls.Add(this.textBox_kH6);
            this.panel_compensate.Controls.Add(this.textBox_kH5);
            this.panel_compensate.Controls.Add(this.textBox_kH4);
            this.panel_compensate.Controls.Add(this.textBox_kH3);
            this.panel_compensate.Controls.Add(this.textBox_kH2);
            this.panel_compensate.Controls.Add(this.textBox_kH1);
            this.panel_compensate.Controls.Add(this.textBox_IP14);
            this.panel_compensate.Controls.Add(this.textBox_IP13);
            this.panel_compensate.Controls.Add(this.textBox_IP12);
            this.panel_compensate.Controls.Add(this.textBox_IP11);
            this.panel_compensate.Controls.Add(this.textBox_IP10);
            this.panel_compensate.Controls.Add(this.textBox_IP9);
            this.panel_compensate.Controls.Add(this.textBox_IP8);
            this.panel_compensate.Controls.Add(this.textBox_IP7);
            this.panel_compensate.Controls.Add(this.textBox_IP6);
            this.panel_compensate.Controls.Add(this.textBox_IP5);
            this.panel_compensate.Controls.Add(this.textBox_IP4);
            this.panel_compensate.Controls.Add(this.textBox_IP3);
            this.panel_compensate.Controls.Add(this.textBox_IP2);
            this.panel_compensate.Controls.Add(this.textBox_IP1);
            this.panel_compensate.Controls.Add(this.label_current_pesent);
            this.panel_compensate.Controls.Add(this.label_time_kH);
            resources.ApplyResources(this.panel_compensate, "panel_compensate");
            this.panel_compensate.Name = "panel_compensate";
            this.panel_compensate.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            this.panel_compensate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label_I_set
            // 
            resources.ApplyResources(this.label_I_set, "label_I_set");
            this.label_I_set.Name = "label_I_set";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label_GSBC_maxP
            // 
            this.label_GSBC_maxP.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.label_GSBC_maxP, "label_GSBC_maxP");
            this.label_GSBC_maxP.Name = "label_GSBC_maxP";
            // 
            // label_time_kH1
            // 
            resources.ApplyResources(this.label_time_kH1, "label_time_kH1");
            this.label_time_kH1.Name = "label_time_kH1";
            // 
            // label_gs_t26
            // 
            resources.ApplyResources(this.label_gs_t26, "label_gs_t26");
            this.label_gs_t26.Name = "label_gs_t26";
            // 
            // label_gs_t25
            // 
            resources.ApplyResources(this.label_gs_t25, "label_gs_t25");
            this.label_gs_t25.Name = "label_gs_t25";
            // 
            // label_gs_t24
            // 
            resources.ApplyResources(this.label_gs_t24, "label_gs_t24");
            this.label_gs_t24.Name = "label_gs_t24";
            // 
            // label_gs_t23
            // 
            resources.ApplyResources(this.label_gs_t23, "label_gs_t23");
            this.label_gs_t23.Name = "label_gs_t23";
            // 
            // label_gs_t22
            // 
            resources.ApplyResources(this.label_gs_t22, "label_gs_t22");
            this.label_gs_t22.Name = "label_gs_t22";
            // 
            // label_gs_t21
            // 
            resources.ApplyResources(this.label_gs_t21, "label_gs_t21");
            this.label_gs_t21.Name = "label_gs_t21";
            // 
            // label_gs_t20
            // 
            resources.ApplyResources(this.label_gs_t20, "label_gs_t20");
            this.label_gs_t20.Name = "label_gs_t20";
            // 
            // label_gs_t19
            // 
            resources.ApplyResources(this.label_gs_t19, "label_gs_t19");
            this.label_gs_t19.Name = "label_gs_t19";
            // 
            // label_gs_t18
            // 
            resources.ApplyResources(this.label_gs_t18, "label_gs_t18");
            this.label_gs_t18.Name = "label_gs_t18";
            // 
            // label_gs_t17
            // 
            resources.ApplyResources(this.label_gs_t17, "label_gs_t17");
            this.label_gs_t17.Name = "label_gs_t17";
            // 
            // label_gs_t16
            // 
            resources.ApplyResources(this.label_gs_t16, "label_gs_t16");
            this.label_gs_t16.Name = "label_gs_t16";
            // 
            // label_gs_t15
            // 
            resources.ApplyResources(this.label_gs_t15, "label_gs_t15");
            this.label_gs_t15.Name = "label_gs_t15";
            // 
            // label_gs_t14
            // 
            resources.ApplyResources(this.label_gs_t14, "label_gs_t14");
            this.label_gs_t14.Name = "label_gs_t14";
            // 
            // label_gs_t13
            // 
            resources.ApplyResources(this.label_gs_t13, "label_gs_t13");
            this.label_gs_t13.Name = "label_gs_t13";
            // 
            // label_gs_t12
            // 
            resources.ApplyResources(this.label_gs_t12, "label_gs_t12");
            this.label_gs_t12.Name = "label_gs_t12";
            // 
            // label_gs_t11
            // 
            resources.ApplyResources(this.label_gs_t11, "label_gs_t11");
            this.label_gs_t11.Name = "label_gs_t11";
            // 
            // label_gs_t10
            // 
            resources.ApplyResources(this.label_gs_t10, "label_gs_t10");
            this.label_gs_t10.Name = "label_gs_t10";
            // 
            // label_gs_t9
            // 
            resources.ApplyResources(this.label_gs_t9, "label_gs_t9");
            this.label_gs_t9.Name = "label_gs_t9";
            // 
            // label_gs_t8
            // 
            resources.ApplyResources(this.label_gs_t8, "label_gs_t8");
            this.label_gs_t8.Name = "label_gs_t8";
            // 
            // label_gs_t7
            // 
            resources.ApplyResources(this.label_gs_t7, "label_gs_t7");
            this.label_gs_t7.Name = "label_gs_t7";
            // 
            // label_gs_t6
            // 
            resources.ApplyResources(this.label_gs_t6, "label_gs_t6");
            this.label_gs_t6.Name = "label_gs_t6";
            // 
            // label_gs_t5
            // 
            resources.ApplyResources(this.label_gs_t5, "label_gs_t5");
            this.label_gs_t5.Name = "label_gs_t5";
            // 
            // label_gs_t4
            // 
            resources.ApplyResources(this.label_gs_t4, "label_gs_t4");
            this.label_gs_t4.Name = "label_gs_t4";
            // 
            // label_gs_t3
            // 
            resources.ApplyResources(this.label_gs_t3, "label_gs_t3");
            this.label_gs_t3.Name = "label_gs_t3";
            // 
            // label_gs_t2
            // 
            resources.ApplyResources(this.label_gs_t2, "label_gs_t2");
            this.label_gs_t2.Name = "label_gs_t2";
            // 
            // label_gs_t1
            // 
            resources.ApplyResources(this.label_gs_t1, "label_gs_t1");
            this.label_gs_t1.Name = "label_gs_t1";
            // 
            // label_gs_t0
            // 
            resources.ApplyResources(this.label_gs_t0, "label_gs_t0");
            this.label_gs_t0.Name = "label_gs_t0";
            // 
            // label_gs_p018
            // 
            resources.ApplyResources(this.label_gs_p018, "label_gs_p018");
            this.label_gs_p018.Name = "label_gs_p018";
            // 
            // label_gs_p16
            // 
            resources.ApplyResources(this.label_gs_p16, "label_gs_p16");
            this.label_gs_p16.Name = "label_gs_p16";
            // 
            // label_gs_p14
            // 
            resources.ApplyResources(this.label_gs_p14, "label_gs_p14");
            this.label_gs_p14.Name = "label_gs_p14";
            // 
            // label_gs_p12
            // 
            resources.ApplyResources(this.label_gs_p12, "label_gs_p12");
            this.label_gs_p12.Name = "label_gs_p12";
            // 
            // label_gs_p10
            // 
            resources.ApplyResources(this.label_gs_p10, "label_gs_p10");
            this.label_gs_p10.Name = "label_gs_p10";
            // 
            // label_gs_p8
            // 
            resources.ApplyResources(this.label_gs_p8, "label_gs_p8");
            this.label_gs_p8.Name = "label_gs_p8";
            // 
            // label_gs_p6
            // 
            resources.ApplyResources(this.label_gs_p6, "label_gs_p6");
            this.label_gs_p6.Name = "label_gs_p6";
            // 
            // label_gs_p4
            // 
            resources.ApplyResources(this.label_gs_p4, "label_gs_p4");
            this.label_gs_p4.Name = "label_gs_p4";
            // 
            // label_gs_p2
            // 
            resources.ApplyResources(this.label_gs_p2, "label_gs_p2");
            this.label_gs_p2.Name = "label_gs_p2";
            // 
            // label_gs_p20
            // 
            resources.ApplyResources(this.label_gs_p20, "label_gs_p20");
            this.label_gs_p20.Name = "label_gs_p20";
            // 
            // label_gs_p0
            // 
            resources.ApplyResources(this.label_gs_p0, "label_gs_p0");
            this.label_gs_p0.Name = "label_gs_p0";
            // 
            // textBox_kH14
            // 
            this.textBox_kH14.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH14, "textBox_kH14");
            this.textBox_kH14.Name = "textBox_kH14";
            this.textBox_kH14.TextChanged += new System.EventHandler(this.textBox_kH14_TextChanged);
            // 
            // textBox_kH13
            // 
            this.textBox_kH13.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH13, "textBox_kH13");
            this.textBox_kH13.Name = "textBox_kH13";
            this.textBox_kH13.TextChanged += new System.EventHandler(this.textBox_kH13_TextChanged);
            // 
            // textBox_kH12
            // 
            this.textBox_kH12.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH12, "textBox_kH12");
            this.textBox_kH12.Name = "textBox_kH12";
            this.textBox_kH12.TextChanged += new System.EventHandler(this.textBox_kH12_TextChanged);
            // 
            // textBox_kH11
            // 
            this.textBox_kH11.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH11, "textBox_kH11");
            this.textBox_kH11.Name = "textBox_kH11";
            this.textBox_kH11.TextChanged += new System.EventHandler(this.textBox_kH11_TextChanged);
            // 
            // textBox_kH10
            // 
            this.textBox_kH10.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH10, "textBox_kH10");
            this.textBox_kH10.Name = "textBox_kH10";
            this.textBox_kH10.TextChanged += new System.EventHandler(this.textBox_kH10_TextChanged);
            // 
            // textBox_kH9
            // 
            this.textBox_kH9.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH9, "textBox_kH9");
            this.textBox_kH9.Name = "textBox_kH9";
            this.textBox_kH9.TextChanged += new System.EventHandler(this.textBox_kH9_TextChanged);
            // 
            // textBox_kH8
            // 
            this.textBox_kH8.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH8, "textBox_kH8");
            this.textBox_kH8.Name = "textBox_kH8";
            this.textBox_kH8.TextChanged += new System.EventHandler(this.textBox_kH8_TextChanged);
            // 
            // textBox_kH7
            // 
            this.textBox_kH7.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH7, "textBox_kH7");
            this.textBox_kH7.Name = "textBox_kH7";
            this.textBox_kH7.TextChanged += new System.EventHandler(this.textBox_kH7_TextChanged);
            // 
            // textBox_kH6
            // 
            this.textBox_kH6.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH6, "textBox_kH6");
            this.textBox_kH6.Name = "textBox_kH6";
            this.textBox_kH6.TextChanged += new System.EventHandler(this.textBox_kH6_TextChanged);
            // 
            // textBox_kH5
            // 
            this.textBox_kH5.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH5, "textBox_kH5");
            this.textBox_kH5.Name = "textBox_kH5";
            this.textBox_kH5.TextChanged += new System.EventHandler(this.textBox_kH5_TextChanged);
            // 
            // textBox_kH4
            // 
            this.textBox_kH4.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH4, "textBox_kH4");
            this.textBox_kH4.Name = "textBox_kH4";
            this.textBox_kH4.TextChanged += new System.EventHandler(this.textBox_kH4_TextChanged);
            // 
            // textBox_kH3
            // 
            this.textBox_kH3.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH3, "textBox_kH3");
            this.textBox_kH3.Name = "textBox_kH3";
            this.textBox_kH3.TextChanged += new System.EventHandler(this.textBox_kH3_TextChanged);
            // 
            // textBox_kH2
            // 
            this.textBox_kH2.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH2, "textBox_kH2");
            this.textBox_kH2.Name = "textBox_kH2";
            this.textBox_kH2.TextChanged += new System.EventHandler(this.textBox_kH2_TextChanged);
            // 
            // textBox_kH1
            // 
            this.textBox_kH1.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_kH1, "textBox_kH1");
            this.textBox_kH1.Name = "textBox_kH1";
            this.textBox_kH1.TextChanged += new System.EventHandler(this.textBox_kH1_TextChanged);
            // 
            // textBox_IP14
            // 
            this.textBox_IP14.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP14, "textBox_IP14");
            this.textBox_IP14.Name = "textBox_IP14";
            this.textBox_IP14.TextChanged += new System.EventHandler(this.textBox_IP14_TextChanged);
            // 
            // textBox_IP13
            // 
            this.textBox_IP13.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP13, "textBox_IP13");
            this.textBox_IP13.Name = "textBox_IP13";
            this.textBox_IP13.TextChanged += new System.EventHandler(this.textBox_IP13_TextChanged);
            // 
            // textBox_IP12
            // 
            this.textBox_IP12.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP12, "textBox_IP12");
            this.textBox_IP12.Name = "textBox_IP12";
            this.textBox_IP12.TextChanged += new System.EventHandler(this.textBox_IP12_TextChanged);
            // 
            // textBox_IP11
            // 
            this.textBox_IP11.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP11, "textBox_IP11");
            this.textBox_IP11.Name = "textBox_IP11";
            this.textBox_IP11.TextChanged += new System.EventHandler(this.textBox_IP11_TextChanged);
            // 
            // textBox_IP10
            // 
            this.textBox_IP10.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP10, "textBox_IP10");
            this.textBox_IP10.Name = "textBox_IP10";
            this.textBox_IP10.TextChanged += new System.EventHandler(this.textBox_IP10_TextChanged);
            // 
            // textBox_IP9
            // 
            this.textBox_IP9.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP9, "textBox_IP9");
            this.textBox_IP9.Name = "textBox_IP9";
            this.textBox_IP9.TextChanged += new System.EventHandler(this.textBox_IP9_TextChanged);
            // 
            // textBox_IP8
            // 
            this.textBox_IP8.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP8, "textBox_IP8");
            this.textBox_IP8.Name = "textBox_IP8";
            this.textBox_IP8.TextChanged += new System.EventHandler(this.textBox_IP8_TextChanged);
            // 
            // textBox_IP7
            // 
            this.textBox_IP7.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP7, "textBox_IP7");
            this.textBox_IP7.Name = "textBox_IP7";
            this.textBox_IP7.TextChanged += new System.EventHandler(this.textBox_IP7_TextChanged);
            // 
            // textBox_IP6
            // 
            this.textBox_IP6.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP6, "textBox_IP6");
            this.textBox_IP6.Name = "textBox_IP6";
            this.textBox_IP6.TextChanged += new System.EventHandler(this.textBox_IP6_TextChanged);
            // 
            // textBox_IP5
            // 
            this.textBox_IP5.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP5, "textBox_IP5");
            this.textBox_IP5.Name = "textBox_IP5";
            this.textBox_IP5.TextChanged += new System.EventHandler(this.textBox_IP5_TextChanged);
            // 
            // textBox_IP4
            // 
            this.textBox_IP4.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP4, "textBox_IP4");
            this.textBox_IP4.Name = "textBox_IP4";
            this.textBox_IP4.TextChanged += new System.EventHandler(this.textBox_IP4_TextChanged);
            // 
            // textBox_IP3
            // 
            this.textBox_IP3.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP3, "textBox_IP3");
            this.textBox_IP3.Name = "textBox_IP3";
            this.textBox_IP3.TextChanged += new System.EventHandler(this.textBox_IP3_TextChanged);
            // 
            // textBox_IP2
            // 
            this.textBox_IP2.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP2, "textBox_IP2");
            this.textBox_IP2.Name = "textBox_IP2";
            this.textBox_IP2.TextChanged += new System.EventHandler(this.textBox_IP2_TextChanged);
            // 
            // textBox_IP1
            // 
            this.textBox_IP1.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_IP1, "textBox_IP1");
            this.textBox_IP1.Name = "textBox_IP1";
            this.textBox_IP1.TextChanged += new System.EventHandler(this.textBox_IP1_TextChanged);
            // 
            // label_current_pesent
            // 
            resources.ApplyResources(this.label_current_pesent, "label_current_pesent");
            this.label_current_pesent.Name = "label_current_pesent";
            // 
            // label_time_kH
            // 
            resources.ApplyResources(this.label_time_kH, "label_time_kH");
            this.label_time_kH.Name = "label_time_kH";
            // 
            // button_defaults
            // 
            this.button_defaults.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button_defaults, "button_defaults");
            this.button_defaults.Name = "button_defaults";
            this.button_defaults.UseVisualStyleBackColor = false;
            this.button_defaults.Click += new System.EventHandler(this.button_defaults_Click_1);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.checkBox_set_compensate);
            this.panel3.Controls.Add(this.checkBox_enable_compensate);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // checkBox_set_compensate
            // 
            resources.ApplyResources(this.checkBox_set_compensate, "checkBox_set_compensate");
            this.checkBox_set_compensate.Checked = true;
            this.checkBox_set_compensate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_set_compensate.Name = "checkBox_set_compensate";
            this.checkBox_set_compensate.UseVisualStyleBackColor = true;
            this.checkBox_set_compensate.CheckedChanged += new System.EventHandler(this.checkBox_set_compensate_CheckedChanged);
            // 
            // checkBox_enable_compensate
            // 
            resources.ApplyResources(this.checkBox_enable_compensate, "checkBox_enable_compensate");
            this.checkBox_enable_compensate.Name = "checkBox_enable_compensate";
            this.checkBox_enable_compensate.UseVisualStyleBackColor = true;
            // 
            // button_formation_curve
            // 
            this.button_formation_curve.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button_formation_curve, "button_formation_curve");
            this.button_formation_curve.Name = "button_formation_curve";
            this.button_formation_curve.UseVisualStyleBackColor = false;
            this.button_formation_curve.Click += new System.EventHandler(this.button_formation_curve_Click);
            // 
            // tabPage2_1
            // 
            this.tabPage2_1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2_1.Controls.Add(this.textBox_Nax_temp);
            this.tabPage2_1.Controls.Add(this.label8);
            this.tabPage2_1.Controls.Add(this.textBox_Max_temp_time1);
            this.tabPage2_1.Controls.Add(this.label_Max_temp_time0);
            this.tabPage2_1.Controls.Add(this.label_Max_temp_time1);
            this.tabPage2_1.Controls.Add(this.textBox_Max_temp_time0);
            this.tabPage2_1.Controls.Add(this.label_C1);
            this.tabPage2_1.Controls.Add(this.label9);
            this.tabPage2_1.Controls.Add(this.label_work_times);
            this.tabPage2_1.Controls.Add(this.label_Max_temp);
            this.tabPage2_1.Controls.Add(this.textBox_work_time_Y);
            this.tabPage2_1.Controls.Add(this.textBox_vesion_high);
            this.tabPage2_1.Controls.Add(this.textBox_gwcs);
            this.tabPage2_1.Controls.Add(this.label_retention_time);
            this.tabPage2_1.Controls.Add(this.label10);
            this.tabPage2_1.Controls.Add(this.label_gwcs);
            this.tabPage2_1.Controls.Add(this.textBox_work_time_D);
            this.tabPage2_1.Controls.Add(this.label_C);
            this.tabPage2_1.Controls.Add(this.label11);
            this.tabPage2_1.Controls.Add(this.textBox_current_temp);
            this.tabPage2_1.Controls.Add(this.textBox_work_time_H);
            this.tabPage2_1.Controls.Add(this.label_dim_vesion);
            this.tabPage2_1.Controls.Add(this.label_current_temp);
            this.tabPage2_1.Controls.Add(this.label12);
            this.tabPage2_1.Controls.Add(this.textBox_vesion);
            this.tabPage2_1.Controls.Add(this.button_read_system_param);
            this.tabPage2_1.Controls.Add(this.label_vesion);
            this.tabPage2_1.Controls.Add(this.label_W);
            this.tabPage2_1.Controls.Add(this.dateTimePicker1);
            this.tabPage2_1.Controls.Add(this.label_V);
            this.tabPage2_1.Controls.Add(this.Label_name1);
            this.tabPage2_1.Controls.Add(this.button_help);
            this.tabPage2_1.Controls.Add(this.groupBox_OTP);
            this.tabPage2_1.Controls.Add(this.textBox_file);
            this.tabPage2_1.Controls.Add(this.button_protection_defaults);
            this.tabPage2_1.Controls.Add(this.button_DIM_defaults);
            this.tabPage2_1.Controls.Add(this.groupBox_output_off);
            this.tabPage2_1.Controls.Add(this.groupBox_DIM_elec_level);
            this.tabPage2_1.Controls.Add(this.groupBox_DIM_logic);
            this.tabPage2_1.Controls.Add(this.comboBox_off_value);
            this.tabPage2_1.Controls.Add(this.comboBox_on_value);
            this.tabPage2_1.Controls.Add(this.pictureBox5);
            resources.ApplyResources(this.tabPage2_1, "tabPage2_1");
            this.tabPage2_1.Name = "tabPage2_1";
            this.tabPage2_1.UseVisualStyleBackColor = true;
            // 
            // textBox_Nax_temp
            // 
            this.textBox_Nax_temp.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Nax_temp.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_Nax_temp, "textBox_Nax_temp");
            this.textBox_Nax_temp.Name = "textBox_Nax_temp";
            this.textBox_Nax_temp.ReadOnly = true;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // textBox_Max_temp_time1
            // 
            this.textBox_Max_temp_time1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Max_temp_time1.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_Max_temp_time1, "textBox_Max_temp_time1");
            this.textBox_Max_temp_time1.Name = "textBox_Max_temp_time1";
            this.textBox_Max_temp_time1.ReadOnly = true;
            // 
            // label_Max_temp_time0
            // 
            resources.ApplyResources(this.label_Max_temp_time0, "label_Max_temp_time0");
            this.label_Max_temp_time0.Name = "label_Max_temp_time0";
            // 
            // label_Max_temp_time1
            // 
            resources.ApplyResources(this.label_Max_temp_time1, "label_Max_temp_time1");
            this.label_Max_temp_time1.Name = "label_Max_temp_time1";
            // 
            // textBox_Max_temp_time0
            // 
            this.textBox_Max_temp_time0.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Max_temp_time0.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_Max_temp_time0, "textBox_Max_temp_time0");
            this.textBox_Max_temp_time0.Name = "textBox_Max_temp_time0";
            this.textBox_Max_temp_time0.ReadOnly = true;
            // 
            // label_C1
            // 
            this.label_C1.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.label_C1, "label_C1");
            this.label_C1.Name = "label_C1";
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label_work_times
            // 
            resources.ApplyResources(this.label_work_times, "label_work_times");
            this.label_work_times.Name = "label_work_times";
            // 
            // label_Max_temp
            // 
            resources.ApplyResources(this.label_Max_temp, "label_Max_temp");
            this.label_Max_temp.Name = "label_Max_temp";
            // 
            // textBox_work_time_Y
            // 
            this.textBox_work_time_Y.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_work_time_Y.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_work_time_Y, "textBox_work_time_Y");
            this.textBox_work_time_Y.Name = "textBox_work_time_Y";
            this.textBox_work_time_Y.ReadOnly = true;
            // 
            // textBox_vesion_high
            // 
            this.textBox_vesion_high.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_vesion_high.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_vesion_high, "textBox_vesion_high");
            this.textBox_vesion_high.Name = "textBox_vesion_high";
            this.textBox_vesion_high.ReadOnly = true;
            // 
            // textBox_gwcs
            // 
            this.textBox_gwcs.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_gwcs.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_gwcs, "textBox_gwcs");
            this.textBox_gwcs.Name = "textBox_gwcs";
            this.textBox_gwcs.ReadOnly = true;
            // 
            // label_retention_time
            // 
            resources.ApplyResources(this.label_retention_time, "label_retention_time");
            this.label_retention_time.Name = "label_retention_time";
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label_gwcs
            // 
            resources.ApplyResources(this.label_gwcs, "label_gwcs");
            this.label_gwcs.Name = "label_gwcs";
            // 
            // textBox_work_time_D
            // 
            this.textBox_work_time_D.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_work_time_D.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_work_time_D, "textBox_work_time_D");
            this.textBox_work_time_D.Name = "textBox_work_time_D";
            this.textBox_work_time_D.ReadOnly = true;
            // 
            // label_C
            // 
            this.label_C.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.label_C, "label_C");
            this.label_C.Name = "label_C";
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // textBox_current_temp
            // 
            this.textBox_current_temp.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_current_temp.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_current_temp, "textBox_current_temp");
            this.textBox_current_temp.Name = "textBox_current_temp";
            this.textBox_current_temp.ReadOnly = true;
            // 
            // textBox_work_time_H
            // 
            this.textBox_work_time_H.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_work_time_H.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_work_time_H, "textBox_work_time_H");
            this.textBox_work_time_H.Name = "textBox_work_time_H";
            this.textBox_work_time_H.ReadOnly = true;
            this.textBox_work_time_H.TextChanged += new System.EventHandler(this.textBox_work_time_H_TextChanged);
            // 
            // label_dim_vesion
            // 
            resources.ApplyResources(this.label_dim_vesion, "label_dim_vesion");
            this.label_dim_vesion.Name = "label_dim_vesion";
            // 
            // label_current_temp
            // 
            resources.ApplyResources(this.label_current_temp, "label_current_temp");
            this.label_current_temp.Name = "label_current_temp";
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // textBox_vesion
            // 
            this.textBox_vesion.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_vesion.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.textBox_vesion, "textBox_vesion");
            this.textBox_vesion.Name = "textBox_vesion";
            this.textBox_vesion.ReadOnly = true;
            // 
            // button_read_system_param
            // 
            this.button_read_system_param.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.button_read_system_param, "button_read_system_param");
            this.button_read_system_param.Name = "button_read_system_param";
            this.button_read_system_param.UseVisualStyleBackColor = false;
            this.button_read_system_param.Click += new System.EventHandler(this.button_read_system_param_Click_1);
            // 
            // label_vesion
            // 
            resources.ApplyResources(this.label_vesion, "label_vesion");
            this.label_vesion.Name = "label_vesion";
            // 
            // label_W
            // 
            resources.ApplyResources(this.label_W, "label_W");
            this.label_W.Name = "label_W";
            // 
            // dateTimePicker1
            // 
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // label_V
            // 
            resources.ApplyResources(this.label_V, "label_V");
            this.label_V.Name = "label_V";
            // 
            // Label_name1
            // 
            this.Label_name1.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.Label_name1, "Label_name1");
            this.Label_name1.Name = "Label_name1";
            // 
            // button_help
            // 
            this.button_help.BackColor = System.Drawing.SystemColors.Control;
            this.button_help.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_help, "button_help");
            this.button_help.Name = "button_help";
            this.button_help.UseVisualStyleBackColor = false;
            this.button_help.Click += new System.EventHandler(this.button_help_Click);
            // 
            // groupBox_OTP
            // 
            this.groupBox_OTP.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox_OTP.Controls.Add(this.textBox_protect_output1);
            this.groupBox_OTP.Controls.Add(this.label_baifenhao10);
            this.groupBox_OTP.Controls.Add(this.label13);
            this.groupBox_OTP.Controls.Add(this.textBox_off_output);
            this.groupBox_OTP.Controls.Add(this.label_off_output);
            this.groupBox_OTP.Controls.Add(this.groupBox_short_circuit_protection);
            this.groupBox_OTP.Controls.Add(this.label_du);
            this.groupBox_OTP.Controls.Add(this.pictureBox4);
            this.groupBox_OTP.Controls.Add(this.textBox_du);
            this.groupBox_OTP.Controls.Add(this.textBox_Max_P);
            this.groupBox_OTP.Controls.Add(this.label_protect_output);
            this.groupBox_OTP.Controls.Add(this.checkBox_enable_protection);
            this.groupBox_OTP.Controls.Add(this.label_constant_power);
            this.groupBox_OTP.Controls.Add(this.label_constant_voltage);
            resources.ApplyResources(this.groupBox_OTP, "groupBox_OTP");
            this.groupBox_OTP.Name = "groupBox_OTP";
            this.groupBox_OTP.TabStop = false;
            // 
            // textBox_protect_output1
            // 
            resources.ApplyResources(this.textBox_protect_output1, "textBox_protect_output1");
            this.textBox_protect_output1.Name = "textBox_protect_output1";
            // 
            // label_baifenhao10
            // 
            resources.ApplyResources(this.label_baifenhao10, "label_baifenhao10");
            this.label_baifenhao10.Name = "label_baifenhao10";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // textBox_off_output
            // 
            resources.ApplyResources(this.textBox_off_output, "textBox_off_output");
            this.textBox_off_output.Name = "textBox_off_output";
            // 
            // label_off_output
            // 
            resources.ApplyResources(this.label_off_output, "label_off_output");
            this.label_off_output.Name = "label_off_output";
            // 
            // groupBox_short_circuit_protection
            // 
            this.groupBox_short_circuit_protection.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox_short_circuit_protection.Controls.Add(this.label_protect_output2);
            this.groupBox_short_circuit_protection.Controls.Add(this.label_protect_V);
            this.groupBox_short_circuit_protection.Controls.Add(this.label_baifenhao11);
            this.groupBox_short_circuit_protection.Controls.Add(this.textBox_protect_output2);
            this.groupBox_short_circuit_protection.Controls.Add(this.label_V1);
            this.groupBox_short_circuit_protection.Controls.Add(this.textBox_protect_V);
            this.groupBox_short_circuit_protection.Controls.Add(this.pictureBox1);
            this.groupBox_short_circuit_protection.Controls.Add(this.textBox_Max_U);
            resources.ApplyResources(this.groupBox_short_circuit_protection, "groupBox_short_circuit_protection");
            this.groupBox_short_circuit_protection.Name = "groupBox_short_circuit_protection";
            this.groupBox_short_circuit_protection.TabStop = false;
            // 
            // label_protect_output2
            // 
            resources.ApplyResources(this.label_protect_output2, "label_protect_output2");
            this.label_protect_output2.Name = "label_protect_output2";
            // 
            // label_protect_V
            // 
            resources.ApplyResources(this.label_protect_V, "label_protect_V");
            this.label_protect_V.Name = "label_protect_V";
            // 
            // label_baifenhao11
            // 
            resources.ApplyResources(this.label_baifenhao11, "label_baifenhao11");
            this.label_baifenhao11.Name = "label_baifenhao11";
            // 
            // textBox_protect_output2
            // 
            resources.ApplyResources(this.textBox_protect_output2, "textBox_protect_output2");
            this.textBox_protect_output2.Name = "textBox_protect_output2";
            // 
            // label_V1
            // 
            resources.ApplyResources(this.label_V1, "label_V1");
            this.label_V1.Name = "label_V1";
            // 
            // textBox_protect_V
            // 
            resources.ApplyResources(this.textBox_protect_V, "textBox_protect_V");
            this.textBox_protect_V.Name = "textBox_protect_V";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WindowsApplication2.Properties.Resources.标签4;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // textBox_Max_U
            // 
            resources.ApplyResources(this.textBox_Max_U, "textBox_Max_U");
            this.textBox_Max_U.Name = "textBox_Max_U";
            this.textBox_Max_U.ReadOnly = true;
            // 
            // label_du
            // 
            resources.ApplyResources(this.label_du, "label_du");
            this.label_du.Name = "label_du";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::WindowsApplication2.Properties.Resources.标签3;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // textBox_du
            // 
            resources.ApplyResources(this.textBox_du, "textBox_du");
            this.textBox_du.Name = "textBox_du";
            // 
            // textBox_Max_P
            // 
            resources.ApplyResources(this.textBox_Max_P, "textBox_Max_P");
            this.textBox_Max_P.Name = "textBox_Max_P";
            this.textBox_Max_P.ReadOnly = true;
            // 
            // label_protect_output
            // 
            resources.ApplyResources(this.label_protect_output, "label_protect_output");
            this.label_protect_output.Name = "label_protect_output";
            // 
            // checkBox_enable_protection
            // 
            resources.ApplyResources(this.checkBox_enable_protection, "checkBox_enable_protection");
            this.checkBox_enable_protection.Name = "checkBox_enable_protection";
            this.checkBox_enable_protection.UseVisualStyleBackColor = true;
            // 
            // label_constant_power
            // 
            resources.ApplyResources(this.label_constant_power, "label_constant_power");
            this.label_constant_power.Name = "label_constant_power";
            // 
            // label_constant_voltage
            // 
            resources.ApplyResources(this.label_constant_voltage, "label_constant_voltage");
            this.label_constant_voltage.Name = "label_constant_voltage";
            // 
            // textBox_file
            // 
            resources.ApplyResources(this.textBox_file, "textBox_file");
            this.textBox_file.Name = "textBox_file";
            // 
            // button_protection_defaults
            // 
            this.button_protection_defaults.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button_protection_defaults, "button_protection_defaults");
            this.button_protection_defaults.Name = "button_protection_defaults";
            this.button_protection_defaults.UseVisualStyleBackColor = false;
            this.button_protection_defaults.Click += new System.EventHandler(this.button_protection_defaults_Click);
            // 
            // button_DIM_defaults
            // 
            this.button_DIM_defaults.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button_DIM_defaults, "button_DIM_defaults");
            this.button_DIM_defaults.Name = "button_DIM_defaults";
            this.button_DIM_defaults.UseVisualStyleBackColor = false;
            this.button_DIM_defaults.Click += new System.EventHandler(this.button_DIM_defaults_Click);
            // 
            // groupBox_output_off
            // 
            this.groupBox_output_off.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_output_off.Controls.Add(this.label_text_IUP);
            this.groupBox_output_off.Controls.Add(this.label_Style_user_defined);
            this.groupBox_output_off.Controls.Add(this.textBox_Max_I);
            this.groupBox_output_off.Controls.Add(this.comboBox_series);
            this.groupBox_output_off.Controls.Add(this.label_product_series);
            resources.ApplyResources(this.groupBox_output_off, "groupBox_output_off");
            this.groupBox_output_off.Name = "groupBox_output_off";
            this.groupBox_output_off.TabStop = false;
            // 
            // label_text_IUP
            // 
            resources.ApplyResources(this.label_text_IUP, "label_text_IUP");
            this.label_text_IUP.Name = "label_text_IUP";
            this.label_text_IUP.TextChanged += new System.EventHandler(this.label_text_IUP_TextChanged);
            // 
            // label_Style_user_defined
            // 
            resources.ApplyResources(this.label_Style_user_defined, "label_Style_user_defined");
            this.label_Style_user_defined.Name = "label_Style_user_defined";
            // 
            // textBox_Max_I
            // 
            resources.ApplyResources(this.textBox_Max_I, "textBox_Max_I");
            this.textBox_Max_I.Name = "textBox_Max_I";
            this.textBox_Max_I.TextChanged += new System.EventHandler(this.textBox_Max_I_TextChanged);
            // 
            // comboBox_series
            // 
            this.comboBox_series.DisplayMember = "1";
            this.comboBox_series.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_series, "comboBox_series");
            this.comboBox_series.Name = "comboBox_series";
            this.comboBox_series.Tag = "";
            this.comboBox_series.SelectedValueChanged += new System.EventHandler(this.comboBox_series_SelectedValueChanged);
            // 
            // label_product_series
            // 
            resources.ApplyResources(this.label_product_series, "label_product_series");
            this.label_product_series.Name = "label_product_series";
            // 
            // groupBox_DIM_elec_level
            // 
            this.groupBox_DIM_elec_level.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_DIM_elec_level.Controls.Add(this.comboBox_resistance_gear);
            this.groupBox_DIM_elec_level.Controls.Add(this.comboBox_PWM_rate);
            this.groupBox_DIM_elec_level.Controls.Add(this.comboBox_DIM_gear);
            this.groupBox_DIM_elec_level.Controls.Add(this.label_resistance_gear);
            this.groupBox_DIM_elec_level.Controls.Add(this.label_PWM_rate);
            this.groupBox_DIM_elec_level.Controls.Add(this.label_DIM_gear);
            resources.ApplyResources(this.groupBox_DIM_elec_level, "groupBox_DIM_elec_level");
            this.groupBox_DIM_elec_level.Name = "groupBox_DIM_elec_level";
            this.groupBox_DIM_elec_level.TabStop = false;
            // 
            // comboBox_resistance_gear
            // 
            this.comboBox_resistance_gear.FormattingEnabled = true;
            this.comboBox_resistance_gear.Items.AddRange(new object[] {
            resources.GetString("comboBox_resistance_gear.Items"),
            resources.GetString("comboBox_resistance_gear.Items1"),
            resources.GetString("comboBox_resistance_gear.Items2"),
            resources.GetString("comboBox_resistance_gear.Items3"),
            resources.GetString("comboBox_resistance_gear.Items4"),
            resources.GetString("comboBox_resistance_gear.Items5")});
            resources.ApplyResources(this.comboBox_resistance_gear, "comboBox_resistance_gear");
            this.comboBox_resistance_gear.Name = "comboBox_resistance_gear";
            // 
            // comboBox_PWM_rate
            // 
            this.comboBox_PWM_rate.FormattingEnabled = true;
            this.comboBox_PWM_rate.Items.AddRange(new object[] {
            resources.GetString("comboBox_PWM_rate.Items"),
            resources.GetString("comboBox_PWM_rate.Items1"),
            resources.GetString("comboBox_PWM_rate.Items2"),
            resources.GetString("comboBox_PWM_rate.Items3"),
            resources.GetString("comboBox_PWM_rate.Items4"),
            resources.GetString("comboBox_PWM_rate.Items5"),
            resources.GetString("comboBox_PWM_rate.Items6"),
            resources.GetString("comboBox_PWM_rate.Items7"),
            resources.GetString("comboBox_PWM_rate.Items8")});
            resources.ApplyResources(this.comboBox_PWM_rate, "comboBox_PWM_rate");
            this.comboBox_PWM_rate.Name = "comboBox_PWM_rate";
            // 
            // comboBox_DIM_gear
            // 
            this.comboBox_DIM_gear.FormattingEnabled = true;
            this.comboBox_DIM_gear.Items.AddRange(new object[] {
            resources.GetString("comboBox_DIM_gear.Items"),
            resources.GetString("comboBox_DIM_gear.Items1")});
            resources.ApplyResources(this.comboBox_DIM_gear, "comboBox_DIM_gear");
            this.comboBox_DIM_gear.Name = "comboBox_DIM_gear";
            // 
            // label_resistance_gear
            // 
            resources.ApplyResources(this.label_resistance_gear, "label_resistance_gear");
            this.label_resistance_gear.Name = "label_resistance_gear";
            // 
            // label_PWM_rate
            // 
            resources.ApplyResources(this.label_PWM_rate, "label_PWM_rate");
            this.label_PWM_rate.Name = "label_PWM_rate";
            // 
            // label_DIM_gear
            // 
            resources.ApplyResources(this.label_DIM_gear, "label_DIM_gear");
            this.label_DIM_gear.Name = "label_DIM_gear";
            // 
            // groupBox_DIM_logic
            // 
            this.groupBox_DIM_logic.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_DIM_logic.Controls.Add(this.checkBox_sense_direction);
            this.groupBox_DIM_logic.Controls.Add(this.label_sense_direciton);
            resources.ApplyResources(this.groupBox_DIM_logic, "groupBox_DIM_logic");
            this.groupBox_DIM_logic.Name = "groupBox_DIM_logic";
            this.groupBox_DIM_logic.TabStop = false;
            // 
            // checkBox_sense_direction
            // 
            resources.ApplyResources(this.checkBox_sense_direction, "checkBox_sense_direction");
            this.checkBox_sense_direction.Name = "checkBox_sense_direction";
            this.checkBox_sense_direction.UseVisualStyleBackColor = true;
            // 
            // label_sense_direciton
            // 
            resources.ApplyResources(this.label_sense_direciton, "label_sense_direciton");
            this.label_sense_direciton.Name = "label_sense_direciton";
            // 
            // comboBox_off_value
            // 
            this.comboBox_off_value.FormattingEnabled = true;
            this.comboBox_off_value.Items.AddRange(new object[] {
            resources.GetString("comboBox_off_value.Items"),
            resources.GetString("comboBox_off_value.Items1"),
            resources.GetString("comboBox_off_value.Items2"),
            resources.GetString("comboBox_off_value.Items3"),
            resources.GetString("comboBox_off_value.Items4"),
            resources.GetString("comboBox_off_value.Items5"),
            resources.GetString("comboBox_off_value.Items6"),
            resources.GetString("comboBox_off_value.Items7"),
            resources.GetString("comboBox_off_value.Items8"),
            resources.GetString("comboBox_off_value.Items9"),
            resources.GetString("comboBox_off_value.Items10"),
            resources.GetString("comboBox_off_value.Items11"),
            resources.GetString("comboBox_off_value.Items12"),
            resources.GetString("comboBox_off_value.Items13"),
            resources.GetString("comboBox_off_value.Items14"),
            resources.GetString("comboBox_off_value.Items15"),
            resources.GetString("comboBox_off_value.Items16"),
            resources.GetString("comboBox_off_value.Items17"),
            resources.GetString("comboBox_off_value.Items18"),
            resources.GetString("comboBox_off_value.Items19"),
            resources.GetString("comboBox_off_value.Items20"),
            resources.GetString("comboBox_off_value.Items21"),
            resources.GetString("comboBox_off_value.Items22"),
            resources.GetString("comboBox_off_value.Items23"),
            resources.GetString("comboBox_off_value.Items24"),
            resources.GetString("comboBox_off_value.Items25"),
            resources.GetString("comboBox_off_value.Items26"),
            resources.GetString("comboBox_off_value.Items27"),
            resources.GetString("comboBox_off_value.Items28"),
            resources.GetString("comboBox_off_value.Items29")});
            resources.ApplyResources(this.comboBox_off_value, "comboBox_off_value");
            this.comboBox_off_value.Name = "comboBox_off_value";
            // 
            // comboBox_on_value
            // 
            this.comboBox_on_value.FormattingEnabled = true;
            this.comboBox_on_value.Items.AddRange(new object[] {
            resources.GetString("comboBox_on_value.Items"),
            resources.GetString("comboBox_on_value.Items1"),
            resources.GetString("comboBox_on_value.Items2"),
            resources.GetString("comboBox_on_value.Items3"),
            resources.GetString("comboBox_on_value.Items4"),
            resources.GetString("comboBox_on_value.Items5"),
            resources.GetString("comboBox_on_value.Items6"),
            resources.GetString("comboBox_on_value.Items7"),
            resources.GetString("comboBox_on_value.Items8"),
            resources.GetString("comboBox_on_value.Items9"),
            resources.GetString("comboBox_on_value.Items10"),
            resources.GetString("comboBox_on_value.Items11"),
            resources.GetString("comboBox_on_value.Items12"),
            resources.GetString("comboBox_on_value.Items13"),
            resources.GetString("comboBox_on_value.Items14"),
            resources.GetString("comboBox_on_value.Items15"),
            resources.GetString("comboBox_on_value.Items16"),
            resources.GetString("comboBox_on_value.Items17"),
            resources.GetString("comboBox_on_value.Items18"),
            resources.GetString("comboBox_on_value.Items19"),
            resources.GetString("comboBox_on_value.Items20"),
            resources.GetString("comboBox_on_value.Items21"),
            resources.GetString("comboBox_on_value.Items22"),
            resources.GetString("comboBox_on_value.Items23"),
            resources.GetString("comboBox_on_value.Items24"),
            resources.GetString("comboBox_on_value.Items25"),
            resources.GetString("comboBox_on_value.Items26"),
            resources.GetString("comboBox_on_value.Items27"),
            resources.GetString("comboBox_on_value.Items28"),
            resources.GetString("comboBox_on_value.Items29"),
            resources.GetString("comboBox_on_value.Items30"),
            resources.GetString("comboBox_on_value.Items31")});
            resources.ApplyResources(this.comboBox_on_value, "comboBox_on_value");
            this.comboBox_on_value.Name = "comboBox_on_value";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::WindowsApplication2.Properties.Resources.底图;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 2400;
            this.serialPort1.ReadBufferSize = 1024;
            this.serialPort1.WriteBufferSize = 1024;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // Label_name
            // 
            resources.ApplyResources(this.Label_name, "Label_name");
            this.Label_name.Name = "Label_name";
            // 
            // label_connect_status
            // 
            this.label_connect_status.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.label_connect_status, "label_connect_status");
            this.label_connect_status.Name = "label_connect_status";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gold;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.DoubleClick += new System.EventHandler(this.pictureBox3_DoubleClick);
            // 
            // tb_progrmTimes
            // 
            resources.ApplyResources(this.tb_progrmTimes, "tb_progrmTimes");
            this.tb_progrmTimes.Name = "tb_progrmTimes";
            // 
            // Window_LED_Programer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tb_progrmTimes);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label_connect_status);
            this.Controls.Add(this.Label_name);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.button_language);
            this.Controls.Add(this.button_reconnect);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.MaximizeBox = false;
            this.Name = "Window_LED_Programer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Window_LED_Programer_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Window_LED_Programer_FormClosed);
            this.Load += new System.EventHandler(this.Window_LED_Programer_Load);
            this.Click += new System.EventHandler(this.Window_LED_Programer_Click);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Window_LED_Programer_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Window_LED_Programer_MouseClick);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Window_LED_Programer_MouseUp);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel_main_menu.ResumeLayout(false);
            this.panel_main_menu.PerformLayout();
            this.panel_dim_mode.ResumeLayout(false);
            this.panel_dim_mode.PerformLayout();
            this.groupBox_select_Dim.ResumeLayout(false);
            this.groupBox_select_Dim.PerformLayout();
            this.groupBox_output_current_settings.ResumeLayout(false);
            this.groupBox_output_current_settings.PerformLayout();
            this.groupBox_select_driver.ResumeLayout(false);
            this.groupBox_select_driver.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage2_4.ResumeLayout(false);
            this.panel_system_param.ResumeLayout(false);
            this.panel_system_param.PerformLayout();
            this.panel_DVCC.ResumeLayout(false);
            this.panel_DVCC.PerformLayout();
            this.panel_reverse.ResumeLayout(false);
            this.panel_reverse.PerformLayout();
            this.panel_dim_curve.ResumeLayout(false);
            this.panel_dim_curve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_dim_curve)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_on_off.ResumeLayout(false);
            this.panel_on_off.PerformLayout();
            this.tabPage2_2.ResumeLayout(false);
            this.tabPage2_2.PerformLayout();
            this.groupBox_midnight.ResumeLayout(false);
            this.groupBox_midnight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_refDay2)).EndInit();
            this.groupBox_adaptPercent.ResumeLayout(false);
            this.groupBox_adaptPercent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_adaptRefDay)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_traditional_timing_program.ResumeLayout(false);
            this.groupBox_traditional_timing_program.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_S0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H1)).EndInit();
            this.groupBox_timming_param.ResumeLayout(false);
            this.groupBox_timming_param.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Reference_days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defualt_H)).EndInit();
            this.tabPage2_3.ResumeLayout(false);
            this.tabPage2_3.PerformLayout();
            this.panel_compensate.ResumeLayout(false);
            this.panel_compensate.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage2_1.ResumeLayout(false);
            this.tabPage2_1.PerformLayout();
            this.groupBox_OTP.ResumeLayout(false);
            this.groupBox_OTP.PerformLayout();
            this.groupBox_short_circuit_protection.ResumeLayout(false);
            this.groupBox_short_circuit_protection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox_output_off.ResumeLayout(false);
            this.groupBox_output_off.PerformLayout();
            this.groupBox_DIM_elec_level.ResumeLayout(false);
            this.groupBox_DIM_elec_level.PerformLayout();
            this.groupBox_DIM_logic.ResumeLayout(false);
            this.groupBox_DIM_logic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

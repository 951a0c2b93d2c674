namespace WindowsApplication2
{
    partial class Form2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_com = new System.Windows.Forms.Label();
            this.label_baud = new System.Windows.Forms.Label();
            this.label_connect = new System.Windows.Forms.Label();
            this.label_code = new System.Windows.Forms.Label();
            this.textBox_code = new System.Windows.Forms.TextBox();
            this.checkBox_save_code = new System.Windows.Forms.CheckBox();
            this.label_status = new System.Windows.Forms.Label();
            this.panel_develop = new System.Windows.Forms.Panel();
            this.groupBox_bootloader = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // label_com
            // 
            this.label_com.Location = new System.Drawing.Point(12, 15);
            this.label_com.Name = "label_com";
            this.label_com.Size = new System.Drawing.Size(150, 18);
            this.label_com.TabIndex = 0;
            this.label_com.Text = "端口：无";
            // 
            // label_baud
            // 
            this.label_baud.Location = new System.Drawing.Point(170, 15);
            this.label_baud.Name = "label_baud";
            this.label_baud.Size = new System.Drawing.Size(150, 18);
            this.label_baud.TabIndex = 1;
            this.label_baud.Text = "波特率：2400";
            // 
            // label_connect
            // 
            this.label_connect.Location = new System.Drawing.Point(12, 40);
            this.label_connect.Name = "label_connect";
            this.label_connect.Size = new System.Drawing.Size(308, 18);
            this.label_connect.TabIndex = 2;
            this.label_connect.Text = "连接状态：未连接";
            // 
            // label_code
            // 
            this.label_code.Location = new System.Drawing.Point(12, 72);
            this.label_code.Name = "label_code";
            this.label_code.Size = new System.Drawing.Size(50, 18);
            this.label_code.TabIndex = 3;
            this.label_code.Text = "代码";
            // 
            // textBox_code
            // 
            this.textBox_code.Location = new System.Drawing.Point(65, 69);
            this.textBox_code.Name = "textBox_code";
            this.textBox_code.PasswordChar = '*';
            this.textBox_code.Size = new System.Drawing.Size(150, 21);
            this.textBox_code.TabIndex = 4;
            // 
            // checkBox_save_code
            // 
            this.checkBox_save_code.Location = new System.Drawing.Point(225, 69);
            this.checkBox_save_code.Name = "checkBox_save_code";
            this.checkBox_save_code.Size = new System.Drawing.Size(95, 22);
            this.checkBox_save_code.TabIndex = 5;
            this.checkBox_save_code.Text = "保存代码";
            this.checkBox_save_code.UseVisualStyleBackColor = true;
            // 
            // label_status
            // 
            this.label_status.Location = new System.Drawing.Point(12, 100);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(308, 18);
            this.label_status.TabIndex = 6;
            this.label_status.Visible = false;
            // 
            // panel_develop
            // 
            this.panel_develop.Location = new System.Drawing.Point(12, 125);
            this.panel_develop.Name = "panel_develop";
            this.panel_develop.Size = new System.Drawing.Size(150, 60);
            this.panel_develop.TabIndex = 7;
            this.panel_develop.Visible = false;
            // 
            // groupBox_bootloader
            // 
            this.groupBox_bootloader.Location = new System.Drawing.Point(170, 125);
            this.groupBox_bootloader.Name = "groupBox_bootloader";
            this.groupBox_bootloader.Size = new System.Drawing.Size(150, 60);
            this.groupBox_bootloader.TabIndex = 8;
            this.groupBox_bootloader.TabStop = false;
            this.groupBox_bootloader.Text = "Bootloader";
            this.groupBox_bootloader.Visible = false;
            // 
            // Form2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(334, 195);
            this.Controls.Add(this.groupBox_bootloader);
            this.Controls.Add(this.panel_develop);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.checkBox_save_code);
            this.Controls.Add(this.textBox_code);
            this.Controls.Add(this.label_code);
            this.Controls.Add(this.label_connect);
            this.Controls.Add(this.label_baud);
            this.Controls.Add(this.label_com);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "开发者选项";
            this.VisibleChanged += new System.EventHandler(this.Form2_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_com;
        private System.Windows.Forms.Label label_baud;
        private System.Windows.Forms.Label label_connect;
        private System.Windows.Forms.Label label_code;
        public System.Windows.Forms.TextBox textBox_code;
        public System.Windows.Forms.CheckBox checkBox_save_code;
        public System.Windows.Forms.Label label_status;
        public System.Windows.Forms.Panel panel_develop;
        public System.Windows.Forms.GroupBox groupBox_bootloader;
    }
}

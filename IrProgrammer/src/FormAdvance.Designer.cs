namespace IrProgrammer
{
    partial class FormAdvance
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.checkBox_RxEn = new System.Windows.Forms.CheckBox();
            this.textBox_Rx = new System.Windows.Forms.TextBox();
            this.timer_Rx = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // checkBox_RxEn
            // 
            this.checkBox_RxEn.AutoSize = true;
            this.checkBox_RxEn.Location = new System.Drawing.Point(12, 12);
            this.checkBox_RxEn.Name = "checkBox_RxEn";
            this.checkBox_RxEn.Size = new System.Drawing.Size(120, 17);
            this.checkBox_RxEn.TabIndex = 0;
            this.checkBox_RxEn.Text = "接收使能 (Rx)";
            this.checkBox_RxEn.UseVisualStyleBackColor = true;
            // 
            // textBox_Rx
            // 
            this.textBox_Rx.Location = new System.Drawing.Point(12, 38);
            this.textBox_Rx.Multiline = true;
            this.textBox_Rx.Name = "textBox_Rx";
            this.textBox_Rx.ReadOnly = true;
            this.textBox_Rx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Rx.Size = new System.Drawing.Size(360, 212);
            this.textBox_Rx.TabIndex = 1;
            // 
            // timer_Rx
            // 
            this.timer_Rx.Enabled = true;
            this.timer_Rx.Tick += new System.EventHandler(this.timer_Rx_Tick);
            // 
            // FormAdvance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.textBox_Rx);
            this.Controls.Add(this.checkBox_RxEn);
            this.Name = "FormAdvance";
            this.Text = "高级选项";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.CheckBox checkBox_RxEn;
        private System.Windows.Forms.TextBox textBox_Rx;
        private System.Windows.Forms.Timer timer_Rx;
    }
}

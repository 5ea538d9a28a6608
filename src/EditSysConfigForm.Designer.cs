namespace ConverterSetting
{
    partial class EditSysConfigForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox Id_val;
        private System.Windows.Forms.TextBox name_val;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox code_val;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TextBox value;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_submit;
        private DevExpress.XtraEditors.LabelControl labelControl1;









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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Id_val = new System.Windows.Forms.TextBox();
            this.name_val = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.code_val = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.value = new System.Windows.Forms.TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_submit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // Id_val
            // 
            this.Id_val.Location = new System.Drawing.Point(317, 76);
            this.Id_val.Name = "Id_val";
            this.Id_val.Size = new System.Drawing.Size(100, 23);
            this.Id_val.TabIndex = 1;
            this.Id_val.Visible = false;
            // 
            // name_val
            // 
            this.name_val.Location = new System.Drawing.Point(110, 30);
            this.name_val.Name = "name_val";
            this.name_val.Size = new System.Drawing.Size(100, 23);
            this.name_val.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(52, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 15);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "名称";
            // 
            // code_val
            // 
            this.code_val.Location = new System.Drawing.Point(110, 76);
            this.code_val.Name = "code_val";
            this.code_val.Size = new System.Drawing.Size(100, 23);
            this.code_val.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(70, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(26, 15);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "编码";
            // 
            // value
            // 
            this.value.Location = new System.Drawing.Point(317, 30);
            this.value.Name = "value";
            this.value.Size = new System.Drawing.Size(100, 23);
            this.value.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(259, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(39, 15);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "配置值";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(243, 147);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(103, 33);
            this.btn_close.TabIndex = 9;
            this.btn_close.Text = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_submit
            // 
            this.btn_submit.Location = new System.Drawing.Point(400, 147);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(95, 33);
            this.btn_submit.TabIndex = 10;
            this.btn_submit.Text = "提交";
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(259, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(11, 15);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "ID";
            this.labelControl1.Visible = false;
            // 
            // EditSysConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 206);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btn_submit);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.value);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.code_val);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.name_val);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Id_val);
            this.Name = "EditSysConfigForm";
            this.Text = "EditSysConfig";
            this.Load += new System.EventHandler(this.EditSysConfigForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

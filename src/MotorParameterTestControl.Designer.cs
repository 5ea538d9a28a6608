namespace ConverterSetting
{
    partial class MotorParameterTestControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlButtons = new DevExpress.XtraEditors.GroupControl();
            this.btn减速停止 = new DevExpress.XtraEditors.SimpleButton();
            this.btn反转点动 = new DevExpress.XtraEditors.SimpleButton();
            this.btn正转点动 = new DevExpress.XtraEditors.SimpleButton();
            this.btn反转运行 = new DevExpress.XtraEditors.SimpleButton();
            this.btn正转运行 = new DevExpress.XtraEditors.SimpleButton();
            this.btn取消使能 = new DevExpress.XtraEditors.SimpleButton();
            this.btn使能 = new DevExpress.XtraEditors.SimpleButton();
            this.btn开始测试 = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.groupControlParams = new DevExpress.XtraEditors.GroupControl();
            this.panelCards = new System.Windows.Forms.Panel();
            this.card1 = new DevExpress.XtraEditors.PanelControl();
            this.picStatus1 = new System.Windows.Forms.PictureBox();
            this.lblStatus1 = new DevExpress.XtraEditors.LabelControl();
            this.lblValue1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.lblParam1 = new DevExpress.XtraEditors.LabelControl();
            this.card2 = new DevExpress.XtraEditors.PanelControl();
            this.picStatus2 = new System.Windows.Forms.PictureBox();
            this.lblStatus2 = new DevExpress.XtraEditors.LabelControl();
            this.lblValue2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.lblParam2 = new DevExpress.XtraEditors.LabelControl();
            this.card3 = new DevExpress.XtraEditors.PanelControl();
            this.picStatus3 = new System.Windows.Forms.PictureBox();
            this.lblStatus3 = new DevExpress.XtraEditors.LabelControl();
            this.lblValue3 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress3 = new DevExpress.XtraEditors.LabelControl();
            this.lblParam3 = new DevExpress.XtraEditors.LabelControl();
            this.card4 = new DevExpress.XtraEditors.PanelControl();
            this.picStatus4 = new System.Windows.Forms.PictureBox();
            this.lblStatus4 = new DevExpress.XtraEditors.LabelControl();
            this.lblValue4 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress4 = new DevExpress.XtraEditors.LabelControl();
            this.lblParam4 = new DevExpress.XtraEditors.LabelControl();
            this.card5 = new DevExpress.XtraEditors.PanelControl();
            this.picStatus5 = new System.Windows.Forms.PictureBox();
            this.lblStatus5 = new DevExpress.XtraEditors.LabelControl();
            this.lblValue5 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress5 = new DevExpress.XtraEditors.LabelControl();
            this.lblParam5 = new DevExpress.XtraEditors.LabelControl();
            this.card6 = new DevExpress.XtraEditors.PanelControl();
            this.picStatus6 = new System.Windows.Forms.PictureBox();
            this.lblStatus6 = new DevExpress.XtraEditors.LabelControl();
            this.lblValue6 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress6 = new DevExpress.XtraEditors.LabelControl();
            this.lblParam6 = new DevExpress.XtraEditors.LabelControl();
            this.card7 = new DevExpress.XtraEditors.PanelControl();
            this.picStatus7 = new System.Windows.Forms.PictureBox();
            this.lblStatus7 = new DevExpress.XtraEditors.LabelControl();
            this.lblValue7 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress7 = new DevExpress.XtraEditors.LabelControl();
            this.lblParam7 = new DevExpress.XtraEditors.LabelControl();
            this.card8 = new DevExpress.XtraEditors.PanelControl();
            this.picStatus8 = new System.Windows.Forms.PictureBox();
            this.lblStatus8 = new DevExpress.XtraEditors.LabelControl();
            this.lblValue8 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress8 = new DevExpress.XtraEditors.LabelControl();
            this.lblParam8 = new DevExpress.XtraEditors.LabelControl();
            this.card9 = new DevExpress.XtraEditors.PanelControl();
            this.picStatus9 = new System.Windows.Forms.PictureBox();
            this.lblStatus9 = new DevExpress.XtraEditors.LabelControl();
            this.lblValue9 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress9 = new DevExpress.XtraEditors.LabelControl();
            this.lblParam9 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProgressLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParams = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlButtons)).BeginInit();
            this.groupControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParams)).BeginInit();
            this.groupControlParams.SuspendLayout();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.card1)).BeginInit();
            this.card1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.card2)).BeginInit();
            this.card2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.card3)).BeginInit();
            this.card3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.card4)).BeginInit();
            this.card4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.card5)).BeginInit();
            this.card5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.card6)).BeginInit();
            this.card6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.card7)).BeginInit();
            this.card7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.card8)).BeginInit();
            this.card8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.card9)).BeginInit();
            this.card9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParams)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlButtons);
            this.layoutControl1.Controls.Add(this.progressBarControl1);
            this.layoutControl1.Controls.Add(this.lblProgress);
            this.layoutControl1.Controls.Add(this.groupControlParams);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(950, 812);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlButtons
            // 
            this.groupControlButtons.AppearanceCaption.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.groupControlButtons.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.groupControlButtons.AppearanceCaption.Options.UseFont = true;
            this.groupControlButtons.AppearanceCaption.Options.UseForeColor = true;
            this.groupControlButtons.Controls.Add(this.btn减速停止);
            this.groupControlButtons.Controls.Add(this.btn反转点动);
            this.groupControlButtons.Controls.Add(this.btn正转点动);
            this.groupControlButtons.Controls.Add(this.btn反转运行);
            this.groupControlButtons.Controls.Add(this.btn正转运行);
            this.groupControlButtons.Controls.Add(this.btn取消使能);
            this.groupControlButtons.Controls.Add(this.btn使能);
            this.groupControlButtons.Controls.Add(this.btn开始测试);
            this.groupControlButtons.Location = new System.Drawing.Point(12, 12);
            this.groupControlButtons.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlButtons.Name = "groupControlButtons";
            this.groupControlButtons.Size = new System.Drawing.Size(926, 117);
            this.groupControlButtons.TabIndex = 4;
            this.groupControlButtons.Text = "控制面板";
            // 
            // btn减速停止
            // 
            this.btn减速停止.Appearance.BackColor = System.Drawing.Color.FromArgb(220, 53, 69);
            this.btn减速停止.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.btn减速停止.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn减速停止.Appearance.Options.UseBackColor = true;
            this.btn减速停止.Appearance.Options.UseFont = true;
            this.btn减速停止.Appearance.Options.UseForeColor = true;
            this.btn减速停止.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn减速停止.Location = new System.Drawing.Point(735, 38);
            this.btn减速停止.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn减速停止.Name = "btn减速停止";
            this.btn减速停止.Size = new System.Drawing.Size(90, 50);
            this.btn减速停止.TabIndex = 7;
            this.btn减速停止.Text = "■ 停止";
            this.btn减速停止.Click += new System.EventHandler(this.btn减速停止_Click);
            // 
            // btn反转点动
            // 
            this.btn反转点动.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 247);
            this.btn反转点动.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.btn反转点动.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn反转点动.Appearance.Options.UseBackColor = true;
            this.btn反转点动.Appearance.Options.UseFont = true;
            this.btn反转点动.Appearance.Options.UseForeColor = true;
            this.btn反转点动.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn反转点动.Location = new System.Drawing.Point(635, 38);
            this.btn反转点动.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn反转点动.Name = "btn反转点动";
            this.btn反转点动.Size = new System.Drawing.Size(90, 50);
            this.btn反转点动.TabIndex = 6;
            this.btn反转点动.Text = "⏪ 反点动";
            this.btn反转点动.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn反转点动_MouseDown);
            this.btn反转点动.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn反转点动_MouseUp);
            // 
            // btn正转点动
            // 
            this.btn正转点动.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 247);
            this.btn正转点动.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.btn正转点动.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn正转点动.Appearance.Options.UseBackColor = true;
            this.btn正转点动.Appearance.Options.UseFont = true;
            this.btn正转点动.Appearance.Options.UseForeColor = true;
            this.btn正转点动.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn正转点动.Location = new System.Drawing.Point(535, 38);
            this.btn正转点动.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn正转点动.Name = "btn正转点动";
            this.btn正转点动.Size = new System.Drawing.Size(90, 50);
            this.btn正转点动.TabIndex = 5;
            this.btn正转点动.Text = "⏩ 正点动";
            this.btn正转点动.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn正转点动_MouseDown);
            this.btn正转点动.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn正转点动_MouseUp);
            // 
            // btn反转运行
            // 
            this.btn反转运行.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 247);
            this.btn反转运行.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.btn反转运行.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn反转运行.Appearance.Options.UseBackColor = true;
            this.btn反转运行.Appearance.Options.UseFont = true;
            this.btn反转运行.Appearance.Options.UseForeColor = true;
            this.btn反转运行.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn反转运行.Location = new System.Drawing.Point(435, 38);
            this.btn反转运行.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn反转运行.Name = "btn反转运行";
            this.btn反转运行.Size = new System.Drawing.Size(90, 50);
            this.btn反转运行.TabIndex = 4;
            this.btn反转运行.Text = "↺ 反转";
            this.btn反转运行.Click += new System.EventHandler(this.btn反转运行_Click);
            // 
            // btn正转运行
            // 
            this.btn正转运行.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 247);
            this.btn正转运行.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.btn正转运行.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn正转运行.Appearance.Options.UseBackColor = true;
            this.btn正转运行.Appearance.Options.UseFont = true;
            this.btn正转运行.Appearance.Options.UseForeColor = true;
            this.btn正转运行.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn正转运行.Location = new System.Drawing.Point(335, 38);
            this.btn正转运行.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn正转运行.Name = "btn正转运行";
            this.btn正转运行.Size = new System.Drawing.Size(90, 50);
            this.btn正转运行.TabIndex = 3;
            this.btn正转运行.Text = "↻ 正转";
            this.btn正转运行.Click += new System.EventHandler(this.btn正转运行_Click);
            // 
            // btn取消使能
            // 
            this.btn取消使能.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 247);
            this.btn取消使能.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.btn取消使能.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn取消使能.Appearance.Options.UseBackColor = true;
            this.btn取消使能.Appearance.Options.UseFont = true;
            this.btn取消使能.Appearance.Options.UseForeColor = true;
            this.btn取消使能.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn取消使能.Location = new System.Drawing.Point(225, 38);
            this.btn取消使能.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn取消使能.Name = "btn取消使能";
            this.btn取消使能.Size = new System.Drawing.Size(100, 50);
            this.btn取消使能.TabIndex = 2;
            this.btn取消使能.Text = "⏹ 取消使能";
            this.btn取消使能.Click += new System.EventHandler(this.btn取消使能_Click);
            // 
            // btn使能
            // 
            this.btn使能.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 247);
            this.btn使能.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.btn使能.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn使能.Appearance.Options.UseBackColor = true;
            this.btn使能.Appearance.Options.UseFont = true;
            this.btn使能.Appearance.Options.UseForeColor = true;
            this.btn使能.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn使能.Location = new System.Drawing.Point(125, 38);
            this.btn使能.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn使能.Name = "btn使能";
            this.btn使能.Size = new System.Drawing.Size(90, 50);
            this.btn使能.TabIndex = 1;
            this.btn使能.Text = "⚡ 使能";
            this.btn使能.Click += new System.EventHandler(this.btn使能_Click);
            // 
            // btn开始测试
            // 
            this.btn开始测试.Appearance.BackColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.btn开始测试.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.btn开始测试.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn开始测试.Appearance.Options.UseBackColor = true;
            this.btn开始测试.Appearance.Options.UseFont = true;
            this.btn开始测试.Appearance.Options.UseForeColor = true;
            this.btn开始测试.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn开始测试.Location = new System.Drawing.Point(15, 38);
            this.btn开始测试.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn开始测试.Name = "btn开始测试";
            this.btn开始测试.Size = new System.Drawing.Size(100, 50);
            this.btn开始测试.TabIndex = 0;
            this.btn开始测试.Text = "▶ 出厂测试";
            this.btn开始测试.Click += new System.EventHandler(this.btn开始测试_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(12, 133);
            this.progressBarControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.progressBarControl1.Properties.Appearance.BackColor2 = System.Drawing.Color.FromArgb(22, 148, 116);
            this.progressBarControl1.Properties.EndColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.progressBarControl1.Properties.PercentView = false;
            this.progressBarControl1.Properties.StartColor = System.Drawing.Color.FromArgb(40, 167, 69);
            this.progressBarControl1.Size = new System.Drawing.Size(856, 18);
            this.progressBarControl1.StyleController = this.layoutControl1;
            this.progressBarControl1.TabIndex = 5;
            // 
            // lblProgress
            // 
            this.lblProgress.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.lblProgress.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.lblProgress.Appearance.Options.UseFont = true;
            this.lblProgress.Appearance.Options.UseForeColor = true;
            this.lblProgress.Location = new System.Drawing.Point(872, 133);
            this.lblProgress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(66, 20);
            this.lblProgress.StyleController = this.layoutControl1;
            this.lblProgress.TabIndex = 6;
            this.lblProgress.Text = "0 / 9 完成";
            // 
            // groupControlParams
            // 
            this.groupControlParams.AppearanceCaption.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.groupControlParams.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.groupControlParams.AppearanceCaption.Options.UseFont = true;
            this.groupControlParams.AppearanceCaption.Options.UseForeColor = true;
            this.groupControlParams.Controls.Add(this.panelCards);
            this.groupControlParams.Location = new System.Drawing.Point(12, 157);
            this.groupControlParams.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlParams.Name = "groupControlParams";
            this.groupControlParams.Size = new System.Drawing.Size(926, 643);
            this.groupControlParams.TabIndex = 7;
            this.groupControlParams.Text = "参数写入列表";
            // 
            // panelCards
            // 
            this.panelCards.AutoScroll = true;
            this.panelCards.BackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.panelCards.Controls.Add(this.card1);
            this.panelCards.Controls.Add(this.card2);
            this.panelCards.Controls.Add(this.card3);
            this.panelCards.Controls.Add(this.card4);
            this.panelCards.Controls.Add(this.card5);
            this.panelCards.Controls.Add(this.card6);
            this.panelCards.Controls.Add(this.card7);
            this.panelCards.Controls.Add(this.card8);
            this.panelCards.Controls.Add(this.card9);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCards.Location = new System.Drawing.Point(2, 33);
            this.panelCards.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCards.Name = "panelCards";
            this.panelCards.Size = new System.Drawing.Size(922, 608);
            this.panelCards.TabIndex = 0;
            // 
            // card1
            // 
            this.card1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.card1.Appearance.BackColor = System.Drawing.Color.White;
            this.card1.Appearance.Options.UseBackColor = true;
            this.card1.Controls.Add(this.picStatus1);
            this.card1.Controls.Add(this.lblStatus1);
            this.card1.Controls.Add(this.lblValue1);
            this.card1.Controls.Add(this.lblAddress1);
            this.card1.Controls.Add(this.lblParam1);
            this.card1.Location = new System.Drawing.Point(10, 12);
            this.card1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.card1.Name = "card1";
            this.card1.Size = new System.Drawing.Size(890, 55);
            this.card1.TabIndex = 0;
            // 
            // picStatus1
            // 
            this.picStatus1.BackColor = System.Drawing.Color.LightGray;
            this.picStatus1.Location = new System.Drawing.Point(10, 12);
            this.picStatus1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picStatus1.Name = "picStatus1";
            this.picStatus1.Size = new System.Drawing.Size(24, 30);
            this.picStatus1.TabIndex = 0;
            this.picStatus1.TabStop = false;
            // 
            // lblStatus1
            // 
            this.lblStatus1.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.lblStatus1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblStatus1.Appearance.Options.UseFont = true;
            this.lblStatus1.Appearance.Options.UseForeColor = true;
            this.lblStatus1.Location = new System.Drawing.Point(750, 15);
            this.lblStatus1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus1.Name = "lblStatus1";
            this.lblStatus1.Size = new System.Drawing.Size(45, 20);
            this.lblStatus1.TabIndex = 4;
            this.lblStatus1.Text = "待写入";
            // 
            // lblValue1
            // 
            this.lblValue1.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblValue1.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.lblValue1.Appearance.Options.UseFont = true;
            this.lblValue1.Appearance.Options.UseForeColor = true;
            this.lblValue1.Location = new System.Drawing.Point(480, 14);
            this.lblValue1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(52, 24);
            this.lblValue1.TabIndex = 3;
            this.lblValue1.Text = "值: 0.4";
            // 
            // lblAddress1
            // 
            this.lblAddress1.Appearance.Font = new System.Drawing.Font("Consolas", 10F);
            this.lblAddress1.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.lblAddress1.Appearance.Options.UseFont = true;
            this.lblAddress1.Appearance.Options.UseForeColor = true;
            this.lblAddress1.Location = new System.Drawing.Point(320, 14);
            this.lblAddress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(81, 20);
            this.lblAddress1.TabIndex = 2;
            this.lblAddress1.Text = "地址: 513";
            // 
            // lblParam1
            // 
            this.lblParam1.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.lblParam1.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.lblParam1.Appearance.Options.UseFont = true;
            this.lblParam1.Appearance.Options.UseForeColor = true;
            this.lblParam1.Location = new System.Drawing.Point(45, 14);
            this.lblParam1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblParam1.Name = "lblParam1";
            this.lblParam1.Size = new System.Drawing.Size(146, 23);
            this.lblParam1.TabIndex = 1;
            this.lblParam1.Text = "异步电机1额定功率";
            // 
            // card2
            // 
            this.card2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.card2.Appearance.BackColor = System.Drawing.Color.White;
            this.card2.Appearance.Options.UseBackColor = true;
            this.card2.Controls.Add(this.picStatus2);
            this.card2.Controls.Add(this.lblStatus2);
            this.card2.Controls.Add(this.lblValue2);
            this.card2.Controls.Add(this.lblAddress2);
            this.card2.Controls.Add(this.lblParam2);
            this.card2.Location = new System.Drawing.Point(10, 75);
            this.card2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.card2.Name = "card2";
            this.card2.Size = new System.Drawing.Size(890, 55);
            this.card2.TabIndex = 1;
            // 
            // picStatus2
            // 
            this.picStatus2.BackColor = System.Drawing.Color.LightGray;
            this.picStatus2.Location = new System.Drawing.Point(10, 12);
            this.picStatus2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picStatus2.Name = "picStatus2";
            this.picStatus2.Size = new System.Drawing.Size(24, 30);
            this.picStatus2.TabIndex = 0;
            this.picStatus2.TabStop = false;
            // 
            // lblStatus2
            // 
            this.lblStatus2.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.lblStatus2.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblStatus2.Appearance.Options.UseFont = true;
            this.lblStatus2.Appearance.Options.UseForeColor = true;
            this.lblStatus2.Location = new System.Drawing.Point(750, 15);
            this.lblStatus2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Size = new System.Drawing.Size(45, 20);
            this.lblStatus2.TabIndex = 4;
            this.lblStatus2.Text = "待写入";
            // 
            // lblValue2
            // 
            this.lblValue2.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblValue2.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.lblValue2.Appearance.Options.UseFont = true;
            this.lblValue2.Appearance.Options.UseForeColor = true;
            this.lblValue2.Location = new System.Drawing.Point(480, 14);
            this.lblValue2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(47, 24);
            this.lblValue2.TabIndex = 3;
            this.lblValue2.Text = "值: 50";
            // 
            // lblAddress2
            // 
            this.lblAddress2.Appearance.Font = new System.Drawing.Font("Consolas", 10F);
            this.lblAddress2.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.lblAddress2.Appearance.Options.UseFont = true;
            this.lblAddress2.Appearance.Options.UseForeColor = true;
            this.lblAddress2.Location = new System.Drawing.Point(320, 14);
            this.lblAddress2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(81, 20);
            this.lblAddress2.TabIndex = 2;
            this.lblAddress2.Text = "地址: 514";
            // 
            // lblParam2
            // 
            this.lblParam2.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.lblParam2.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.lblParam2.Appearance.Options.UseFont = true;
            this.lblParam2.Appearance.Options.UseForeColor = true;
            this.lblParam2.Location = new System.Drawing.Point(45, 14);
            this.lblParam2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblParam2.Name = "lblParam2";
            this.lblParam2.Size = new System.Drawing.Size(146, 23);
            this.lblParam2.TabIndex = 1;
            this.lblParam2.Text = "异步电机1额定频率";
            // 
            // card3
            // 
            this.card3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.card3.Appearance.BackColor = System.Drawing.Color.White;
            this.card3.Appearance.Options.UseBackColor = true;
            this.card3.Controls.Add(this.picStatus3);
            this.card3.Controls.Add(this.lblStatus3);
            this.card3.Controls.Add(this.lblValue3);
            this.card3.Controls.Add(this.lblAddress3);
            this.card3.Controls.Add(this.lblParam3);
            this.card3.Location = new System.Drawing.Point(10, 138);
            this.card3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.card3.Name = "card3";
            this.card3.Size = new System.Drawing.Size(890, 55);
            this.card3.TabIndex = 2;
            // 
            // picStatus3
            // 
            this.picStatus3.BackColor = System.Drawing.Color.LightGray;
            this.picStatus3.Location = new System.Drawing.Point(10, 12);
            this.picStatus3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picStatus3.Name = "picStatus3";
            this.picStatus3.Size = new System.Drawing.Size(24, 30);
            this.picStatus3.TabIndex = 0;
            this.picStatus3.TabStop = false;
            // 
            // lblStatus3
            // 
            this.lblStatus3.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.lblStatus3.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblStatus3.Appearance.Options.UseFont = true;
            this.lblStatus3.Appearance.Options.UseForeColor = true;
            this.lblStatus3.Location = new System.Drawing.Point(750, 15);
            this.lblStatus3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus3.Name = "lblStatus3";
            this.lblStatus3.Size = new System.Drawing.Size(45, 20);
            this.lblStatus3.TabIndex = 4;
            this.lblStatus3.Text = "待写入";
            // 
            // lblValue3
            // 
            this.lblValue3.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblValue3.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.lblValue3.Appearance.Options.UseFont = true;
            this.lblValue3.Appearance.Options.UseForeColor = true;
            this.lblValue3.Location = new System.Drawing.Point(480, 14);
            this.lblValue3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblValue3.Name = "lblValue3";
            this.lblValue3.Size = new System.Drawing.Size(67, 24);
            this.lblValue3.TabIndex = 3;
            this.lblValue3.Text = "值: 1380";
            // 
            // lblAddress3
            // 
            this.lblAddress3.Appearance.Font = new System.Drawing.Font("Consolas", 10F);
            this.lblAddress3.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.lblAddress3.Appearance.Options.UseFont = true;
            this.lblAddress3.Appearance.Options.UseForeColor = true;
            this.lblAddress3.Location = new System.Drawing.Point(320, 14);
            this.lblAddress3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(81, 20);
            this.lblAddress3.TabIndex = 2;
            this.lblAddress3.Text = "地址: 515";
            // 
            // lblParam3
            // 
            this.lblParam3.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.lblParam3.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.lblParam3.Appearance.Options.UseFont = true;
            this.lblParam3.Appearance.Options.UseForeColor = true;
            this.lblParam3.Location = new System.Drawing.Point(45, 14);
            this.lblParam3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblParam3.Name = "lblParam3";
            this.lblParam3.Size = new System.Drawing.Size(146, 23);
            this.lblParam3.TabIndex = 1;
            this.lblParam3.Text = "异步电机1额定转速";
            // 
            // card4
            // 
            this.card4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.card4.Appearance.BackColor = System.Drawing.Color.White;
            this.card4.Appearance.Options.UseBackColor = true;
            this.card4.Controls.Add(this.picStatus4);
            this.card4.Controls.Add(this.lblStatus4);
            this.card4.Controls.Add(this.lblValue4);
            this.card4.Controls.Add(this.lblAddress4);
            this.card4.Controls.Add(this.lblParam4);
            this.card4.Location = new System.Drawing.Point(10, 200);
            this.card4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.card4.Name = "card4";
            this.card4.Size = new System.Drawing.Size(890, 55);
            this.card4.TabIndex = 3;
            // 
            // picStatus4
            // 
            this.picStatus4.BackColor = System.Drawing.Color.LightGray;
            this.picStatus4.Location = new System.Drawing.Point(10, 12);
            this.picStatus4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picStatus4.Name = "picStatus4";
            this.picStatus4.Size = new System.Drawing.Size(24, 30);
            this.picStatus4.TabIndex = 0;
            this.picStatus4.TabStop = false;
            // 
            // lblStatus4
            // 
            this.lblStatus4.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.lblStatus4.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblStatus4.Appearance.Options.UseFont = true;
            this.lblStatus4.Appearance.Options.UseForeColor = true;
            this.lblStatus4.Location = new System.Drawing.Point(750, 15);
            this.lblStatus4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus4.Name = "lblStatus4";
            this.lblStatus4.Size = new System.Drawing.Size(45, 20);
            this.lblStatus4.TabIndex = 4;
            this.lblStatus4.Text = "待写入";
            // 
            // lblValue4
            // 
            this.lblValue4.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblValue4.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.lblValue4.Appearance.Options.UseFont = true;
            this.lblValue4.Appearance.Options.UseForeColor = true;
            this.lblValue4.Location = new System.Drawing.Point(480, 14);
            this.lblValue4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblValue4.Name = "lblValue4";
            this.lblValue4.Size = new System.Drawing.Size(57, 24);
            this.lblValue4.TabIndex = 3;
            this.lblValue4.Text = "值: 400";
            // 
            // lblAddress4
            // 
            this.lblAddress4.Appearance.Font = new System.Drawing.Font("Consolas", 10F);
            this.lblAddress4.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.lblAddress4.Appearance.Options.UseFont = true;
            this.lblAddress4.Appearance.Options.UseForeColor = true;
            this.lblAddress4.Location = new System.Drawing.Point(320, 14);
            this.lblAddress4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress4.Name = "lblAddress4";
            this.lblAddress4.Size = new System.Drawing.Size(81, 20);
            this.lblAddress4.TabIndex = 2;
            this.lblAddress4.Text = "地址: 516";
            // 
            // lblParam4
            // 
            this.lblParam4.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.lblParam4.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.lblParam4.Appearance.Options.UseFont = true;
            this.lblParam4.Appearance.Options.UseForeColor = true;
            this.lblParam4.Location = new System.Drawing.Point(45, 14);
            this.lblParam4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblParam4.Name = "lblParam4";
            this.lblParam4.Size = new System.Drawing.Size(146, 23);
            this.lblParam4.TabIndex = 1;
            this.lblParam4.Text = "异步电机1额定电压";
            // 
            // card5
            // 
            this.card5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.card5.Appearance.BackColor = System.Drawing.Color.White;
            this.card5.Appearance.Options.UseBackColor = true;
            this.card5.Controls.Add(this.picStatus5);
            this.card5.Controls.Add(this.lblStatus5);
            this.card5.Controls.Add(this.lblValue5);
            this.card5.Controls.Add(this.lblAddress5);
            this.card5.Controls.Add(this.lblParam5);
            this.card5.Location = new System.Drawing.Point(10, 262);
            this.card5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.card5.Name = "card5";
            this.card5.Size = new System.Drawing.Size(890, 55);
            this.card5.TabIndex = 4;
            // 
            // picStatus5
            // 
            this.picStatus5.BackColor = System.Drawing.Color.LightGray;
            this.picStatus5.Location = new System.Drawing.Point(10, 12);
            this.picStatus5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picStatus5.Name = "picStatus5";
            this.picStatus5.Size = new System.Drawing.Size(24, 30);
            this.picStatus5.TabIndex = 0;
            this.picStatus5.TabStop = false;
            // 
            // lblStatus5
            // 
            this.lblStatus5.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.lblStatus5.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblStatus5.Appearance.Options.UseFont = true;
            this.lblStatus5.Appearance.Options.UseForeColor = true;
            this.lblStatus5.Location = new System.Drawing.Point(750, 15);
            this.lblStatus5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus5.Name = "lblStatus5";
            this.lblStatus5.Size = new System.Drawing.Size(45, 20);
            this.lblStatus5.TabIndex = 4;
            this.lblStatus5.Text = "待写入";
            // 
            // lblValue5
            // 
            this.lblValue5.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblValue5.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.lblValue5.Appearance.Options.UseFont = true;
            this.lblValue5.Appearance.Options.UseForeColor = true;
            this.lblValue5.Location = new System.Drawing.Point(480, 14);
            this.lblValue5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblValue5.Name = "lblValue5";
            this.lblValue5.Size = new System.Drawing.Size(52, 24);
            this.lblValue5.TabIndex = 3;
            this.lblValue5.Text = "值: 1.3";
            // 
            // lblAddress5
            // 
            this.lblAddress5.Appearance.Font = new System.Drawing.Font("Consolas", 10F);
            this.lblAddress5.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.lblAddress5.Appearance.Options.UseFont = true;
            this.lblAddress5.Appearance.Options.UseForeColor = true;
            this.lblAddress5.Location = new System.Drawing.Point(320, 14);
            this.lblAddress5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress5.Name = "lblAddress5";
            this.lblAddress5.Size = new System.Drawing.Size(81, 20);
            this.lblAddress5.TabIndex = 2;
            this.lblAddress5.Text = "地址: 517";
            // 
            // lblParam5
            // 
            this.lblParam5.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.lblParam5.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.lblParam5.Appearance.Options.UseFont = true;
            this.lblParam5.Appearance.Options.UseForeColor = true;
            this.lblParam5.Location = new System.Drawing.Point(45, 14);
            this.lblParam5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblParam5.Name = "lblParam5";
            this.lblParam5.Size = new System.Drawing.Size(146, 23);
            this.lblParam5.TabIndex = 1;
            this.lblParam5.Text = "异步电机1额定电流";
            // 
            // card6
            // 
            this.card6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.card6.Appearance.BackColor = System.Drawing.Color.White;
            this.card6.Appearance.Options.UseBackColor = true;
            this.card6.Controls.Add(this.picStatus6);
            this.card6.Controls.Add(this.lblStatus6);
            this.card6.Controls.Add(this.lblValue6);
            this.card6.Controls.Add(this.lblAddress6);
            this.card6.Controls.Add(this.lblParam6);
            this.card6.Location = new System.Drawing.Point(10, 325);
            this.card6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.card6.Name = "card6";
            this.card6.Size = new System.Drawing.Size(890, 55);
            this.card6.TabIndex = 5;
            // 
            // picStatus6
            // 
            this.picStatus6.BackColor = System.Drawing.Color.LightGray;
            this.picStatus6.Location = new System.Drawing.Point(10, 12);
            this.picStatus6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picStatus6.Name = "picStatus6";
            this.picStatus6.Size = new System.Drawing.Size(24, 30);
            this.picStatus6.TabIndex = 0;
            this.picStatus6.TabStop = false;
            // 
            // lblStatus6
            // 
            this.lblStatus6.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.lblStatus6.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblStatus6.Appearance.Options.UseFont = true;
            this.lblStatus6.Appearance.Options.UseForeColor = true;
            this.lblStatus6.Location = new System.Drawing.Point(750, 15);
            this.lblStatus6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus6.Name = "lblStatus6";
            this.lblStatus6.Size = new System.Drawing.Size(45, 20);
            this.lblStatus6.TabIndex = 4;
            this.lblStatus6.Text = "待写入";
            // 
            // lblValue6
            // 
            this.lblValue6.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblValue6.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.lblValue6.Appearance.Options.UseFont = true;
            this.lblValue6.Appearance.Options.UseForeColor = true;
            this.lblValue6.Location = new System.Drawing.Point(480, 14);
            this.lblValue6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblValue6.Name = "lblValue6";
            this.lblValue6.Size = new System.Drawing.Size(37, 24);
            this.lblValue6.TabIndex = 3;
            this.lblValue6.Text = "值: 1";
            // 
            // lblAddress6
            // 
            this.lblAddress6.Appearance.Font = new System.Drawing.Font("Consolas", 10F);
            this.lblAddress6.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.lblAddress6.Appearance.Options.UseFont = true;
            this.lblAddress6.Appearance.Options.UseForeColor = true;
            this.lblAddress6.Location = new System.Drawing.Point(320, 14);
            this.lblAddress6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress6.Name = "lblAddress6";
            this.lblAddress6.Size = new System.Drawing.Size(90, 20);
            this.lblAddress6.TabIndex = 2;
            this.lblAddress6.Text = "地址: 2085";
            // 
            // lblParam6
            // 
            this.lblParam6.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.lblParam6.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.lblParam6.Appearance.Options.UseFont = true;
            this.lblParam6.Appearance.Options.UseForeColor = true;
            this.lblParam6.Location = new System.Drawing.Point(45, 14);
            this.lblParam6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblParam6.Name = "lblParam6";
            this.lblParam6.Size = new System.Drawing.Size(102, 23);
            this.lblParam6.TabIndex = 1;
            this.lblParam6.Text = "能耗制动使能";
            // 
            // card7
            // 
            this.card7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.card7.Appearance.BackColor = System.Drawing.Color.White;
            this.card7.Appearance.Options.UseBackColor = true;
            this.card7.Controls.Add(this.picStatus7);
            this.card7.Controls.Add(this.lblStatus7);
            this.card7.Controls.Add(this.lblValue7);
            this.card7.Controls.Add(this.lblAddress7);
            this.card7.Controls.Add(this.lblParam7);
            this.card7.Location = new System.Drawing.Point(10, 388);
            this.card7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.card7.Name = "card7";
            this.card7.Size = new System.Drawing.Size(890, 55);
            this.card7.TabIndex = 6;
            // 
            // picStatus7
            // 
            this.picStatus7.BackColor = System.Drawing.Color.LightGray;
            this.picStatus7.Location = new System.Drawing.Point(10, 12);
            this.picStatus7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picStatus7.Name = "picStatus7";
            this.picStatus7.Size = new System.Drawing.Size(24, 30);
            this.picStatus7.TabIndex = 0;
            this.picStatus7.TabStop = false;
            // 
            // lblStatus7
            // 
            this.lblStatus7.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.lblStatus7.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblStatus7.Appearance.Options.UseFont = true;
            this.lblStatus7.Appearance.Options.UseForeColor = true;
            this.lblStatus7.Location = new System.Drawing.Point(750, 15);
            this.lblStatus7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus7.Name = "lblStatus7";
            this.lblStatus7.Size = new System.Drawing.Size(45, 20);
            this.lblStatus7.TabIndex = 4;
            this.lblStatus7.Text = "待写入";
            // 
            // lblValue7
            // 
            this.lblValue7.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblValue7.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.lblValue7.Appearance.Options.UseFont = true;
            this.lblValue7.Appearance.Options.UseForeColor = true;
            this.lblValue7.Location = new System.Drawing.Point(480, 14);
            this.lblValue7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblValue7.Name = "lblValue7";
            this.lblValue7.Size = new System.Drawing.Size(57, 24);
            this.lblValue7.TabIndex = 3;
            this.lblValue7.Text = "值: 680";
            // 
            // lblAddress7
            // 
            this.lblAddress7.Appearance.Font = new System.Drawing.Font("Consolas", 10F);
            this.lblAddress7.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.lblAddress7.Appearance.Options.UseFont = true;
            this.lblAddress7.Appearance.Options.UseForeColor = true;
            this.lblAddress7.Location = new System.Drawing.Point(320, 14);
            this.lblAddress7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress7.Name = "lblAddress7";
            this.lblAddress7.Size = new System.Drawing.Size(90, 20);
            this.lblAddress7.TabIndex = 2;
            this.lblAddress7.Text = "地址: 2086";
            // 
            // lblParam7
            // 
            this.lblParam7.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.lblParam7.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.lblParam7.Appearance.Options.UseFont = true;
            this.lblParam7.Appearance.Options.UseForeColor = true;
            this.lblParam7.Location = new System.Drawing.Point(45, 14);
            this.lblParam7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblParam7.Name = "lblParam7";
            this.lblParam7.Size = new System.Drawing.Size(136, 23);
            this.lblParam7.TabIndex = 1;
            this.lblParam7.Text = "能耗制动阀值电压";
            // 
            // card8
            // 
            this.card8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.card8.Appearance.BackColor = System.Drawing.Color.White;
            this.card8.Appearance.Options.UseBackColor = true;
            this.card8.Controls.Add(this.picStatus8);
            this.card8.Controls.Add(this.lblStatus8);
            this.card8.Controls.Add(this.lblValue8);
            this.card8.Controls.Add(this.lblAddress8);
            this.card8.Controls.Add(this.lblParam8);
            this.card8.Location = new System.Drawing.Point(10, 450);
            this.card8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.card8.Name = "card8";
            this.card8.Size = new System.Drawing.Size(890, 55);
            this.card8.TabIndex = 7;
            // 
            // picStatus8
            // 
            this.picStatus8.BackColor = System.Drawing.Color.LightGray;
            this.picStatus8.Location = new System.Drawing.Point(10, 12);
            this.picStatus8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picStatus8.Name = "picStatus8";
            this.picStatus8.Size = new System.Drawing.Size(24, 30);
            this.picStatus8.TabIndex = 0;
            this.picStatus8.TabStop = false;
            // 
            // lblStatus8
            // 
            this.lblStatus8.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.lblStatus8.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblStatus8.Appearance.Options.UseFont = true;
            this.lblStatus8.Appearance.Options.UseForeColor = true;
            this.lblStatus8.Location = new System.Drawing.Point(750, 15);
            this.lblStatus8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus8.Name = "lblStatus8";
            this.lblStatus8.Size = new System.Drawing.Size(45, 20);
            this.lblStatus8.TabIndex = 4;
            this.lblStatus8.Text = "待写入";
            // 
            // lblValue8
            // 
            this.lblValue8.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblValue8.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.lblValue8.Appearance.Options.UseFont = true;
            this.lblValue8.Appearance.Options.UseForeColor = true;
            this.lblValue8.Location = new System.Drawing.Point(480, 14);
            this.lblValue8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblValue8.Name = "lblValue8";
            this.lblValue8.Size = new System.Drawing.Size(47, 24);
            this.lblValue8.TabIndex = 3;
            this.lblValue8.Text = "值: 10";
            // 
            // lblAddress8
            // 
            this.lblAddress8.Appearance.Font = new System.Drawing.Font("Consolas", 10F);
            this.lblAddress8.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.lblAddress8.Appearance.Options.UseFont = true;
            this.lblAddress8.Appearance.Options.UseForeColor = true;
            this.lblAddress8.Location = new System.Drawing.Point(320, 14);
            this.lblAddress8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress8.Name = "lblAddress8";
            this.lblAddress8.Size = new System.Drawing.Size(90, 20);
            this.lblAddress8.TabIndex = 2;
            this.lblAddress8.Text = "地址: 1025";
            // 
            // lblParam8
            // 
            this.lblParam8.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.lblParam8.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.lblParam8.Appearance.Options.UseFont = true;
            this.lblParam8.Appearance.Options.UseForeColor = true;
            this.lblParam8.Location = new System.Drawing.Point(45, 14);
            this.lblParam8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblParam8.Name = "lblParam8";
            this.lblParam8.Size = new System.Drawing.Size(112, 23);
            this.lblParam8.TabIndex = 1;
            this.lblParam8.Text = "电机1转矩提升";
            // 
            // card9
            // 
            this.card9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.card9.Appearance.BackColor = System.Drawing.Color.White;
            this.card9.Appearance.Options.UseBackColor = true;
            this.card9.Controls.Add(this.picStatus9);
            this.card9.Controls.Add(this.lblStatus9);
            this.card9.Controls.Add(this.lblValue9);
            this.card9.Controls.Add(this.lblAddress9);
            this.card9.Controls.Add(this.lblParam9);
            this.card9.Location = new System.Drawing.Point(10, 512);
            this.card9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.card9.Name = "card9";
            this.card9.Size = new System.Drawing.Size(890, 55);
            this.card9.TabIndex = 8;
            // 
            // picStatus9
            // 
            this.picStatus9.BackColor = System.Drawing.Color.LightGray;
            this.picStatus9.Location = new System.Drawing.Point(10, 12);
            this.picStatus9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picStatus9.Name = "picStatus9";
            this.picStatus9.Size = new System.Drawing.Size(24, 30);
            this.picStatus9.TabIndex = 0;
            this.picStatus9.TabStop = false;
            // 
            // lblStatus9
            // 
            this.lblStatus9.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.lblStatus9.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblStatus9.Appearance.Options.UseFont = true;
            this.lblStatus9.Appearance.Options.UseForeColor = true;
            this.lblStatus9.Location = new System.Drawing.Point(750, 15);
            this.lblStatus9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus9.Name = "lblStatus9";
            this.lblStatus9.Size = new System.Drawing.Size(45, 20);
            this.lblStatus9.TabIndex = 4;
            this.lblStatus9.Text = "待写入";
            // 
            // lblValue9
            // 
            this.lblValue9.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblValue9.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 148, 116);
            this.lblValue9.Appearance.Options.UseFont = true;
            this.lblValue9.Appearance.Options.UseForeColor = true;
            this.lblValue9.Location = new System.Drawing.Point(480, 14);
            this.lblValue9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblValue9.Name = "lblValue9";
            this.lblValue9.Size = new System.Drawing.Size(67, 24);
            this.lblValue9.TabIndex = 3;
            this.lblValue9.Text = "值: 3000";
            // 
            // lblAddress9
            // 
            this.lblAddress9.Appearance.Font = new System.Drawing.Font("Consolas", 10F);
            this.lblAddress9.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.lblAddress9.Appearance.Options.UseFont = true;
            this.lblAddress9.Appearance.Options.UseForeColor = true;
            this.lblAddress9.Location = new System.Drawing.Point(320, 14);
            this.lblAddress9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress9.Name = "lblAddress9";
            this.lblAddress9.Size = new System.Drawing.Size(90, 20);
            this.lblAddress9.TabIndex = 2;
            this.lblAddress9.Text = "地址: 1542";
            // 
            // lblParam9
            // 
            this.lblParam9.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.lblParam9.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.lblParam9.Appearance.Options.UseFont = true;
            this.lblParam9.Appearance.Options.UseForeColor = true;
            this.lblParam9.Location = new System.Drawing.Point(45, 14);
            this.lblParam9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblParam9.Name = "lblParam9";
            this.lblParam9.Size = new System.Drawing.Size(112, 23);
            this.lblParam9.TabIndex = 1;
            this.lblParam9.Text = "电机1转矩提升";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemButtons,
            this.layoutControlItemProgress,
            this.layoutControlItemProgressLabel,
            this.layoutControlItemParams});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(950, 812);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemButtons
            // 
            this.layoutControlItemButtons.Control = this.groupControlButtons;
            this.layoutControlItemButtons.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemButtons.Name = "layoutControlItemButtons";
            this.layoutControlItemButtons.Size = new System.Drawing.Size(930, 121);
            this.layoutControlItemButtons.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtons.TextVisible = false;
            // 
            // layoutControlItemProgress
            // 
            this.layoutControlItemProgress.Control = this.progressBarControl1;
            this.layoutControlItemProgress.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItemProgress.Name = "layoutControlItemProgress";
            this.layoutControlItemProgress.Size = new System.Drawing.Size(860, 24);
            this.layoutControlItemProgress.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemProgress.TextVisible = false;
            // 
            // layoutControlItemProgressLabel
            // 
            this.layoutControlItemProgressLabel.Control = this.lblProgress;
            this.layoutControlItemProgressLabel.Location = new System.Drawing.Point(860, 121);
            this.layoutControlItemProgressLabel.Name = "layoutControlItemProgressLabel";
            this.layoutControlItemProgressLabel.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItemProgressLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemProgressLabel.TextVisible = false;
            // 
            // layoutControlItemParams
            // 
            this.layoutControlItemParams.Control = this.groupControlParams;
            this.layoutControlItemParams.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItemParams.Name = "layoutControlItemParams";
            this.layoutControlItemParams.Size = new System.Drawing.Size(930, 647);
            this.layoutControlItemParams.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemParams.TextVisible = false;
            // 
            // MotorParameterTestControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MotorParameterTestControl";
            this.Size = new System.Drawing.Size(950, 812);
            this.Load += new System.EventHandler(this.MotorParameterTestControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlButtons)).EndInit();
            this.groupControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParams)).EndInit();
            this.groupControlParams.ResumeLayout(false);
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.card1)).EndInit();
            this.card1.ResumeLayout(false);
            this.card1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.card2)).EndInit();
            this.card2.ResumeLayout(false);
            this.card2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.card3)).EndInit();
            this.card3.ResumeLayout(false);
            this.card3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.card4)).EndInit();
            this.card4.ResumeLayout(false);
            this.card4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.card5)).EndInit();
            this.card5.ResumeLayout(false);
            this.card5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.card6)).EndInit();
            this.card6.ResumeLayout(false);
            this.card6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.card7)).EndInit();
            this.card7.ResumeLayout(false);
            this.card7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.card8)).EndInit();
            this.card8.ResumeLayout(false);
            this.card8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.card9)).EndInit();
            this.card9.ResumeLayout(false);
            this.card9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParams)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.GroupControl groupControlButtons;
        private DevExpress.XtraEditors.SimpleButton btn开始测试;
        private DevExpress.XtraEditors.SimpleButton btn使能;
        private DevExpress.XtraEditors.SimpleButton btn取消使能;
        private DevExpress.XtraEditors.SimpleButton btn正转运行;
        private DevExpress.XtraEditors.SimpleButton btn反转运行;
        private DevExpress.XtraEditors.SimpleButton btn正转点动;
        private DevExpress.XtraEditors.SimpleButton btn反转点动;
        private DevExpress.XtraEditors.SimpleButton btn减速停止;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemButtons;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblProgress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgressLabel;
        private DevExpress.XtraEditors.GroupControl groupControlParams;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParams;
        private System.Windows.Forms.Panel panelCards;
        private DevExpress.XtraEditors.PanelControl card1;
        private DevExpress.XtraEditors.PanelControl card2;
        private DevExpress.XtraEditors.PanelControl card3;
        private DevExpress.XtraEditors.PanelControl card4;
        private DevExpress.XtraEditors.PanelControl card5;
        private DevExpress.XtraEditors.PanelControl card6;
        private DevExpress.XtraEditors.PanelControl card7;
        private DevExpress.XtraEditors.PanelControl card8;
        private DevExpress.XtraEditors.PanelControl card9;
        private System.Windows.Forms.PictureBox picStatus1;
        private DevExpress.XtraEditors.LabelControl lblParam1;
        private DevExpress.XtraEditors.LabelControl lblAddress1;
        private DevExpress.XtraEditors.LabelControl lblValue1;
        private DevExpress.XtraEditors.LabelControl lblStatus1;
        private System.Windows.Forms.PictureBox picStatus2;
        private DevExpress.XtraEditors.LabelControl lblParam2;
        private DevExpress.XtraEditors.LabelControl lblAddress2;
        private DevExpress.XtraEditors.LabelControl lblValue2;
        private DevExpress.XtraEditors.LabelControl lblStatus2;
        private System.Windows.Forms.PictureBox picStatus3;
        private DevExpress.XtraEditors.LabelControl lblParam3;
        private DevExpress.XtraEditors.LabelControl lblAddress3;
        private DevExpress.XtraEditors.LabelControl lblValue3;
        private DevExpress.XtraEditors.LabelControl lblStatus3;
        private System.Windows.Forms.PictureBox picStatus4;
        private DevExpress.XtraEditors.LabelControl lblParam4;
        private DevExpress.XtraEditors.LabelControl lblAddress4;
        private DevExpress.XtraEditors.LabelControl lblValue4;
        private DevExpress.XtraEditors.LabelControl lblStatus4;
        private System.Windows.Forms.PictureBox picStatus5;
        private DevExpress.XtraEditors.LabelControl lblParam5;
        private DevExpress.XtraEditors.LabelControl lblAddress5;
        private DevExpress.XtraEditors.LabelControl lblValue5;
        private DevExpress.XtraEditors.LabelControl lblStatus5;
        private System.Windows.Forms.PictureBox picStatus6;
        private DevExpress.XtraEditors.LabelControl lblParam6;
        private DevExpress.XtraEditors.LabelControl lblAddress6;
        private DevExpress.XtraEditors.LabelControl lblValue6;
        private DevExpress.XtraEditors.LabelControl lblStatus6;
        private System.Windows.Forms.PictureBox picStatus7;
        private DevExpress.XtraEditors.LabelControl lblParam7;
        private DevExpress.XtraEditors.LabelControl lblAddress7;
        private DevExpress.XtraEditors.LabelControl lblValue7;
        private DevExpress.XtraEditors.LabelControl lblStatus7;
        private System.Windows.Forms.PictureBox picStatus8;
        private DevExpress.XtraEditors.LabelControl lblParam8;
        private DevExpress.XtraEditors.LabelControl lblAddress8;
        private DevExpress.XtraEditors.LabelControl lblValue8;
        private DevExpress.XtraEditors.LabelControl lblStatus8;
        private System.Windows.Forms.PictureBox picStatus9;
        private DevExpress.XtraEditors.LabelControl lblParam9;
        private DevExpress.XtraEditors.LabelControl lblAddress9;
        private DevExpress.XtraEditors.LabelControl lblValue9;
        private DevExpress.XtraEditors.LabelControl lblStatus9;
    }
}

namespace ConverterSetting
{
    partial class DriveStateUserControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DriveStateUserControllayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            PositiveSpinLab = new DevExpress.XtraEditors.PanelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            NotReadyToRunImg = new System.Windows.Forms.PictureBox();
            NotReadyToRunLab = new DevExpress.XtraEditors.LabelControl();
            CommunicationControlImg = new System.Windows.Forms.PictureBox();
            OperationalReadinesLab = new DevExpress.XtraEditors.LabelControl();
            CommunicationControlLab = new DevExpress.XtraEditors.LabelControl();
            NoOverloadWarningLab = new DevExpress.XtraEditors.LabelControl();
            TerminalControlImg = new System.Windows.Forms.PictureBox();
            TerminalControlLab = new DevExpress.XtraEditors.LabelControl();
            OverloadWarningLab = new DevExpress.XtraEditors.LabelControl();
            KeyboardControlLab = new DevExpress.XtraEditors.LabelControl();
            KeyboardControlImg = new System.Windows.Forms.PictureBox();
            OperationalReadinesImg = new System.Windows.Forms.PictureBox();
            OverloadWarningImg = new System.Windows.Forms.PictureBox();
            NoOverloadWarningImg = new System.Windows.Forms.PictureBox();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            PositiveSpinImg = new System.Windows.Forms.PictureBox();
            ReversalImg = new System.Windows.Forms.PictureBox();
            ReversalLab = new DevExpress.XtraEditors.LabelControl();
            FrequencyDownImg = new System.Windows.Forms.PictureBox();
            FrequencyDownLab = new DevExpress.XtraEditors.LabelControl();
            FrequencyFaultLab = new DevExpress.XtraEditors.LabelControl();
            FrequencyFaultImg = new System.Windows.Forms.PictureBox();
            FrequencyPOFFImg = new System.Windows.Forms.PictureBox();
            FrequencyPOFF = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)DriveStateUserControllayoutControl1ConvertedLayout).BeginInit();
            DriveStateUserControllayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PositiveSpinLab).BeginInit();
            PositiveSpinLab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NotReadyToRunImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CommunicationControlImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TerminalControlImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)KeyboardControlImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OperationalReadinesImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OverloadWarningImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NoOverloadWarningImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PositiveSpinImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ReversalImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FrequencyDownImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FrequencyFaultImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FrequencyPOFFImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // DriveStateUserControllayoutControl1ConvertedLayout
            // 
            DriveStateUserControllayoutControl1ConvertedLayout.Controls.Add(PositiveSpinLab);
            DriveStateUserControllayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            DriveStateUserControllayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            DriveStateUserControllayoutControl1ConvertedLayout.Margin = new System.Windows.Forms.Padding(5);
            DriveStateUserControllayoutControl1ConvertedLayout.Name = "DriveStateUserControllayoutControl1ConvertedLayout";
            DriveStateUserControllayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1314, 299, 650, 400);
            DriveStateUserControllayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            DriveStateUserControllayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1014, 755);
            DriveStateUserControllayoutControl1ConvertedLayout.TabIndex = 1;
            // 
            // PositiveSpinLab
            // 
            PositiveSpinLab.Appearance.BackColor = System.Drawing.Color.White;
            PositiveSpinLab.Appearance.Options.UseBackColor = true;
            PositiveSpinLab.Controls.Add(groupControl2);
            PositiveSpinLab.Controls.Add(groupControl1);
            PositiveSpinLab.Location = new System.Drawing.Point(12, 12);
            PositiveSpinLab.Margin = new System.Windows.Forms.Padding(5);
            PositiveSpinLab.Name = "PositiveSpinLab";
            PositiveSpinLab.Size = new System.Drawing.Size(990, 731);
            PositiveSpinLab.TabIndex = 4;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(NotReadyToRunImg);
            groupControl2.Controls.Add(NotReadyToRunLab);
            groupControl2.Controls.Add(CommunicationControlImg);
            groupControl2.Controls.Add(OperationalReadinesLab);
            groupControl2.Controls.Add(CommunicationControlLab);
            groupControl2.Controls.Add(NoOverloadWarningLab);
            groupControl2.Controls.Add(TerminalControlImg);
            groupControl2.Controls.Add(TerminalControlLab);
            groupControl2.Controls.Add(OverloadWarningLab);
            groupControl2.Controls.Add(KeyboardControlLab);
            groupControl2.Controls.Add(KeyboardControlImg);
            groupControl2.Controls.Add(OperationalReadinesImg);
            groupControl2.Controls.Add(OverloadWarningImg);
            groupControl2.Controls.Add(NoOverloadWarningImg);
            groupControl2.Location = new System.Drawing.Point(99, 248);
            groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(773, 342);
            groupControl2.TabIndex = 31;
            groupControl2.Text = "变频器2101";
            // 
            // NotReadyToRunImg
            // 
            NotReadyToRunImg.BackColor = System.Drawing.Color.Transparent;
            NotReadyToRunImg.Image = Properties.Resources.grey;
            NotReadyToRunImg.Location = new System.Drawing.Point(47, 43);
            NotReadyToRunImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            NotReadyToRunImg.Name = "NotReadyToRunImg";
            NotReadyToRunImg.Size = new System.Drawing.Size(71, 83);
            NotReadyToRunImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            NotReadyToRunImg.TabIndex = 21;
            NotReadyToRunImg.TabStop = false;
            // 
            // NotReadyToRunLab
            // 
            NotReadyToRunLab.Location = new System.Drawing.Point(23, 153);
            NotReadyToRunLab.Margin = new System.Windows.Forms.Padding(5);
            NotReadyToRunLab.Name = "NotReadyToRunLab";
            NotReadyToRunLab.Size = new System.Drawing.Size(112, 20);
            NotReadyToRunLab.TabIndex = 16;
            NotReadyToRunLab.Text = "运行准备未就绪";
            // 
            // CommunicationControlImg
            // 
            CommunicationControlImg.BackColor = System.Drawing.Color.Transparent;
            CommunicationControlImg.Image = Properties.Resources.grey;
            CommunicationControlImg.Location = new System.Drawing.Point(190, 196);
            CommunicationControlImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            CommunicationControlImg.Name = "CommunicationControlImg";
            CommunicationControlImg.Size = new System.Drawing.Size(71, 83);
            CommunicationControlImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            CommunicationControlImg.TabIndex = 29;
            CommunicationControlImg.TabStop = false;
            // 
            // OperationalReadinesLab
            // 
            OperationalReadinesLab.Location = new System.Drawing.Point(180, 153);
            OperationalReadinesLab.Margin = new System.Windows.Forms.Padding(5);
            OperationalReadinesLab.Name = "OperationalReadinesLab";
            OperationalReadinesLab.Size = new System.Drawing.Size(96, 20);
            OperationalReadinesLab.TabIndex = 17;
            OperationalReadinesLab.Text = "运行准备就绪";
            // 
            // CommunicationControlLab
            // 
            CommunicationControlLab.Location = new System.Drawing.Point(194, 303);
            CommunicationControlLab.Margin = new System.Windows.Forms.Padding(5);
            CommunicationControlLab.Name = "CommunicationControlLab";
            CommunicationControlLab.Size = new System.Drawing.Size(64, 20);
            CommunicationControlLab.TabIndex = 28;
            CommunicationControlLab.Text = "通讯控制";
            // 
            // NoOverloadWarningLab
            // 
            NoOverloadWarningLab.Location = new System.Drawing.Point(319, 153);
            NoOverloadWarningLab.Margin = new System.Windows.Forms.Padding(5);
            NoOverloadWarningLab.Name = "NoOverloadWarningLab";
            NoOverloadWarningLab.Size = new System.Drawing.Size(96, 20);
            NoOverloadWarningLab.TabIndex = 18;
            NoOverloadWarningLab.Text = "未过载预报警";
            // 
            // TerminalControlImg
            // 
            TerminalControlImg.BackColor = System.Drawing.Color.Transparent;
            TerminalControlImg.Image = Properties.Resources.grey;
            TerminalControlImg.Location = new System.Drawing.Point(43, 196);
            TerminalControlImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TerminalControlImg.Name = "TerminalControlImg";
            TerminalControlImg.Size = new System.Drawing.Size(71, 83);
            TerminalControlImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            TerminalControlImg.TabIndex = 27;
            TerminalControlImg.TabStop = false;
            // 
            // TerminalControlLab
            // 
            TerminalControlLab.Location = new System.Drawing.Point(46, 303);
            TerminalControlLab.Margin = new System.Windows.Forms.Padding(5);
            TerminalControlLab.Name = "TerminalControlLab";
            TerminalControlLab.Size = new System.Drawing.Size(64, 20);
            TerminalControlLab.TabIndex = 26;
            TerminalControlLab.Text = "端子控制";
            // 
            // OverloadWarningLab
            // 
            OverloadWarningLab.Location = new System.Drawing.Point(475, 153);
            OverloadWarningLab.Margin = new System.Windows.Forms.Padding(5);
            OverloadWarningLab.Name = "OverloadWarningLab";
            OverloadWarningLab.Size = new System.Drawing.Size(80, 20);
            OverloadWarningLab.TabIndex = 19;
            OverloadWarningLab.Text = "过载预报警";
            // 
            // KeyboardControlLab
            // 
            KeyboardControlLab.Location = new System.Drawing.Point(627, 153);
            KeyboardControlLab.Margin = new System.Windows.Forms.Padding(5);
            KeyboardControlLab.Name = "KeyboardControlLab";
            KeyboardControlLab.Size = new System.Drawing.Size(64, 20);
            KeyboardControlLab.TabIndex = 20;
            KeyboardControlLab.Text = "键盘控制";
            // 
            // KeyboardControlImg
            // 
            KeyboardControlImg.BackColor = System.Drawing.Color.Transparent;
            KeyboardControlImg.Image = Properties.Resources.grey;
            KeyboardControlImg.Location = new System.Drawing.Point(630, 43);
            KeyboardControlImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            KeyboardControlImg.Name = "KeyboardControlImg";
            KeyboardControlImg.Size = new System.Drawing.Size(71, 83);
            KeyboardControlImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            KeyboardControlImg.TabIndex = 25;
            KeyboardControlImg.TabStop = false;
            // 
            // OperationalReadinesImg
            // 
            OperationalReadinesImg.BackColor = System.Drawing.Color.Transparent;
            OperationalReadinesImg.Image = Properties.Resources.grey;
            OperationalReadinesImg.Location = new System.Drawing.Point(189, 43);
            OperationalReadinesImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            OperationalReadinesImg.Name = "OperationalReadinesImg";
            OperationalReadinesImg.Size = new System.Drawing.Size(71, 83);
            OperationalReadinesImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            OperationalReadinesImg.TabIndex = 22;
            OperationalReadinesImg.TabStop = false;
            // 
            // OverloadWarningImg
            // 
            OverloadWarningImg.BackColor = System.Drawing.Color.Transparent;
            OverloadWarningImg.Image = Properties.Resources.grey;
            OverloadWarningImg.Location = new System.Drawing.Point(480, 43);
            OverloadWarningImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            OverloadWarningImg.Name = "OverloadWarningImg";
            OverloadWarningImg.Size = new System.Drawing.Size(71, 83);
            OverloadWarningImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            OverloadWarningImg.TabIndex = 24;
            OverloadWarningImg.TabStop = false;
            // 
            // NoOverloadWarningImg
            // 
            NoOverloadWarningImg.BackColor = System.Drawing.Color.Transparent;
            NoOverloadWarningImg.Image = Properties.Resources.grey;
            NoOverloadWarningImg.Location = new System.Drawing.Point(332, 43);
            NoOverloadWarningImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            NoOverloadWarningImg.Name = "NoOverloadWarningImg";
            NoOverloadWarningImg.Size = new System.Drawing.Size(71, 83);
            NoOverloadWarningImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            NoOverloadWarningImg.TabIndex = 23;
            NoOverloadWarningImg.TabStop = false;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(PositiveSpinImg);
            groupControl1.Controls.Add(ReversalImg);
            groupControl1.Controls.Add(ReversalLab);
            groupControl1.Controls.Add(FrequencyDownImg);
            groupControl1.Controls.Add(FrequencyDownLab);
            groupControl1.Controls.Add(FrequencyFaultLab);
            groupControl1.Controls.Add(FrequencyFaultImg);
            groupControl1.Controls.Add(FrequencyPOFFImg);
            groupControl1.Controls.Add(FrequencyPOFF);
            groupControl1.Location = new System.Drawing.Point(99, 22);
            groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(773, 193);
            groupControl1.TabIndex = 30;
            groupControl1.Text = "变频器2100";
            groupControl1.Paint += groupControl1_Paint;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(35, 154);
            labelControl1.Margin = new System.Windows.Forms.Padding(5);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(80, 20);
            labelControl1.TabIndex = 15;
            labelControl1.Text = "正转运行中";
            // 
            // PositiveSpinImg
            // 
            PositiveSpinImg.BackColor = System.Drawing.Color.Transparent;
            PositiveSpinImg.Image = Properties.Resources.grey;
            PositiveSpinImg.Location = new System.Drawing.Point(38, 50);
            PositiveSpinImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            PositiveSpinImg.Name = "PositiveSpinImg";
            PositiveSpinImg.Size = new System.Drawing.Size(71, 83);
            PositiveSpinImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            PositiveSpinImg.TabIndex = 10;
            PositiveSpinImg.TabStop = false;
            // 
            // ReversalImg
            // 
            ReversalImg.BackColor = System.Drawing.Color.Transparent;
            ReversalImg.Image = Properties.Resources.grey;
            ReversalImg.Location = new System.Drawing.Point(182, 50);
            ReversalImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ReversalImg.Name = "ReversalImg";
            ReversalImg.Size = new System.Drawing.Size(71, 83);
            ReversalImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            ReversalImg.TabIndex = 11;
            ReversalImg.TabStop = false;
            // 
            // ReversalLab
            // 
            ReversalLab.Location = new System.Drawing.Point(180, 154);
            ReversalLab.Margin = new System.Windows.Forms.Padding(5);
            ReversalLab.Name = "ReversalLab";
            ReversalLab.Size = new System.Drawing.Size(80, 20);
            ReversalLab.TabIndex = 2;
            ReversalLab.Text = "反转运行中";
            // 
            // FrequencyDownImg
            // 
            FrequencyDownImg.BackColor = System.Drawing.Color.Transparent;
            FrequencyDownImg.Image = Properties.Resources.grey;
            FrequencyDownImg.Location = new System.Drawing.Point(323, 50);
            FrequencyDownImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            FrequencyDownImg.Name = "FrequencyDownImg";
            FrequencyDownImg.Size = new System.Drawing.Size(69, 80);
            FrequencyDownImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            FrequencyDownImg.TabIndex = 12;
            FrequencyDownImg.TabStop = false;
            // 
            // FrequencyDownLab
            // 
            FrequencyDownLab.Location = new System.Drawing.Point(313, 154);
            FrequencyDownLab.Margin = new System.Windows.Forms.Padding(5);
            FrequencyDownLab.Name = "FrequencyDownLab";
            FrequencyDownLab.Size = new System.Drawing.Size(96, 20);
            FrequencyDownLab.TabIndex = 3;
            FrequencyDownLab.Text = "变频器停机中";
            // 
            // FrequencyFaultLab
            // 
            FrequencyFaultLab.Location = new System.Drawing.Point(474, 154);
            FrequencyFaultLab.Margin = new System.Windows.Forms.Padding(5);
            FrequencyFaultLab.Name = "FrequencyFaultLab";
            FrequencyFaultLab.Size = new System.Drawing.Size(96, 20);
            FrequencyFaultLab.TabIndex = 4;
            FrequencyFaultLab.Text = "变频器故障中";
            // 
            // FrequencyFaultImg
            // 
            FrequencyFaultImg.BackColor = System.Drawing.Color.Transparent;
            FrequencyFaultImg.Image = Properties.Resources.grey;
            FrequencyFaultImg.Location = new System.Drawing.Point(485, 50);
            FrequencyFaultImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            FrequencyFaultImg.Name = "FrequencyFaultImg";
            FrequencyFaultImg.Size = new System.Drawing.Size(71, 83);
            FrequencyFaultImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            FrequencyFaultImg.TabIndex = 13;
            FrequencyFaultImg.TabStop = false;
            // 
            // FrequencyPOFFImg
            // 
            FrequencyPOFFImg.BackColor = System.Drawing.Color.Transparent;
            FrequencyPOFFImg.Image = Properties.Resources.grey;
            FrequencyPOFFImg.Location = new System.Drawing.Point(630, 50);
            FrequencyPOFFImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            FrequencyPOFFImg.Name = "FrequencyPOFFImg";
            FrequencyPOFFImg.Size = new System.Drawing.Size(71, 83);
            FrequencyPOFFImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            FrequencyPOFFImg.TabIndex = 14;
            FrequencyPOFFImg.TabStop = false;
            // 
            // FrequencyPOFF
            // 
            FrequencyPOFF.Location = new System.Drawing.Point(627, 154);
            FrequencyPOFF.Margin = new System.Windows.Forms.Padding(5);
            FrequencyPOFF.Name = "FrequencyPOFF";
            FrequencyPOFF.Size = new System.Drawing.Size(81, 20);
            FrequencyPOFF.TabIndex = 5;
            FrequencyPOFF.Text = "变频器POFF";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1014, 755);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = PositiveSpinLab;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(994, 735);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // DriveStateUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(DriveStateUserControllayoutControl1ConvertedLayout);
            Margin = new System.Windows.Forms.Padding(5);
            Name = "DriveStateUserControl";
            Size = new System.Drawing.Size(1014, 755);
            Load += DriveStateUserControl_Load;
            ((System.ComponentModel.ISupportInitialize)DriveStateUserControllayoutControl1ConvertedLayout).EndInit();
            DriveStateUserControllayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PositiveSpinLab).EndInit();
            PositiveSpinLab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NotReadyToRunImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)CommunicationControlImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)TerminalControlImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)KeyboardControlImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)OperationalReadinesImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)OverloadWarningImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)NoOverloadWarningImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PositiveSpinImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)ReversalImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)FrequencyDownImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)FrequencyFaultImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)FrequencyPOFFImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl DriveStateUserControllayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PanelControl PositiveSpinLab;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl ReversalLab;
        private DevExpress.XtraEditors.LabelControl FrequencyDownLab;
        private DevExpress.XtraEditors.LabelControl FrequencyFaultLab;
        private DevExpress.XtraEditors.LabelControl FrequencyPOFF;
        private System.Windows.Forms.PictureBox PositiveSpinImg;
        private System.Windows.Forms.PictureBox ReversalImg;
        private System.Windows.Forms.PictureBox FrequencyPOFFImg;
        private System.Windows.Forms.PictureBox FrequencyFaultImg;
        private System.Windows.Forms.PictureBox FrequencyDownImg;
        private DevExpress.XtraEditors.LabelControl KeyboardControlLab;

        private DevExpress.XtraEditors.LabelControl OverloadWarningLab;
        private DevExpress.XtraEditors.LabelControl NoOverloadWarningLab;
        private DevExpress.XtraEditors.LabelControl OperationalReadinesLab;
        private DevExpress.XtraEditors.LabelControl NotReadyToRunLab;
        private System.Windows.Forms.PictureBox NotReadyToRunImg;
        private System.Windows.Forms.PictureBox OperationalReadinesImg;
        private System.Windows.Forms.PictureBox NoOverloadWarningImg;
        private System.Windows.Forms.PictureBox OverloadWarningImg;
        private System.Windows.Forms.PictureBox KeyboardControlImg;
        private System.Windows.Forms.PictureBox TerminalControlImg;
        private DevExpress.XtraEditors.LabelControl TerminalControlLab;
       
        private System.Windows.Forms.PictureBox CommunicationControlImg;
        private DevExpress.XtraEditors.LabelControl CommunicationControlLab;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Timer faultTimer;
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace ConverterSetting
{
    partial class ParameterListUserControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            funCode = new DevExpress.XtraGrid.Columns.GridColumn();
            writeLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            name = new DevExpress.XtraGrid.Columns.GridColumn();
            setValue = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            minVal = new DevExpress.XtraGrid.Columns.GridColumn();
            maxVal = new DevExpress.XtraGrid.Columns.GridColumn();
            defaultVal = new DevExpress.XtraGrid.Columns.GridColumn();
            unit = new DevExpress.XtraGrid.Columns.GridColumn();
            description = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2.Panel1).BeginInit();
            splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2.Panel2).BeginInit();
            splitContainerControl2.Panel2.SuspendLayout();
            splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckedComboBoxEdit1).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl2
            // 
            splitContainerControl2.Appearance.BackColor = Color.Transparent;
            splitContainerControl2.Appearance.Options.UseBackColor = true;
            splitContainerControl2.Dock = DockStyle.Fill;
            splitContainerControl2.Horizontal = false;
            splitContainerControl2.Location = new Point(0, 0);
            splitContainerControl2.Margin = new Padding(5, 3, 5, 3);
            splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            splitContainerControl2.Panel1.Controls.Add(labelControl1);
            splitContainerControl2.Panel1.Controls.Add(labelControl3);
            splitContainerControl2.Panel1.Controls.Add(progressBarControl1);
            splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            splitContainerControl2.Panel2.Controls.Add(gridControl1);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.Size = new Size(1270, 761);
            splitContainerControl2.SplitterPosition = 39;
            splitContainerControl2.TabIndex = 1;
            // 
            // labelControl3
            // 
            labelControl3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelControl3.Appearance.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new Point(614, 7);
            labelControl3.Margin = new Padding(3, 4, 3, 4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(95, 25);
            labelControl3.TabIndex = 59;
            labelControl3.Text = "正在处理：";
            labelControl3.Visible = false;
            // 
            // progressBarControl1
            // 
            progressBarControl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            progressBarControl1.Location = new Point(700, 8);
            progressBarControl1.Margin = new Padding(3, 4, 3, 4);
            progressBarControl1.Name = "progressBarControl1";
            progressBarControl1.Size = new Size(561, 25);
            progressBarControl1.TabIndex = 58;
            progressBarControl1.Visible = false;
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new Padding(5, 3, 5, 3);
            gridControl1.Location = new Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new Padding(5, 3, 5, 3);
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemSpinEdit1, repositoryItemCheckEdit1, repositoryItemCheckEdit2, repositoryItemCheckedComboBoxEdit1 });
            gridControl1.Size = new Size(1266, 706);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.Row.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { funCode, writeLevel, name, setValue, minVal, maxVal, defaultVal, unit, description });
            gridView1.DetailHeight = 500;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsEditForm.PopupEditFormWidth = 914;
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.RowHeight = 39;
            gridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView1.CustomRowCellEditForEditing += gridView1_CustomRowCellEditForEditing;
            gridView1.HiddenEditor += gridView1_HiddenEditor;
            // 
            // funCode
            // 
            funCode.Caption = "关注";
            funCode.FieldName = "funCode";
            funCode.MinWidth = 23;
            funCode.Name = "funCode";
            funCode.OptionsColumn.AllowEdit = false;
            funCode.Visible = true;
            funCode.VisibleIndex = 0;
            funCode.Width = 80;
            // 
            // writeLevel
            // 
            writeLevel.Caption = "读写方式";
            writeLevel.FieldName = "writeLevel";
            writeLevel.MinWidth = 91;
            writeLevel.Name = "writeLevel";
            writeLevel.OptionsColumn.AllowEdit = false;
            writeLevel.Visible = true;
            writeLevel.VisibleIndex = 1;
            writeLevel.Width = 147;
            // 
            // name
            // 
            name.Caption = "功能码名称";
            name.FieldName = "name";
            name.MinWidth = 23;
            name.Name = "name";
            name.OptionsColumn.AllowEdit = false;
            name.Visible = true;
            name.VisibleIndex = 2;
            name.Width = 190;
            // 
            // setValue
            // 
            setValue.Caption = "当前值";
            setValue.ColumnEdit = repositoryItemSpinEdit1;
            setValue.FieldName = "setValue";
            setValue.MinWidth = 23;
            setValue.Name = "setValue";
            setValue.Visible = true;
            setValue.VisibleIndex = 3;
            setValue.Width = 159;
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // minVal
            // 
            minVal.Caption = "最小值";
            minVal.FieldName = "minVal";
            minVal.MinWidth = 23;
            minVal.Name = "minVal";
            minVal.OptionsColumn.AllowEdit = false;
            minVal.Visible = true;
            minVal.VisibleIndex = 4;
            minVal.Width = 106;
            // 
            // maxVal
            // 
            maxVal.Caption = "最大值";
            maxVal.FieldName = "maxVal";
            maxVal.MinWidth = 23;
            maxVal.Name = "maxVal";
            maxVal.OptionsColumn.AllowEdit = false;
            maxVal.Visible = true;
            maxVal.VisibleIndex = 5;
            maxVal.Width = 106;
            // 
            // defaultVal
            // 
            defaultVal.AppearanceCell.ForeColor = Color.Green;
            defaultVal.AppearanceCell.Options.UseForeColor = true;
            defaultVal.Caption = "默认值";
            defaultVal.FieldName = "defaultVal";
            defaultVal.MinWidth = 23;
            defaultVal.Name = "defaultVal";
            defaultVal.OptionsColumn.AllowEdit = false;
            defaultVal.Visible = true;
            defaultVal.VisibleIndex = 6;
            defaultVal.Width = 80;
            // 
            // unit
            // 
            unit.Caption = "单位";
            unit.FieldName = "unit";
            unit.MinWidth = 23;
            unit.Name = "unit";
            unit.OptionsColumn.AllowEdit = false;
            unit.Visible = true;
            unit.VisibleIndex = 7;
            unit.Width = 56;
            // 
            // description
            // 
            description.Caption = "描述";
            description.FieldName = "details";
            description.MinWidth = 23;
            description.Name = "description";
            description.Visible = true;
            description.VisibleIndex = 8;
            description.Width = 103;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl1.Appearance.ForeColor = Color.Red;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new Point(1, 8);
            labelControl1.Margin = new Padding(3, 4, 3, 4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(95, 25);
            labelControl1.TabIndex = 60;
            labelControl1.Text = "错误信息：";
            labelControl1.Visible = false;
            // 
            // ParameterListUserControl
            // 
            Appearance.BackColor = Color.Transparent;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainerControl2);
            Margin = new Padding(5, 3, 5, 3);
            Name = "ParameterListUserControl";
            Size = new Size(1270, 761);
            Load += ParameterListUserControl_Load;
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2.Panel1).EndInit();
            splitContainerControl2.Panel1.ResumeLayout(false);
            splitContainerControl2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2.Panel2).EndInit();
            splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).EndInit();
            splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckedComboBoxEdit1).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn funCode;
        private DevExpress.XtraGrid.Columns.GridColumn writeLevel;
        private DevExpress.XtraGrid.Columns.GridColumn name;
        private DevExpress.XtraGrid.Columns.GridColumn setValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn minVal;
        private DevExpress.XtraGrid.Columns.GridColumn maxVal;
        private DevExpress.XtraGrid.Columns.GridColumn defaultVal;
        private DevExpress.XtraGrid.Columns.GridColumn unit;
        private DevExpress.XtraGrid.Columns.GridColumn description;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}

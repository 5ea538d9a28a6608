/*
 * Shows every SYSCONFIG row from the injected SqlSugar client in a read-only grid with one
 * selectable row at a time. The Load handler wires the three buttons, binds the list and sets the
 * captions and widths of the grid columns. Add and edit open EditSysConfigForm as a modal dialog,
 * and delete removes the focused row by its id. After each of these the whole table is read again
 * and bound to the grid.
 */
using ConverterSetting.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using SqlSugar;
using System;
using System.Collections.Generic;

namespace ConverterSetting
{
    public partial class SysConfigPageControl : XtraUserControl
    {
        public SysConfigPageControl(ISqlSugarClient sqlSugarClient)
        {
            InitializeComponent();
            _sugarClient = sqlSugarClient;
        }

        private readonly ISqlSugarClient _sugarClient;
        private readonly Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Buttons are wired here instead of in the constructor, so each Load event attaches its
        /// handlers once more.
        /// </summary>
        private void SysConfigControl_Load(object sender, EventArgs e)
        {
            gridView1.OptionsSelection.MultiSelect = false;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            InitializeButtons();
            var list = LoadData();
            gridControl1.DataSource = list;
            if (gridControl1.MainView is GridView mainView)
            {
                mainView.OptionsView.ShowAutoFilterRow = true;
                mainView.OptionsView.ShowGroupPanel = false;
                mainView.OptionsBehavior.Editable = false;
                mainView.OptionsSelection.EnableAppearanceFocusedCell = false;
                mainView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                // Columns are looked up by name, so each of these names must match a column in the
                // view.
                mainView.Columns["id"].Caption = "ID";
                mainView.Columns["name"].Caption = "名称";
                mainView.Columns["code"].Caption = "编码";
                mainView.Columns["value"].Caption = "配置值";
                mainView.Columns["id"].Width = 100;
                mainView.Columns["name"].Width = 180;
                mainView.Columns["code"].Width = 150;
                mainView.Columns["value"].Width = 150;
            }
        }

        public List<SYSCONFIG> LoadData()
        {
            // Waits on the async query and returns all rows, with no filter or paging.
            return _sugarClient.Queryable<SYSCONFIG>().ToListAsync().Result;
        }
        private void InitializeButtons()
        {
            btnAdd.Click += (sender, e) => AddNewRecord();
            btnEdit.Click += (sender, e) => EditRecord();
            btnDelete.Click += (sender, e) => DeleteRecord();
        }
        private void AddNewRecord()
        {
            using var form = new EditSysConfigForm();
            form.ShowDialog();
            // Reloads whether the dialog was saved or cancelled.
            gridControl1.DataSource = LoadData();
        }
        public void EditRecord()
        {
            string id = GetSelectedPrimaryKeyId();
            // With no focused row the id is null, and nothing is opened.
            if (id == null) return;
            using var form = new EditSysConfigForm(id);
            form.ShowDialog();
            gridControl1.DataSource = LoadData();
        }
        public void DeleteRecord()
        {
            string id = GetSelectedPrimaryKeyId();
            if (id == null) return;
            // Deletes by primary key only.
            _sugarClient.Deleteable<SYSCONFIG>(id).ExecuteCommand();
            gridControl1.DataSource = LoadData();
        }
        /// <summary>
        /// The cast gives null when no row is focused, and ?. then returns null instead of
        /// throwing.
        /// </summary>
        private string GetSelectedPrimaryKeyId()
        {
            var view = gridControl1.MainView as GridView;
            var sysConfig = (SYSCONFIG)view.FocusedRowObject;
            return sysConfig?.id;
        }
    }
}

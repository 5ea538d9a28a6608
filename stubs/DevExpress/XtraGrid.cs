// Stand-in for DevExpress.XtraGrid (GridControl, GridColumn, GridView, hit info): a DataGridView
// showing the rows of a list, with in-cell editors made from repository items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    // Hosts the DataGridView; DataSource is an IList whose items are the rows (row handle = index).
    public class GridControl : Control, ISupportInitialize
    {
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            Box = new GridBox(this) { Dock = DockStyle.Fill };
            Controls.Add(Box);
            MainView = new GridView();
        }

        internal GridBox Box { get; }
        internal GridView View => mainView as GridView;

        public Control EmbeddedNavigator { get; } = new Control();
        public List<RepositoryItem> RepositoryItems { get; } = new();
        public List<BaseView> ViewCollection { get; } = new();

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null) value.GridControl = this;
            }
        }

        /// <summary>
        /// Only an IList gives rows here, so a DataTable (an IListSource) shows none, and list
        /// change notifications are not followed: rows change only through DataSource,
        /// RefreshDataSource or SetRowCellValue, where DevExpress binds IListSource and tracks
        /// IBindingList changes.
        /// </summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                View?.Populate();
            }
        }

        public void RefreshDataSource() => View?.RefreshRows();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // The DataGridView under the grid: its mouse-down goes to the view's MouseDown first.
    class GridBox : DataGridView
    {
        readonly GridControl owner;

        public GridBox(GridControl owner)
        {
            this.owner = owner;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = SystemColors.Window;
            CellFormatting += (s, e) => owner.View?.FormatCell(e);
            CurrentCellChanged += (s, e) => owner.View?.CurrentCellMoved();
            CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) owner.View?.ShowEditor(); };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F2) owner.View?.ShowEditor(); };
            Scroll += (s, e) => owner.View?.PlaceEditor();
            ColumnWidthChanged += (s, e) => owner.View?.PlaceEditor();
            SizeChanged += (s, e) => owner.View?.PlaceEditor();
        }

        // The grid is not data-bound: Mono's rebinding on a new BindingContext would move the
        // current cell.
        protected override void OnBindingContextChanged(EventArgs e)
        {
            if (DataSource != null) base.OnBindingContextChanged(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var args = DXMouseEventArgs.GetMouseArgs(e);
            owner.View?.RaiseMouseDown(args);
            if (!args.Handled) base.OnMouseDown(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn
    {
        string caption = "";
        bool visible;
        int visibleIndex = -1, width = 75;

        public GridColumn()
        {
            AppearanceCell.Changed += (s, e) => ApplyCellAppearance();
        }

        internal GridView View { get; set; }
        internal DataGridViewColumn Shown { get; set; }

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public OptionsColumn OptionsColumn { get; } = new();
        public AppearanceObject AppearanceCell { get; } = new();

        public string Caption
        {
            get => caption;
            set
            {
                caption = value;
                if (Shown != null) Shown.HeaderText = value;
            }
        }

        public int Width
        {
            get => width;
            set
            {
                width = value;
                // Width becomes the column's fill weight, so widths are shares of the grid's width
                // and MinWidth is never applied; DevExpress shares widths this way only while
                // OptionsView.ColumnAutoWidth is on, its default.
                if (Shown != null) Shown.FillWeight = Math.Max(1, value);
            }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                View?.RebuildColumns();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                View?.RebuildColumns();
            }
        }

        internal void ApplyCellAppearance()
        {
            if (Shown == null) return;
            if (!AppearanceCell.ForeColor.IsEmpty) Shown.DefaultCellStyle.ForeColor = AppearanceCell.ForeColor;
            if (!AppearanceCell.BackColor.IsEmpty) Shown.DefaultCellStyle.BackColor = AppearanceCell.BackColor;
            if (AppearanceCell.Font != null) Shown.DefaultCellStyle.Font = AppearanceCell.Font;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        // The column bound to the given field, or null.
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.RebuildColumns();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.RebuildColumns();
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.View = null;
            base.ClearItems();
            view.RebuildColumns();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always }

    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView != this) value.MainView = this;
                OnGridControlChanged();
            }
        }

        internal virtual void OnGridControlChanged() { }
        internal virtual void BeginInit() { }
        internal virtual void EndInit() { }

        void ISupportInitialize.BeginInit() => BeginInit();
        void ISupportInitialize.EndInit() => EndInit();
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value, object oldValue)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
            OldValue = oldValue;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public object OldValue { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        internal GridHitInfo(bool inRowCell, int rowHandle, GridColumn column)
        {
            InRowCell = inRowCell;
            RowHandle = rowHandle;
            Column = column;
        }

        public bool InRowCell { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { CellFocus, RowFocus }

    public enum GridMultiSelectMode { RowSelect }

    /// <summary>
    /// Only ShowIndicator is applied (in ApplyViewSettings); the group panel, group buttons and
    /// auto filter row are never drawn, where DevExpress shows the group panel by default.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
    }

    /// <summary>
    /// AlwaysVisible is never read: there is no find panel here.
    /// </summary>
    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        /// <summary>
        /// Ignored: the whole focused row is always highlighted, where DevExpress also marks the
        /// focused cell while this is true.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    // The grid's rows and columns over the DataGridView of its GridControl. A row handle is the
    // index of the row object in the data source list.
    public class GridView : BaseView
    {
        const int InvalidRowHandle = int.MinValue;

        int focusedRow, editRow;
        GridColumn focusedColumn, editColumn;
        bool initializing, syncing, modified, posting;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            Appearance.Row.Changed += (s, e) => ApplyViewSettings();
        }

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new();
        public GridOptionsView OptionsView { get; } = new();
        public GridOptionsFind OptionsFind { get; } = new();
        public GridOptionsSelection OptionsSelection { get; } = new();
        public GridOptionsBehavior OptionsBehavior { get; } = new();
        public GridOptionsEditForm OptionsEditForm { get; } = new();
        /// <summary>
        /// DetailHeight, VertScrollVisibility, FocusRectStyle and CustomizationFormBounds are
        /// stored but never read; the DataGridView decides scroll bars and focus drawing.
        /// </summary>
        public int DetailHeight { get; set; }
        public int RowHeight { get; set; } = -1;
        public ScrollVisibility VertScrollVisibility { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        // The editor open in the focused cell, or null.
        public BaseEdit ActiveEditor { get; private set; }

        public event EventHandler<CellValueChangedEventArgs> CellValueChanged;
        public event EventHandler<RowCellStyleEventArgs> RowCellStyle;
        public event EventHandler<CustomRowCellEditEventArgs> CustomRowCellEditForEditing;
        public event EventHandler HiddenEditor;
        public event MouseEventHandler MouseDown;

        GridBox Box => GridControl?.Box;
        IList List => GridControl?.DataSource as IList;
        int RowCount => List?.Count ?? 0;

        public int FocusedRowHandle
        {
            get => focusedRow >= 0 && focusedRow < RowCount ? focusedRow : InvalidRowHandle;
            set
            {
                if (value == focusedRow) return;
                CloseEditor();
                focusedRow = value;
                SyncCurrentCell();
            }
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set
            {
                if (value == focusedColumn) return;
                CloseEditor();
                focusedColumn = value;
                SyncCurrentCell();
            }
        }

        public object FocusedRowObject => RowObject(FocusedRowHandle);

        /// <summary>
        /// A handle is always the list index here, since rows are never sorted, grouped or
        /// filtered; in DevExpress handles follow the displayed order and group rows take negative
        /// handles.
        /// </summary>
        object RowObject(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? List[rowHandle] : null;

        // The row object's property named fieldName (null when the row or property is missing).
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = RowObject(rowHandle);
            return row?.GetType().GetProperty(fieldName)?.GetValue(row, null);
        }

        // Writes the row object's property (converted to its type) and raises CellValueChanged.
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = RowObject(rowHandle);
            var property = row?.GetType().GetProperty(fieldName);
            if (property == null || !property.CanWrite) return;
            var oldValue = property.GetValue(row, null);
            var newValue = ConvertTo(value, property.PropertyType);
            property.SetValue(row, newValue, null);
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], newValue, oldValue));
        }

        static object ConvertTo(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            if (target == typeof(string)) return Convert.ToString(value);
            if (target.IsEnum) return value is string s ? Enum.Parse(target, s) : Enum.ToObject(target, value);
            return Convert.ChangeType(value, target);
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var hit = Box?.HitTest(point.X, point.Y);
            if (hit == null || hit.Type != DataGridViewHitTestType.Cell || hit.RowIndex < 0 || hit.ColumnIndex < 0)
                return new GridHitInfo(false, InvalidRowHandle, null);
            return new GridHitInfo(true, hit.RowIndex, Box.Columns[hit.ColumnIndex].Tag as GridColumn);
        }

        // Opens the editor of the focused cell: CustomRowCellEditForEditing may choose the
        // repository item, otherwise the column's ColumnEdit (or a text editor) is used.
        public void ShowEditor()
        {
            if (ActiveEditor != null || GridControl == null || !OptionsBehavior.Editable) return;
            int row = FocusedRowHandle;
            var column = focusedColumn;
            if (RowObject(row) == null || column == null || !column.OptionsColumn.AllowEdit) return;
            var args = new CustomRowCellEditEventArgs(row, column, column.ColumnEdit);
            CustomRowCellEditForEditing?.Invoke(this, args);
            // A column without ColumnEdit always gets a text editor here, where DevExpress picks
            // an editor from the field's type, such as a check box for bool.
            var editor = (args.RepositoryItem ?? new RepositoryItemTextEdit()).CreateEditor();
            editor.EditValue = GetRowCellValue(row, column.FieldName);
            editRow = row;
            editColumn = column;
            modified = false;
            ActiveEditor = editor;
            editor.EditValueChanged += (s, e) => { if (ActiveEditor == editor) modified = true; };
            editor.KeyDown += EditorKeyDown;
            HookFocus(editor);
            syncing = true;
            try
            {
                GridControl.Controls.Add(editor);
                editor.BringToFront();
                PlaceEditor();
                editor.Inner.Focus();
            }
            finally { syncing = false; }
        }

        // Writes the open editor's value to the cell (SetRowCellValue) if it was changed.
        public void PostEditor()
        {
            var editor = ActiveEditor;
            if (editor == null || posting) return;
            editor.CommitText();
            if (!modified) return;
            modified = false;
            posting = true;
            try { SetRowCellValue(editRow, editColumn.FieldName, editor.EditValue); }
            finally { posting = false; }
        }

        // Posts the editor's value, then closes it and raises HiddenEditor.
        public void CloseEditor()
        {
            if (ActiveEditor == null || posting) return;
            PostEditor();
            HideActiveEditor();
        }

        void HideActiveEditor()
        {
            var editor = ActiveEditor;
            if (editor == null) return;
            ActiveEditor = null;
            bool hadFocus = editor.ContainsFocus;
            editor.Parent?.Controls.Remove(editor);
            editor.Dispose();
            if (hadFocus) Box?.Focus();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = e.SuppressKeyPress = true;
                CloseEditor();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = e.SuppressKeyPress = true;
                HideActiveEditor();
            }
        }

        void HookFocus(Control control)
        {
            control.LostFocus += EditorLostFocus;
            foreach (Control child in control.Controls) HookFocus(child);
        }

        // Focus moving elsewhere in the same window commits and closes the editor.
        void EditorLostFocus(object sender, EventArgs e)
        {
            var editor = ActiveEditor;
            if (editor == null || posting || !editor.IsHandleCreated) return;
            editor.BeginInvoke(new Action(() =>
            {
                if (ActiveEditor == editor && !posting && !editor.ContainsFocus && editor.FindForm()?.ContainsFocus == true)
                    CloseEditor();
            }));
        }

        internal void PlaceEditor()
        {
            if (ActiveEditor == null || Box == null) return;
            var shown = editColumn.Shown;
            var rect = shown != null && shown.Index >= 0 && editRow < Box.RowCount
                ? Box.GetCellDisplayRectangle(shown.Index, editRow, false)
                : Rectangle.Empty;
            rect.Offset(Box.Location);
            ActiveEditor.Bounds = rect;
        }

        internal void RaiseMouseDown(DXMouseEventArgs e) => MouseDown?.Invoke(this, e);

        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (RowCellStyle == null || e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= RowCount) return;
            var appearance = new AppearanceObject();
            RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, Box.Columns[e.ColumnIndex].Tag as GridColumn, appearance));
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = appearance.ForeColor;
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = appearance.BackColor;
            if (appearance.Font != null) e.CellStyle.Font = appearance.Font;
        }

        internal void CurrentCellMoved()
        {
            var cell = Box.CurrentCell;
            if (syncing || cell == null) return;
            var column = Box.Columns[cell.ColumnIndex].Tag as GridColumn;
            if (cell.RowIndex == focusedRow && column == focusedColumn) return;
            CloseEditor();
            focusedRow = cell.RowIndex;
            focusedColumn = column;
        }

        void SyncCurrentCell()
        {
            var box = Box;
            if (box == null || focusedRow < 0 || focusedRow >= box.RowCount || box.ColumnCount == 0) return;
            focusedColumn ??= box.Columns[0].Tag as GridColumn;
            var column = focusedColumn.Shown ?? box.Columns[0];
            if (column.Index < 0) return;
            syncing = true;
            try { box.CurrentCell = box.Rows[focusedRow].Cells[column.Index]; }
            finally { syncing = false; }
        }

        internal override void OnGridControlChanged() => Populate();

        internal override void BeginInit() => initializing = true;

        internal override void EndInit()
        {
            initializing = false;
            RebuildColumns();
        }

        // A new data source: the open editor is dropped and the first row gets the focus.
        internal void Populate()
        {
            HideActiveEditor();
            focusedRow = 0;
            RebuildColumns();
        }

        void ApplyViewSettings()
        {
            var box = Box;
            if (box == null) return;
            box.RowHeadersVisible = OptionsView.ShowIndicator;
            box.MultiSelect = OptionsSelection.MultiSelect;
            if (RowHeight > 0) box.RowTemplate.Height = RowHeight;
            if (Appearance.Row.Font != null) box.DefaultCellStyle.Font = Appearance.Row.Font;
            if (!Appearance.Row.ForeColor.IsEmpty) box.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            if (!Appearance.Row.BackColor.IsEmpty) box.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
        }

        // Shows the visible columns in VisibleIndex order, then the rows.
        internal void RebuildColumns()
        {
            var box = Box;
            if (box == null || initializing || GridControl.MainView != this) return;
            HideActiveEditor();
            syncing = true;
            try
            {
                box.Rows.Clear();
                box.Columns.Clear();
                foreach (var c in Columns) c.Shown = null;
                ApplyViewSettings();
                var shown = Columns.Where(c => c.Visible)
                    .Select((c, i) => (c, i))
                    .OrderBy(x => x.c.VisibleIndex < 0 ? int.MaxValue : x.c.VisibleIndex).ThenBy(x => x.i)
                    .Select(x => x.c);
                foreach (var c in shown)
                {
                    // Columns cannot be sorted, dragged into a new order or grouped here, unlike a
                    // DevExpress grid, which allows all three by default.
                    var column = new DataGridViewTextBoxColumn
                    {
                        HeaderText = c.Caption,
                        Name = c.Name,
                        Tag = c,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        FillWeight = Math.Max(1, c.Width),
                    };
                    box.Columns.Add(column);
                    c.Shown = column;
                    c.ApplyCellAppearance();
                }
            }
            finally { syncing = false; }
            RefreshRows();
        }

        // Re-reads every row object into the grid's cells.
        internal void RefreshRows()
        {
            var box = Box;
            if (box == null || GridControl.MainView != this) return;
            int count = box.ColumnCount == 0 ? 0 : RowCount;
            bool rowsChanged = false;
            syncing = true;
            try
            {
                if (box.RowCount != count)
                {
                    box.Rows.Clear();
                    if (count > 0) box.Rows.Add(count);
                    rowsChanged = true;
                }
                for (int r = 0; r < count; r++) FillRow(r);
            }
            finally { syncing = false; }
            if (rowsChanged) SyncCurrentCell();
            box.Invalidate();
        }

        void RefreshRow(int rowHandle)
        {
            if (Box != null && rowHandle < Box.RowCount) FillRow(rowHandle);
        }

        void FillRow(int rowHandle)
        {
            var cells = Box.Rows[rowHandle].Cells;
            foreach (DataGridViewColumn column in Box.Columns)
                cells[column.Index].Value = GetRowCellValue(rowHandle, ((GridColumn)column.Tag).FieldName);
        }
    }
}

// Stand-in for DevExpress.XtraEditors.Repository: editor settings that an editor control uses as
// its Properties, and that the grid turns into an in-cell editor (CreateEditor).
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;

        internal event EventHandler Changed;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal virtual BaseEdit CreateEditor() => new TextEdit(new RepositoryItemTextEdit { ReadOnly = ReadOnly });

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal override BaseEdit CreateEditor() => new TextEdit(this);
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor() => new MemoEdit(this);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Add(new EditorButton());
        }

        public EditorButtonCollection Buttons { get; } = new();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }

        public event EventHandler<ButtonPressedEventArgs> ButtonClick;

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);

        internal override BaseEdit CreateEditor() => new ButtonEdit(this);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;

        public decimal MinValue { get => minValue; set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnChanged(); } }

        internal override BaseEdit CreateEditor() => new SpinEdit(this);
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OnChanged(); } }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;

        internal override BaseEdit CreateEditor() => new LookUpEdit(this);
    }

    /// <summary>
    /// No editor of its own here: in a grid cell it opens the base text editor, where DevExpress
    /// shows a check box.
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>
    /// CreateEditor is not overridden, so a grid cell edits this as text, and StartColor, EndColor
    /// and PercentView are stored but never read; DevExpress paints a progress bar in the cell.
    /// </summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        int maximum = 100;

        public int Maximum { get => maximum; set { maximum = value; OnChanged(); } }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }
}

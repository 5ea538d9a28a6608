// Stand-in for DevExpress.XtraEditors and DevExpress.XtraEditors.Controls: forms, message box,
// labels, buttons, panels and the value editors, each built on a WinForms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }

    public enum ButtonPredefines { Ellipsis, Glyph, Combo }

    public enum TextEditStyles { Standard, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        /// <summary>
        /// Kind is never read: ButtonEdit shows every button as a text button with its Caption or
        /// "...", where DevExpress draws the glyph of the predefined kind.
        /// </summary>
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (var b in buttons) Add(b);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            for (int i = 0; i < Count; i++) this[i].Index = i;
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }

        public EditorButton Button { get; }
    }
}

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the plain WinForms message box, so it has none of the DevExpress skin.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);
    }

    public class XtraForm : Form
    {
    }

    public class FormIconOptions
    {
        readonly Form form;

        internal FormIconOptions(Form form) { this.form = form; }

        public Icon Icon { get => form.Icon; set => form.Icon = value; }
    }

    public class DirectXForm : XtraForm
    {
        public DirectXForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public Control.ControlCollection ChildControls => Controls;
        public FormIconOptions IconOptions { get; }
    }

    public class DirectXFormContainerControl : Panel
    {
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new();
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new();
        public object StyleController { get; set; }
    }

    public class SimpleButton : Button
    {
        BorderStyles buttonStyle;

        public SimpleButton()
        {
            Appearance.Changed += (s, e) =>
            {
                UseVisualStyleBackColor = false;
                Appearance.ApplyTo(this);
            };
        }

        public AppearanceObject Appearance { get; } = new();

        public BorderStyles ButtonStyle
        {
            get => buttonStyle;
            set
            {
                buttonStyle = value;
                FlatStyle = value == BorderStyles.NoBorder ? FlatStyle.Flat : FlatStyle.Standard;
                FlatAppearance.BorderSize = value == BorderStyles.NoBorder ? 0 : 1;
            }
        }

        // Mono draws no caption when a button's text area (its height less 4 px on each side) is shorter
        // than one line: a scale that would cut it that short leaves the height as designed.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (Height * factor.Height < TextRenderer.MeasureText(Text, Font).Height + 8)
                factor.Height = Math.Max(factor.Height, 1);
            base.ScaleControl(factor, specified);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new();

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // A panel with a caption bar painted with AppearanceCaption; children sit below the caption.
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            ((Panel)this).BorderStyle = System.Windows.Forms.BorderStyle.None;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            AppearanceCaption.Changed += (s, e) => UpdateCaption();
            UpdateCaption();
        }

        public AppearanceObject AppearanceCaption { get; } = new();

        void UpdateCaption()
        {
            Padding = new Padding(2, (AppearanceCaption.Font ?? Font).Height + 12, 2, 2);
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateCaption();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int h = Padding.Top;
            // The caption bar is always this fixed grey, where DevExpress paints it from the
            // current skin.
            using (var brush = new SolidBrush(Color.FromArgb(235, 236, 239)))
                e.Graphics.FillRectangle(brush, 0, 0, Width, h);
            var color = AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, new Rectangle(8, 0, Math.Max(0, Width - 16), h), color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class SplitGroupPanel : PanelControl
    {
    }

    // SplitContainer whose Panel1/Panel2 are PanelControls filling the WinForms splitter panels.
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int splitterPosition = -1;

        public SplitContainerControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            FixedPanel = FixedPanel.Panel1;
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            SplitterMoved += (s, e) => splitterPosition = SplitterDistance;
        }

        public AppearanceObject Appearance { get; } = new();
        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }

        // true: panels side by side; false: one above the other.
        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set
            {
                Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
                ApplySplitter();
            }
        }

        public int SplitterPosition
        {
            get => SplitterDistance;
            set
            {
                splitterPosition = value;
                ApplySplitter();
            }
        }

        void ApplySplitter()
        {
            int total = Orientation == Orientation.Vertical ? Width : Height;
            if (splitterPosition >= Panel1MinSize && splitterPosition <= total - SplitterWidth - Panel2MinSize && SplitterDistance != splitterPosition)
                SplitterDistance = splitterPosition;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitter();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplySplitter(); }
    }

    // Base of the value editors: a control hosting one WinForms control (Inner) that shows EditValue.
    public class BaseEdit : Control
    {
        readonly RepositoryItem properties;
        object editValue;
        bool showing;

        internal BaseEdit(RepositoryItem properties, Control inner)
        {
            this.properties = properties;
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(Inner);
            properties.Appearance.Changed += AppearanceChanged;
            properties.Changed += PropertiesChanged;
            ApplyProperties();
        }

        internal Control Inner { get; }
        protected bool Showing => showing;

        public RepositoryItem Properties => properties;
        public AppearanceObject Appearance { get; } = new();
        /// <summary>
        /// Stored only: no style is taken from it, where DevExpress applies the style controller's
        /// appearance to the editor.
        /// </summary>
        public object StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                value = Normalize(value);
                if (Equals(editValue, value)) return;
                editValue = value;
                showing = true;
                try { ShowValue(value); }
                finally { showing = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override Size DefaultSize => new Size(100, 24);

        // Called when the user changed the inner control: the value is already shown.
        protected void SetValueFromInner(object value)
        {
            if (showing || Equals(editValue, value)) return;
            editValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual object Normalize(object value) => value;
        protected virtual void ShowValue(object value) { }
        internal virtual void ApplyProperties() { }

        // Takes pending typed text into EditValue before the value is read.
        internal virtual void CommitText() { }

        void PropertiesChanged(object sender, EventArgs e) => ApplyProperties();
        void AppearanceChanged(object sender, EventArgs e) => properties.Appearance.ApplyTo(Inner);

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                properties.Changed -= PropertiesChanged;
                properties.Appearance.Changed -= AppearanceChanged;
            }
            base.Dispose(disposing);
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        internal TextEdit(RepositoryItemTextEdit properties) : this(properties, new TextBox()) { }

        internal TextEdit(RepositoryItemTextEdit properties, TextBox box) : base(properties, box)
        {
            box.TextChanged += (s, e) => SetValueFromInner(box.Text);
        }

        internal TextBox Box => (TextBox)Inner;
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public override string Text
        {
            get => Inner?.Text ?? base.Text;
            set { if (Inner == null) base.Text = value; else Inner.Text = value; }
        }

        protected override void ShowValue(object value) => Box.Text = Convert.ToString(value);

        internal override void ApplyProperties() => Box.ReadOnly = Properties.ReadOnly;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit()) { }

        internal MemoEdit(RepositoryItemMemoEdit properties)
            : base(properties, new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, WordWrap = true }) { }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    // A text box with buttons on its right; a button click raises Properties.ButtonClick.
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttons = new();

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }

        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties) { }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        internal override void ApplyProperties()
        {
            // HideTextEditor only makes the box read-only here; DevExpress hides the text area and
            // leaves only the buttons.
            Box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle == TextEditStyles.HideTextEditor;
            foreach (var b in buttons) b.Dispose();
            buttons.Clear();
            foreach (var editorButton in Properties.Buttons)
            {
                var b = editorButton;
                var button = new Button
                {
                    Text = string.IsNullOrEmpty(b.Caption) ? "..." : b.Caption,
                    Width = b.Width > 0 ? b.Width : 24,
                    Dock = DockStyle.Right,
                };
                button.Click += (s, e) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(b));
                buttons.Add(button);
                Controls.Add(button);
            }
        }
    }

    // A NumericUpDown; EditValue is a decimal kept within MinValue..MaxValue (both 0: no limit).
    public class SpinEdit : BaseEdit
    {
        class SpinBox : NumericUpDown
        {
            public void Commit()
            {
                if (UserEdit) ValidateEditText();
            }

            public override void UpButton()
            {
                if (!ReadOnly) base.UpButton();
            }

            public override void DownButton()
            {
                if (!ReadOnly) base.DownButton();
            }
        }

        public SpinEdit() : this(new RepositoryItemSpinEdit()) { }

        internal SpinEdit(RepositoryItemSpinEdit properties) : base(properties, new SpinBox())
        {
            Spin.ValueChanged += (s, e) => SetValueFromInner(Spin.Value);
        }

        SpinBox Spin => (SpinBox)Inner;
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        internal override void ApplyProperties()
        {
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            Spin.Minimum = decimal.MinValue;
            Spin.Maximum = decimal.MaxValue;
            if (limited)
            {
                Spin.Minimum = Properties.MinValue;
                Spin.Maximum = Math.Max(Properties.MinValue, Properties.MaxValue);
            }
            Spin.ReadOnly = Properties.ReadOnly;
            if (EditValue != null) EditValue = EditValue;
        }

        protected override object Normalize(object value)
        {
            decimal d = 0;
            if (value is string s) decimal.TryParse(s, out d);
            else if (value is IConvertible && !(value is DBNull)) d = Convert.ToDecimal(value);
            return Math.Min(Spin.Maximum, Math.Max(Spin.Minimum, d));
        }

        protected override void ShowValue(object value)
        {
            decimal d = (decimal)value;
            Spin.DecimalPlaces = Math.Min(10, Math.Max(Scale(d), Math.Max(Scale(Properties.MinValue), Scale(Properties.MaxValue))));
            Spin.Value = d;
        }

        static int Scale(decimal d) => (decimal.GetBits(d)[3] >> 16) & 0xFF;

        internal override void CommitText() => Spin.Commit();
    }

    // A drop-down list of Properties.DataSource rows showing DisplayMember; EditValue is the chosen
    // row's ValueMember and ItemIndex its position.
    public class LookUpEdit : BaseEdit
    {
        readonly List<object> rows = new();

        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }

        /// <summary>
        /// The popup is a plain combo-box list of display texts, so ShowHeader and ShowFooter have
        /// no effect, where DevExpress shows a grid of columns with header and footer.
        /// </summary>
        internal LookUpEdit(RepositoryItemLookUpEdit properties)
            : base(properties, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Combo.SelectedIndexChanged += (s, e) => SetValueFromInner(ValueAt(Combo.SelectedIndex));
        }

        ComboBox Combo => (ComboBox)Inner;
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        public int ItemIndex
        {
            get => Combo.SelectedIndex;
            set
            {
                Combo.SelectedIndex = value;
                SetValueFromInner(ValueAt(Combo.SelectedIndex));
            }
        }

        internal override void ApplyProperties()
        {
            rows.Clear();
            Combo.Items.Clear();
            // DataSource is read only as an IEnumerable and DisplayMember/ValueMember only as
            // public CLR properties, so a DataTable gives an empty list here, unlike DevExpress,
            // which binds tables.
            if (Properties.DataSource is IEnumerable list)
            {
                foreach (var row in list)
                {
                    rows.Add(row);
                    Combo.Items.Add(Convert.ToString(Member(row, Properties.DisplayMember)));
                }
            }
            Combo.Enabled = !Properties.ReadOnly;
            if (EditValue != null) ShowValue(EditValue);
        }

        object ValueAt(int index) => index >= 0 && index < rows.Count ? Member(rows[index], Properties.ValueMember) : null;

        static object Member(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return row;
            return row.GetType().GetProperty(name)?.GetValue(row, null);
        }

        protected override void ShowValue(object value)
        {
            int index = -1;
            for (int i = 0; i < rows.Count && index < 0; i++)
            {
                var v = ValueAt(i);
                if (Equals(v, value) || (value != null && Convert.ToString(v) == Convert.ToString(value))) index = i;
            }
            Combo.SelectedIndex = index;
        }
    }

    // A ProgressBar; Position and EditValue are the same integer, kept within 0..Properties.Maximum.
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() : this(new RepositoryItemProgressBar()) { }

        internal ProgressBarControl(RepositoryItemProgressBar properties) : base(properties, new ProgressBar()) { }

        ProgressBar Bar => (ProgressBar)Inner;
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        public int Position
        {
            get => Bar.Value;
            set => EditValue = value;
        }

        internal override void ApplyProperties()
        {
            Bar.Minimum = 0;
            // There is no Minimum here: the bar always starts at 0, where DevExpress takes
            // Properties.Minimum.
            Bar.Maximum = Math.Max(0, Properties.Maximum);
            if (EditValue != null) EditValue = EditValue;
        }

        protected override object Normalize(object value)
        {
            int v = value == null || value is DBNull ? 0 : Convert.ToInt32(value);
            return Math.Min(Bar.Maximum, Math.Max(0, v));
        }

        protected override void ShowValue(object value) => Bar.Value = (int)value;
    }
}

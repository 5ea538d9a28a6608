// Stand-in for DevExpress.Utils and DevExpress.Utils.Layout: appearance settings,
// DefaultBoolean, DXMouseEventArgs and StackPanel, on plain WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    // Colours and font of a control part; the owner applies them when they change.
    public class AppearanceObject
    {
        Color foreColor, backColor, backColor2;
        Font font;

        internal event EventHandler Changed;

        public AppearanceOptions Options { get; } = new();
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// BackColor2 is stored but ApplyTo never uses it; DevExpress uses it as the end colour of
        /// a gradient background.
        /// </summary>
        public Color BackColor2 { get => backColor2; set { backColor2 = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(this, EventArgs.Empty); } }

        internal void ApplyTo(Control control)
        {
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (!backColor.IsEmpty) control.BackColor = backColor;
            if (font != null) control.Font = font;
        }
    }

    // Mouse arguments whose Handled flag stops the control's own handling of the event.
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }

        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e);
    }
}

namespace DevExpress.Utils.Layout
{
    public enum StackPanelLayoutDirection { LeftToRight, TopDown }

    public class StackPanel : FlowLayoutPanel, ISupportInitialize
    {
        StackPanelLayoutDirection direction;

        public StackPanel()
        {
            WrapContents = false;
        }

        public bool UseSkinIndents { get; set; }

        public StackPanelLayoutDirection LayoutDirection
        {
            get => direction;
            set
            {
                direction = value;
                FlowDirection = value == StackPanelLayoutDirection.TopDown ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

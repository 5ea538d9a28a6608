// Stand-in for DevExpress.XtraLayout: a panel that puts each item's Control at the item's
// Location and Size (a nested group offsets its items by its own Location).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Re-lays out from Root whenever Root, an item's Location, Size or Control, or EndInit
    /// changes, and adds each item's control to the panel the first time it is arranged.
    /// </summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new();

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                root = value;
                PerformLayout();
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            root?.Arrange(this, Point.Empty);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => PerformLayout();
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        Point location;
        Size size;

        internal LayoutControl Owner { get; set; }

        public string Name { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get => location; set { location = value; Owner?.PerformLayout(); } }
        public Size Size { get => size; set { size = value; Owner?.PerformLayout(); } }

        internal virtual void Arrange(LayoutControl owner, Point origin) => Owner = owner;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Owner?.PerformLayout();
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;

        internal override void Arrange(LayoutControl owner, Point origin)
        {
            base.Arrange(owner, origin);
            if (owner.Root != this) origin.Offset(Location);
            foreach (var item in Items) item.Arrange(owner, origin);
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;

        public Control Control { get => control; set { control = value; Owner?.PerformLayout(); } }

        internal override void Arrange(LayoutControl owner, Point origin)
        {
            base.Arrange(owner, origin);
            if (control == null) return;
            if (control.Parent != owner) owner.Controls.Add(control);
            origin.Offset(Location);
            // The control fills the item's whole Size here, and TextVisible and TextSize are only
            // stored, whereas DevExpress gives a visible caption its own room inside the item.
            control.Bounds = new Rectangle(origin, Size);
        }
    }
}

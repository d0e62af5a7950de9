// Stand-in for the DevExpress LayoutControl, BaseLayoutItem, LayoutControlItem, EmptySpaceItem and LayoutControlGroup types, written from this program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    // Controls keep the place the designer gave them; an item hides or shows its control and the
    // layout control paints the captions of the visible items.
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearanceItemCaption = new AppearanceObject();
        private string text;
        private bool textVisible = true;
        private LayoutVisibility visibility = LayoutVisibility.Always;

        internal LayoutControlGroup Parent { get; set; }

        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Height { get { return Size.Height; } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public Locations TextLocation { get; set; }
        public AppearanceObject AppearanceItemCaption { get { return appearanceItemCaption; } }

        public string Text
        {
            get { return text; }
            set { text = value; Repaint(); }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; Repaint(); }
        }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; OnVisibilityChanged(); Repaint(); }
        }

        internal bool IsShown
        {
            get { return visibility == LayoutVisibility.Always && (Parent == null || Parent.IsShown); }
        }

        protected virtual void OnVisibilityChanged()
        {
        }

        internal LayoutControl Owner
        {
            get
            {
                BaseLayoutItem item = this;
                while (item.Parent != null) item = item.Parent;
                LayoutControlGroup root = item as LayoutControlGroup;
                return root == null ? null : root.OwnerControl;
            }
        }

        internal void Repaint()
        {
            LayoutControl owner = Owner;
            if (owner != null) owner.Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        private bool enabled = true;

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                if (control != null)
                {
                    // A hidden item hides its control; a shown item keeps the control's own Visible.
                    if (Visibility != LayoutVisibility.Always) control.Visible = false;
                    if (!enabled) control.Enabled = false;
                }
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (control != null) control.Enabled = value;
                Repaint();
            }
        }

        public ContentAlignment ControlAlignment { get; set; }

        protected override void OnVisibilityChanged()
        {
            if (control != null) control.Visible = Visibility == LayoutVisibility.Always;
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }

        public bool AllowHotTrack { get; set; }
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        private readonly LayoutControlGroup group;

        internal LayoutGroupItemCollection(LayoutControlGroup group)
        {
            this.group = group;
        }

        public new void AddRange(IEnumerable<BaseLayoutItem> items)
        {
            foreach (BaseLayoutItem item in items)
            {
                item.Parent = group;
                Add(item);
            }
            group.Repaint();
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private readonly AppearanceObject appearanceGroup = new AppearanceObject();
        private readonly LayoutGroupItemCollection items;

        public LayoutControlGroup()
        {
            items = new LayoutGroupItemCollection(this);
        }

        internal LayoutControl OwnerControl { get; set; }

        public LayoutGroupItemCollection Items { get { return items; } }
        public AppearanceObject AppearanceGroup { get { return appearanceGroup; } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public bool ShowInCustomizationForm { get; set; }

        protected override void OnVisibilityChanged()
        {
            foreach (BaseLayoutItem item in items)
            {
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem != null && controlItem.Control != null)
                    controlItem.Control.Visible = controlItem.IsShown;
            }
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private readonly OptionsCustomizationForm optionsCustomizationForm = new OptionsCustomizationForm();
        private LayoutControlGroup root;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get { return optionsCustomizationForm; } }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.OwnerControl = null;
                root = value;
                if (root != null) root.OwnerControl = this;
                Invalidate();
            }
        }

        public void BeginInit()
        {
        }

        // The layout items place the controls where the designer's layout gives them; the controls' own anchors don't move them.
        public void EndInit()
        {
            foreach (Control c in Controls) c.Anchor = AnchorStyles.Top | AnchorStyles.Left;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root != null) PaintCaptions(e.Graphics, root);
        }

        private void PaintCaptions(Graphics g, LayoutControlGroup group)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                LayoutControlGroup inner = item as LayoutControlGroup;
                if (inner != null)
                {
                    PaintCaptions(g, inner);
                    continue;
                }
                if (!item.IsShown || !item.TextVisible || string.IsNullOrEmpty(item.Text)) continue;
                Font font = item.AppearanceItemCaption.Font ?? Font;
                Color color = item.AppearanceItemCaption.ForeColor.IsEmpty ? ForeColor : item.AppearanceItemCaption.ForeColor;
                Rectangle bounds = new Rectangle(item.Location, item.Size);
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem != null && controlItem.Control != null)
                {
                    Control c = controlItem.Control;
                    if (item.TextLocation == Locations.Top)
                        bounds = new Rectangle(c.Left, c.Top - font.Height - 2, c.Width, font.Height + 2);
                    else
                    {
                        // The caption takes TextSize.Width just left of the control.
                        int width = item.TextSize.Width > 0 ? item.TextSize.Width + 4 : c.Left - bounds.Left - 4;
                        width = Math.Min(Math.Max(width, TextRenderer.MeasureText(item.Text, font).Width), c.Left - 4);
                        bounds = new Rectangle(c.Left - width - 4, c.Top, width, c.Height);
                    }
                    if (!controlItem.Enabled) color = SystemColors.GrayText;
                }
                TextRenderer.DrawText(g, item.Text, font, bounds, color,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInRuntime, OnlyInCustomization }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout.Helpers
{
    internal class LayoutHelpersNamespaceMarker
    {
    }
}

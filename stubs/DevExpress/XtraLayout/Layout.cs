// Stand-in for the DevExpress LayoutControl, BaseLayoutItem, LayoutControlItem, EmptySpaceItem and LayoutControlGroup types, written from this program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    // Controls take the place the designer gave them, fitted to the layout control's size; an item hides or shows its
    // control and the layout control paints the captions of the visible items.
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
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are only stored here, because LayoutControl
        /// places controls from their designer bounds. In DevExpress the items' size constraints
        /// decide how the layout sizes them.
        /// </summary>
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
            // Only LayoutVisibility.Always counts as shown, so an OnlyInRuntime item is hidden at
            // run time in this stub. DevExpress shows such an item at run time and hides it only
            // in customization.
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
        private readonly Dictionary<Control, Rectangle> designed = new Dictionary<Control, Rectangle>();
        private readonly List<Control> tall = new List<Control>();
        private readonly Dictionary<LayoutControlItem, int> itemWidths = new Dictionary<LayoutControlItem, int>();
        private Size designedSize;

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
        // Those places and the designer's size are kept, for the layout to follow the control's size from them.
        public void EndInit()
        {
            foreach (Control c in Controls)
            {
                c.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                designed[c] = c.Bounds;
                // Whether a control takes a share of the height gained or lost depends only on a
                // designer height of at least 100 pixels. DevExpress decides how free space is
                // shared from the items' size constraints, which this stub ignores.
                if (c.Height >= 100) tall.Add(c);
            }
            designedSize = Size;
            if (root != null)
                foreach (LayoutControlItem item in root.Items.OfType<LayoutControlItem>().Where(i => i.Control != null && designed.ContainsKey(i.Control)))
                    itemWidths[item] = item.Size.Width;
        }

        // Font scaling scales the designer's places with the controls.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            foreach (Control c in designed.Keys.ToList())
            {
                Rectangle r = designed[c];
                designed[c] = Rectangle.Round(new RectangleF(r.X * factor.Width, r.Y * factor.Height, r.Width * factor.Width, r.Height * factor.Height));
            }
            designedSize = Size.Round(new SizeF(designedSize.Width * factor.Width, designedSize.Height * factor.Height));
            base.ScaleControl(factor, specified);
        }

        // The root group fills the control: x and widths follow its width; the height gained or lost goes to the tall
        // items (grids, lists, nav bars), shared among those in a control's column, while the others keep their height.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (designedSize.Width <= 0) return;
            float sx = (float)ClientSize.Width / designedSize.Width;
            int gained = ClientSize.Height - designedSize.Height;
            Dictionary<Control, Rectangle> placed = new Dictionary<Control, Rectangle>();
            foreach (KeyValuePair<Control, Rectangle> d in designed)
            {
                Rectangle r = d.Value;
                int top = r.Top + Share(r, r.Top, gained);
                int height = tall.Contains(d.Key) ? r.Bottom + Share(r, r.Bottom, gained) - top : r.Height;
                placed[d.Key] = new Rectangle((int)(r.X * sx), top, (int)(r.Width * sx), Math.Max(height, 0));
            }
            // An item the program widens (the product list's pane) grows to the left; the controls left of it in its rows give way.
            foreach (KeyValuePair<LayoutControlItem, int> w in itemWidths.Where(w => w.Key.Size.Width != w.Value))
            {
                Rectangle c = placed[w.Key.Control];
                placed[w.Key.Control] = c = Rectangle.FromLTRB(c.Left - w.Key.Size.Width + w.Value, c.Top, c.Right, c.Bottom);
                foreach (Control o in placed.Keys.ToList())
                {
                    Rectangle r = placed[o];
                    if (r.Left < c.Left && r.Top < c.Bottom && c.Top < r.Bottom)
                        placed[o] = new Rectangle(r.X, r.Y, Math.Max(0, Math.Min(r.Width, c.Left - 4 - r.Left)), r.Height);
                }
            }
            SuspendLayout();
            foreach (KeyValuePair<Control, Rectangle> p in placed) p.Key.Bounds = p.Value;
            ResumeLayout(false);
        }

        // The part of gained that falls above y to the tall items whose x overlaps r's.
        private int Share(Rectangle r, int y, int gained)
        {
            int total = 0, above = 0, end = int.MinValue;
            foreach (Rectangle t in tall.Select(c => designed[c]).Where(t => t.Left < r.Right && r.Left < t.Right).OrderBy(t => t.Top))
            {
                int from = Math.Max(t.Top, end);
                if (t.Bottom <= from) continue;
                total += t.Bottom - from;
                above += Math.Max(0, Math.Min(y, t.Bottom) - from);
                end = t.Bottom;
            }
            return total == 0 ? 0 : gained * above / total;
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

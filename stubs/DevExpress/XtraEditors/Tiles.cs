// Stand-in for the DevExpress TileControl, TileGroup, TileItem, TileItemElement, TileItemFrame, TileItemElementCollection, TileItemEventArgs and TileItemClickEventHandler types, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item)
        {
            Item = item;
        }

        public TileItem Item { get; private set; }
    }

    /// <summary>Appearance of a tile (or tile element) per state; only Normal is drawn.</summary>
    public class TileItemAppearances
    {
        private readonly AppearanceObject normal = new AppearanceObject();
        private readonly AppearanceObject hovered = new AppearanceObject();
        private readonly AppearanceObject pressed = new AppearanceObject();
        private readonly AppearanceObject selected = new AppearanceObject();

        public AppearanceObject Normal { get { return normal; } }
        public AppearanceObject Hovered { get { return hovered; } }
        public AppearanceObject Pressed { get { return pressed; } }
        public AppearanceObject Selected { get { return selected; } }
    }

    /// <summary>A text and/or image shown on a tile. Its Text is read back by the program.</summary>
    public class TileItemElement
    {
        private readonly TileItemAppearances appearance = new TileItemAppearances();
        private string text = string.Empty;
        private Image image;

        internal TileItemElementCollection Collection { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Changed(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Changed(); }
        }

        public TileItemAppearances Appearance { get { return appearance; } }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
        /// <summary>
        /// ImageSize and ImageLocation are only stored and are never used when drawing in this
        /// stub, unlike DevExpress, which sizes and places an element's image by them.
        /// </summary>
        public Point ImageLocation { get; set; }
        public DefaultBoolean AnimateTransition { get; set; }

        // frmTable reads an element's text through ToString().
        public override string ToString()
        {
            return Text;
        }

        private void Changed()
        {
            if (Collection != null && Collection.Owner != null) Collection.Owner.Invalidate();
        }
    }

    public class TileItemElementCollection : IEnumerable<TileItemElement>
    {
        private readonly List<TileItemElement> items = new List<TileItemElement>();

        public TileItemElementCollection()
        {
        }

        internal TileItemElementCollection(TileItem owner)
        {
            Owner = owner;
        }

        internal TileItem Owner { get; private set; }

        public int Count { get { return items.Count; } }

        public TileItemElement this[int index] { get { return items[index]; } }

        public int Add(TileItemElement element)
        {
            element.Collection = this;
            items.Add(element);
            if (Owner != null) Owner.Invalidate();
            return items.Count - 1;
        }

        public void Clear()
        {
            foreach (TileItemElement e in items) e.Collection = null;
            items.Clear();
            if (Owner != null) Owner.Invalidate();
        }

        public IEnumerator<TileItemElement> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>An animation frame of a tile (stored; frames are not animated).</summary>
    public class TileItemFrame
    {
        private readonly TileItemElementCollection elements = new TileItemElementCollection();

        public TileItemElementCollection Elements { get { return elements; } }
        public bool AnimateText { get; set; }
        public bool AnimateImage { get; set; }
        public TileItemContentAnimationType Animation { get; set; }
        public int Interval { get; set; }
    }

    /// <summary>A clickable tile of a TileControl: elements of text/image and ItemClick.</summary>
    public class TileItem : Component
    {
        private readonly TileItemElementCollection elements;
        private readonly TileItemAppearances appearanceItem = new TileItemAppearances();
        private readonly List<TileItemFrame> frames = new List<TileItemFrame>();
        private bool visible = true;
        private bool enabled = true;
        private bool isChecked;
        private TileItemSize itemSize = TileItemSize.Medium;
        private Image image;

        public TileItem()
        {
            elements = new TileItemElementCollection(this);
        }

        internal TileGroup Group { get; set; }

        public TileItemElementCollection Elements { get { return elements; } }
        public TileItemAppearances AppearanceItem { get { return appearanceItem; } }
        public List<TileItemFrame> Frames { get { return frames; } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public Padding Padding { get; set; }
        public int FrameAnimationInterval { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemBorderVisibility BorderVisibility { get; set; }

        public string Text
        {
            get { return elements.Count > 0 ? elements[0].Text : string.Empty; }
            set
            {
                if (elements.Count == 0) elements.Add(new TileItemElement());
                elements[0].Text = value;
            }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public TileItemSize ItemSize
        {
            get { return itemSize; }
            set { itemSize = value; LayoutChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; LayoutChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Invalidate(); }
        }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Invalidate(); }
        }

        /// <summary>The control the tile is shown in (through its group), or null.</summary>
        public TileControl Control { get { return Group != null ? Group.Control : null; } }

        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;

        /// <summary>Raises ItemClick on the tile and then on its control (what a click on the tile does).</summary>
        internal void PerformItemClick()
        {
            if (!enabled) return;
            TileItemEventArgs e = new TileItemEventArgs(this);
            OnItemClick(e);
            TileControl c = Control;
            if (c != null) c.RaiseItemClick(e);
        }

        internal void PerformItemDoubleClick()
        {
            if (!enabled) return;
            TileItemClickEventHandler h = ItemDoubleClick;
            if (h != null) h(this, new TileItemEventArgs(this));
        }

        protected virtual void OnItemClick(TileItemEventArgs e)
        {
            TileItemClickEventHandler h = ItemClick;
            if (h != null) h(this, e);
        }

        internal void Invalidate()
        {
            TileControl c = Control;
            if (c != null) c.Invalidate();
        }

        private void LayoutChanged()
        {
            TileControl c = Control;
            if (c != null) c.LayoutChanged();
        }
    }

    public class TileGroup : Component
    {
        private readonly TileItemCollection items;
        private bool visible = true;
        private string text;

        public TileGroup()
        {
            items = new TileItemCollection(this);
        }

        internal TileControl Control { get; set; }

        public TileItemCollection Items { get { return items; } }
        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; LayoutChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; LayoutChanged(); }
        }

        internal void LayoutChanged()
        {
            if (Control != null) Control.LayoutChanged();
        }
    }

    public class TileItemCollection : IEnumerable<TileItem>
    {
        private readonly List<TileItem> items = new List<TileItem>();
        private readonly TileGroup owner;

        internal TileItemCollection(TileGroup owner)
        {
            this.owner = owner;
        }

        public int Count { get { return items.Count; } }

        public TileItem this[int index] { get { return items[index]; } }

        public void Add(TileItem item)
        {
            item.Group = owner;
            items.Add(item);
            owner.LayoutChanged();
        }

        public void AddRange(TileItem[] newItems)
        {
            foreach (TileItem item in newItems)
            {
                item.Group = owner;
                items.Add(item);
            }
            owner.LayoutChanged();
        }

        public void Remove(TileItem item)
        {
            if (items.Remove(item)) item.Group = null;
            owner.LayoutChanged();
        }

        public void Clear()
        {
            foreach (TileItem item in items) item.Group = null;
            items.Clear();
            owner.LayoutChanged();
        }

        public IEnumerator<TileItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class TileGroupCollection : IEnumerable<TileGroup>
    {
        private readonly List<TileGroup> groups = new List<TileGroup>();
        private readonly TileControl owner;

        internal TileGroupCollection(TileControl owner)
        {
            this.owner = owner;
        }

        public int Count { get { return groups.Count; } }

        public TileGroup this[int index] { get { return groups[index]; } }

        public void Add(TileGroup group)
        {
            group.Control = owner;
            groups.Add(group);
            owner.LayoutChanged();
        }

        public void AddRange(TileGroup[] newGroups)
        {
            foreach (TileGroup g in newGroups)
            {
                g.Control = owner;
                groups.Add(g);
            }
            owner.LayoutChanged();
        }

        public void Clear()
        {
            foreach (TileGroup g in groups) g.Control = null;
            groups.Clear();
            owner.LayoutChanged();
        }

        public IEnumerator<TileGroup> GetEnumerator()
        {
            return groups.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return groups.GetEnumerator();
        }
    }

    /// <summary>
    /// A scrollable panel of tiles, drawn by itself. A click on a tile raises its ItemClick.
    /// </summary>
    public class TileControl : ScrollableControl
    {
        private readonly TileGroupCollection groups;
        private readonly TileItemAppearances appearanceItem = new TileItemAppearances();
        private readonly AppearanceObject appearanceGroupText = new AppearanceObject();
        private readonly List<KeyValuePair<Rectangle, TileItem>> tiles = new List<KeyValuePair<Rectangle, TileItem>>();
        private int itemSize = 120;
        private int itemPadding = 8;
        private int rowCount;

        public TileControl()
        {
            groups = new TileGroupCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            AutoScroll = true;
            BackColor = Color.White;
        }

        public TileGroupCollection Groups { get { return groups; } }
        public TileItemAppearances AppearanceItem { get { return appearanceItem; } }
        public AppearanceObject AppearanceGroupText { get { return appearanceGroupText; } }
        public Size DragSize { get; set; }
        public int MaxId { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public TileControlLayoutMode LayoutMode { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        /// <summary>
        /// ShowGroupText and AllowDrag are stored but change nothing in this stub: no group caption
        /// is ever drawn and tiles cannot be dragged, as they can in DevExpress.
        /// </summary>
        public bool ShowGroupText { get; set; }
        public bool ShowText { get; set; }
        public bool AllowDrag { get; set; }
        /// <summary>
        /// IndentBetweenGroups is never read in this stub; the space between groups is three item
        /// gaps (see LayoutChanged), while DevExpress uses this value for it.
        /// </summary>
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }

        public int ItemSize
        {
            get { return itemSize; }
            set { itemSize = value > 0 ? value : 120; LayoutChanged(); }
        }

        /// <summary>
        /// ItemPadding is only stored; DrawTile always insets tile content by a fixed 6 pixels,
        /// whereas DevExpress pads the content of every tile by this value.
        /// </summary>
        public Padding ItemPadding { get; set; }

        public int RowCount
        {
            get { return rowCount; }
            set { rowCount = value; LayoutChanged(); }
        }

        public event TileItemClickEventHandler ItemClick;

        internal void RaiseItemClick(TileItemEventArgs e)
        {
            TileItemClickEventHandler h = ItemClick;
            if (h != null) h(this, e);
        }

        /// <summary>
        /// Places the tiles: groups left to right; in a group, tiles fill a column of RowCount rows (or as many rows
        /// as the height takes) from top to bottom, then the next column. The designer's Padding and IndentBetweenItems,
        /// where set, give the margins and the space between tiles.
        /// </summary>
        internal void LayoutChanged()
        {
            tiles.Clear();
            int gap = IndentBetweenItems > 0 ? IndentBetweenItems : itemPadding;
            Padding edge = Padding == Padding.Empty ? new Padding(itemPadding) : Padding;
            int cell = itemSize + gap;
            int rows = rowCount > 0 ? rowCount : Math.Max(1, (ClientSize.Height - edge.Vertical + gap) / cell);
            int x = edge.Left, bottom = 0;
            foreach (TileGroup g in groups)
            {
                if (!g.Visible) continue;
                int row = 0, columnWidth = 0;
                bool any = false;
                foreach (TileItem item in g.Items)
                {
                    if (!item.Visible) continue;
                    int w = item.ItemSize == TileItemSize.Wide || item.ItemSize == TileItemSize.Large ? WideItemWidth(gap) : itemSize;
                    int span = item.ItemSize == TileItemSize.Large ? 2 : 1;
                    if (row > 0 && row + span > rows)
                    {
                        x += columnWidth + gap;
                        row = 0;
                        columnWidth = 0;
                    }
                    Rectangle r = new Rectangle(x, edge.Top + row * cell, w, span * itemSize + (span - 1) * gap);
                    tiles.Add(new KeyValuePair<Rectangle, TileItem>(r, item));
                    bottom = Math.Max(bottom, r.Bottom);
                    columnWidth = Math.Max(columnWidth, w);
                    row += span;
                    any = true;
                }
                if (any) x += columnWidth + gap * 3;
            }
            AutoScrollMinSize = new Size(x, bottom + edge.Bottom);
            Invalidate();
        }

        internal virtual int WideItemWidth(int gap)
        {
            return itemSize * 2 + gap;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutChanged();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Point offset = AutoScrollPosition;
            foreach (KeyValuePair<Rectangle, TileItem> t in tiles)
            {
                Rectangle r = t.Key;
                r.Offset(offset);
                if (!r.IntersectsWith(e.ClipRectangle)) continue;
                DrawTile(g, r, t.Value);
            }
        }

        private void DrawTile(Graphics g, Rectangle r, TileItem item)
        {
            AppearanceObject a = item.AppearanceItem.Normal;
            // With no back color set on the tile or on the control, this stub paints SteelBlue;
            // DevExpress takes the tile colors from the current skin.
            Color back = !a.BackColor.IsEmpty ? a.BackColor : !appearanceItem.Normal.BackColor.IsEmpty ? appearanceItem.Normal.BackColor : Color.SteelBlue;
            Color back2 = !a.BackColor.IsEmpty ? a.BackColor2 : appearanceItem.Normal.BackColor2;
            if (back2.IsEmpty)
            {
                using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, r);
            }
            else
            {
                using (LinearGradientBrush b = new LinearGradientBrush(r, back, back2, a.GradientMode)) g.FillRectangle(b, r);
            }
            Color border = !a.BorderColor.IsEmpty ? a.BorderColor : item.Checked ? SystemColors.Highlight : Color.Empty;
            if (!border.IsEmpty)
            {
                using (Pen p = new Pen(border, item.Checked ? 3 : 1)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
            Rectangle inner = Rectangle.Inflate(r, -6, -6);
            if (item.Image != null) DrawImage(g, inner, item.Image, item.ImageAlignment, TileItemImageScaleMode.Default);
            Color fore = !a.ForeColor.IsEmpty ? a.ForeColor : Color.White;
            foreach (TileItemElement el in item.Elements)
            {
                if (el.Image != null) DrawImage(g, inner, el.Image, el.ImageAlignment, el.ImageScaleMode);
                if (el.Text.Length == 0) continue;
                AppearanceObject ea = el.Appearance.Normal;
                Font font = ea.Font ?? a.Font ?? Font;
                Color color = !ea.ForeColor.IsEmpty ? ea.ForeColor : fore;
                TextRenderer.DrawText(g, el.Text, font, inner, color, TextFlags(el.TextAlignment) | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            }
            if (!item.Enabled)
            {
                using (SolidBrush b = new SolidBrush(Color.FromArgb(120, Color.White))) g.FillRectangle(b, r);
            }
        }

        private static void DrawImage(Graphics g, Rectangle r, Image image, TileItemContentAlignment align, TileItemImageScaleMode mode)
        {
            Size s = image.Size;
            if (mode != TileItemImageScaleMode.NoScale && (s.Width > r.Width || s.Height > r.Height || mode == TileItemImageScaleMode.ZoomInside))
            {
                float k = Math.Min((float)r.Width / Math.Max(1, s.Width), (float)r.Height / Math.Max(1, s.Height));
                s = new Size((int)(s.Width * k), (int)(s.Height * k));
            }
            int x = r.X, y = r.Y;
            string n = align.ToString();
            if (align == TileItemContentAlignment.Default || n.EndsWith("Center")) x = r.X + (r.Width - s.Width) / 2;
            else if (n.EndsWith("Right")) x = r.Right - s.Width;
            if (align == TileItemContentAlignment.Default || n.StartsWith("Middle")) y = r.Y + (r.Height - s.Height) / 2;
            else if (n.StartsWith("Bottom")) y = r.Bottom - s.Height;
            g.DrawImage(image, new Rectangle(x, y, s.Width, s.Height));
        }

        private static TextFormatFlags TextFlags(TileItemContentAlignment align)
        {
            switch (align)
            {
                case TileItemContentAlignment.TopCenter: return TextFormatFlags.Top | TextFormatFlags.HorizontalCenter;
                case TileItemContentAlignment.TopRight: return TextFormatFlags.Top | TextFormatFlags.Right;
                case TileItemContentAlignment.MiddleLeft: return TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
                case TileItemContentAlignment.MiddleRight: return TextFormatFlags.VerticalCenter | TextFormatFlags.Right;
                case TileItemContentAlignment.BottomLeft: return TextFormatFlags.Bottom | TextFormatFlags.Left;
                case TileItemContentAlignment.BottomCenter: return TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                case TileItemContentAlignment.BottomRight: return TextFormatFlags.Bottom | TextFormatFlags.Right;
                case TileItemContentAlignment.MiddleCenter: return TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
                default: return TextFormatFlags.Top | TextFormatFlags.Left;
            }
        }

        private TileItem HitTest(Point p)
        {
            Point q = new Point(p.X - AutoScrollPosition.X, p.Y - AutoScrollPosition.Y);
            foreach (KeyValuePair<Rectangle, TileItem> t in tiles)
            {
                if (t.Key.Contains(q)) return t.Value;
            }
            return null;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            TileItem item = HitTest(e.Location);
            if (item != null) item.PerformItemClick();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button != MouseButtons.Left) return;
            TileItem item = HitTest(e.Location);
            if (item != null) item.PerformItemDoubleClick();
        }
    }
}

// Stand-in for the DevExpress EditorButton and EditorButtonCollection types, written from this program's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        private ButtonPredefines kind;
        private string caption = string.Empty;
        private bool visible = true;
        private bool enabled = true;
        private Image image;

        public EditorButton()
            : this(ButtonPredefines.Glyph)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            this.kind = kind;
            Width = -1;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, string.Empty, shortcut,
                  appearance, appearance, appearance, appearance, toolTip, tag, superTip, enableImageTransparency)
        {
        }

        /// <summary>
        /// The image URI, the hovered, pressed and disabled appearances and the image transparency
        /// flag are dropped in this stub, and only the first appearance is kept; DevExpress keeps
        /// each of them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, string imageUri, KeyShortcut shortcut,
            AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed,
            AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            this.kind = kind;
            this.caption = caption ?? string.Empty;
            Width = width;
            this.enabled = enabled;
            this.visible = visible;
            IsLeft = isLeft;
            ImageLocation = imageLocation;
            this.image = image;
            Shortcut = shortcut;
            Appearance = appearance;
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
        }

        internal EditorButtonCollection Collection { get; set; }

        public ButtonPredefines Kind
        {
            get { return kind; }
            set { kind = value; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Changed(); }
        }

        public int Width { get; set; }
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public void Assign(EditorButton source)
        {
            if (source == null) return;
            kind = source.kind;
            caption = source.caption;
            visible = source.visible;
            enabled = source.enabled;
            image = source.image;
            Width = source.Width;
            IsLeft = source.IsLeft;
            IsDefaultButton = source.IsDefaultButton;
            ImageLocation = source.ImageLocation;
            Shortcut = source.Shortcut;
            Appearance = source.Appearance;
            ToolTip = source.ToolTip;
            Tag = source.Tag;
            SuperTip = source.SuperTip;
            Changed();
        }

        private void Changed()
        {
            if (Collection != null) Collection.OnChanged();
        }
    }

    public class EditorButtonCollection : IEnumerable<EditorButton>
    {
        private readonly List<EditorButton> items = new List<EditorButton>();

        // The button a new button editor starts with; a designer's AddRange replaces it while it is the only one.
        internal EditorButton DefaultButton;

        internal event EventHandler CollectionChanged;

        public int Count { get { return items.Count; } }

        public EditorButton this[int index] { get { return items[index]; } }

        public int Add(EditorButton button)
        {
            button.Collection = this;
            items.Add(button);
            OnChanged();
            return items.Count - 1;
        }

        public void AddRange(EditorButton[] buttons)
        {
            if (items.Count == 1 && items[0] == DefaultButton) items.Clear();
            foreach (EditorButton b in buttons)
            {
                b.Collection = this;
                items.Add(b);
            }
            OnChanged();
        }

        public void Clear()
        {
            foreach (EditorButton b in items) b.Collection = null;
            items.Clear();
            OnChanged();
        }

        internal void OnChanged()
        {
            EventHandler h = CollectionChanged;
            if (h != null) h(this, EventArgs.Empty);
        }

        public IEnumerator<EditorButton> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}

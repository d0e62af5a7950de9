// Stand-in for the DevExpress IBaseButton, ImageLocation (button panel) and header-button collection types, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public enum ImageLocation { Default }

    /// <summary>A header button of a GroupControl.</summary>
    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
    }

    public interface IButtonProperties
    {
        string Caption { get; set; }
        object Tag { get; set; }
        bool Checked { get; set; }
        bool Visible { get; set; }
        int VisibleIndex { get; set; }
        bool Enabled { get; set; }
        Image Image { get; set; }
        string ToolTip { get; set; }
        SuperToolTip SuperTip { get; set; }
    }

    /// <summary>The settings of a header button; a change redraws the header it is in.</summary>
    public class BaseButtonProperties : IButtonProperties
    {
        private string caption = string.Empty;
        private bool isChecked;
        private bool visible = true;
        private int visibleIndex = -1;
        private bool enabled = true;
        private Image image;

        internal event EventHandler Changed;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnChanged(); }
        }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }

        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool UseCaption { get; set; }
        public int GroupIndex { get; set; }

        private void OnChanged()
        {
            EventHandler h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }
    }

    public class BaseButtonCollection : IEnumerable<IBaseButton>
    {
        private readonly List<IBaseButton> buttons = new List<IBaseButton>();

        internal event EventHandler Changed;

        public int Count { get { return buttons.Count; } }

        public IBaseButton this[int index] { get { return buttons[index]; } }

        public void Add(IBaseButton button)
        {
            Hook(button);
            buttons.Add(button);
            OnChanged();
        }

        public void AddRange(IBaseButton[] newButtons)
        {
            foreach (IBaseButton b in newButtons)
            {
                Hook(b);
                buttons.Add(b);
            }
            OnChanged();
        }

        public void Clear()
        {
            buttons.Clear();
            OnChanged();
        }

        private void Hook(IBaseButton button)
        {
            BaseButtonProperties p = button.Properties as BaseButtonProperties;
            if (p != null) p.Changed += delegate { OnChanged(); };
        }

        private void OnChanged()
        {
            EventHandler h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }

        public IEnumerator<IBaseButton> GetEnumerator()
        {
            return buttons.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return buttons.GetEnumerator();
        }
    }
}

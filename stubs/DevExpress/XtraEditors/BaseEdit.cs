// Stand-in for the DevExpress BaseEdit type, written from this program's calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Common base of the editors: a host control holding one standard WinForms control (the inner control)
    /// that does the editing. Keys, clicks and focus of the inner control are handed to the host, so handlers
    /// wired to the editor (and overrides such as OnKeyPress) see them.
    /// </summary>
    public class BaseEdit : Control
    {
        private RepositoryItem properties;
        private readonly Control inner;
        private object editValue;
        private int syncDepth;
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            inner = CreateInnerControl();
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            inner.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
            inner.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
            inner.Click += delegate(object s, EventArgs e) { OnClick(e); };
            inner.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
            inner.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            inner.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
            inner.MouseEnter += delegate(object s, EventArgs e) { OnMouseEnter(e); };
            inner.MouseLeave += delegate(object s, EventArgs e) { OnMouseLeave(e); };
            inner.MouseHover += delegate(object s, EventArgs e) { OnMouseHover(e); };
            inner.TextChanged += delegate(object s, EventArgs e) { OnInnerTextChanged(); };
            Controls.Add(inner);
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }

        /// <summary>The settings object of this editor (its repository item).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public Component StyleController { get; set; }
        public Component MenuManager { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        public override string Text
        {
            get { return inner == null ? string.Empty : inner.Text; }
            set { if (inner != null) inner.Text = value ?? string.Empty; }
        }

        protected Control InnerControl { get { return inner; } }

        /// <summary>True while the editor itself changes its inner control (no user edit).</summary>
        protected bool IsSyncing { get { return syncDepth > 0; } }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        protected virtual Control CreateInnerControl()
        {
            return new Panel();
        }

        /// <summary>Replaces the settings object (used when an editor is made from a repository item).</summary>
        internal void UseProperties(RepositoryItem item)
        {
            if (item == null) return;
            properties = item;
            item.OwnerEdit = this;
            OnPropertiesChanged();
        }

        /// <summary>Called when a setting of Properties that the inner control shows has changed.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
        }

        /// <summary>Stores the value, shows it in the inner control (when showValue) and raises EditValueChanged if it changed.</summary>
        protected void SetEditValue(object value, bool showValue)
        {
            object old = editValue;
            editValue = value;
            if (showValue)
            {
                syncDepth++;
                try { ShowEditValue(value); }
                finally { syncDepth--; }
            }
            if (!Equals(old, value)) OnEditValueChanged(EventArgs.Empty);
        }

        /// <summary>Puts a value into the inner control.</summary>
        protected virtual void ShowEditValue(object value)
        {
            inner.Text = FormatValue(value);
        }

        /// <summary>The value the user's text stands for.</summary>
        protected virtual object ParseText(string text)
        {
            return text;
        }

        protected virtual string FormatValue(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            return Convert.ToString(value);
        }

        protected void RunSync(Action action)
        {
            syncDepth++;
            try { action(); }
            finally { syncDepth--; }
        }

        /// <summary>True when text the user types is the editor's value (text editors).</summary>
        protected virtual bool TextIsValue { get { return false; } }

        private void OnInnerTextChanged()
        {
            if (!IsSyncing && TextIsValue) SetEditValue(ParseText(inner.Text), false);
            OnTextChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EventHandler h = EditValueChanged;
            if (h != null) h(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus) inner.Focus();
        }

        protected void AddSideControl(Control control, DockStyle dock)
        {
            control.Dock = dock;
            Controls.Add(control);
            Controls.SetChildIndex(inner, 0);
        }
    }
}

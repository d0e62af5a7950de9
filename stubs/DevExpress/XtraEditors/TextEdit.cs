// Stand-in for the DevExpress TextEdit and MemoEdit types, written from this program's calls.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text editor on a TextBox; EditValue is the typed text. Can be derived from (CurrencyBox).</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            OnPropertiesChanged();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }

        public int SelectionStart
        {
            get
            {
                TextBoxBase t = InnerControl as TextBoxBase;
                if (t != null) return t.SelectionStart;
                ComboBox c = InnerControl as ComboBox;
                return c != null ? c.SelectionStart : 0;
            }
            set
            {
                TextBoxBase t = InnerControl as TextBoxBase;
                if (t != null) t.SelectionStart = value;
                ComboBox c = InnerControl as ComboBox;
                if (c != null) c.SelectionStart = value;
            }
        }

        public int SelectionLength
        {
            get
            {
                TextBoxBase t = InnerControl as TextBoxBase;
                if (t != null) return t.SelectionLength;
                ComboBox c = InnerControl as ComboBox;
                return c != null ? c.SelectionLength : 0;
            }
            set
            {
                TextBoxBase t = InnerControl as TextBoxBase;
                if (t != null) t.SelectionLength = value;
                ComboBox c = InnerControl as ComboBox;
                if (c != null) c.SelectionLength = value;
            }
        }

        public void SelectAll()
        {
            TextBoxBase t = InnerControl as TextBoxBase;
            if (t != null) t.SelectAll();
            ComboBox c = InnerControl as ComboBox;
            if (c != null) c.SelectAll();
        }

        protected override bool TextIsValue { get { return true; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        protected override Control CreateInnerControl()
        {
            return new TextBox();
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            TextBox t = InnerControl as TextBox;
            if (t == null) return;
            RepositoryItemTextEdit p = Properties;
            // A MaxLength of 0 or less becomes 32767 characters in this stub; in DevExpress a
            // MaxLength of 0 means the text has no length limit.
            t.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            t.UseSystemPasswordChar = p.UseSystemPasswordChar;
            t.ReadOnly = p.ReadOnly || IsTextLocked;
        }

        /// <summary>True when the text box must not take typing although the editor is not read-only.</summary>
        protected virtual bool IsTextLocked { get { return false; } }
    }

    public class MemoEdit : TextEdit
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        protected override Control CreateInnerControl()
        {
            return new TextBox { Multiline = true, AcceptsReturn = true, AutoSize = false };
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            TextBox t = InnerControl as TextBox;
            if (t != null) t.ScrollBars = Properties.ScrollBars;
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // An explicit height makes the multiline box keep it when its window is created (Mono resets it otherwise).
            if (InnerControl != null) InnerControl.Height = ClientSize.Height;
        }
    }
}

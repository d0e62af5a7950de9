// Stand-in for the DevExpress CheckEdit type, written from this program's calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box editor on a CheckBox. EditValue is a bool; Properties.Caption is the text beside the box.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            CheckBox c = Box;
            c.CheckedChanged += delegate
            {
                if (!IsSyncing) SetEditValue(c.Checked, false);
                OnCheckedChanged(EventArgs.Empty);
            };
            base.EditValue = false;
            OnPropertiesChanged();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return Box.Checked; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                // Any value is turned into a bool here, so null and DBNull store false and there
                // is no grayed state. DevExpress keeps the value given and matches it against
                // Properties.ValueChecked, ValueUnchecked and ValueGrayed.
                bool b = value is bool ? (bool)value : value != null && !(value is DBNull) && Convert.ToBoolean(value);
                base.EditValue = b;
            }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        private CheckBox Box { get { return (CheckBox)InnerControl; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override Control CreateInnerControl()
        {
            return new CheckBox();
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            CheckBox c = InnerControl as CheckBox;
            if (c == null) return;
            c.Text = Properties.Caption;
            c.AutoCheck = !Properties.ReadOnly;
        }

        protected override void ShowEditValue(object value)
        {
            Box.Checked = value is bool && (bool)value;
        }

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            EventHandler h = CheckedChanged;
            if (h != null) h(this, e);
        }
    }
}

// Stand-in for the DevExpress SpinEdit type, written from this program's calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A number editor on a NumericUpDown. EditValue is a decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        private const decimal Wide = 1000000000000m;

        public SpinEdit()
        {
            NumericUpDown n = Spin;
            n.ValueChanged += delegate { if (!IsSyncing) SetEditValue(n.Value, false); };
            base.EditValue = 0m;
            OnPropertiesChanged();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { return ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            // Null or DBNull is stored as 0 in this stub, so EditValue is never null; the
            // DevExpress SpinEdit keeps null as its EditValue and shows an empty box.
            set { base.EditValue = value == null || value is DBNull ? 0m : (object)ToDecimal(value); }
        }

        private NumericUpDown Spin { get { return (NumericUpDown)InnerControl; } }

        protected override bool InnerHasDropDown { get { return true; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override Control CreateInnerControl()
        {
            return new NumericUpDown { Minimum = -Wide, Maximum = Wide };
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            NumericUpDown n = InnerControl as NumericUpDown;
            if (n == null) return;
            RepositoryItemSpinEdit p = Properties;
            RunSync(delegate
            {
                bool limited = p.MaxValue > p.MinValue;
                n.Minimum = -Wide;
                n.Maximum = Wide;
                if (limited)
                {
                    n.Minimum = p.MinValue;
                    n.Maximum = p.MaxValue;
                }
                n.Increment = p.Increment;
                n.DecimalPlaces = p.IsFloatValue ? 2 : 0;
                n.ReadOnly = p.ReadOnly || p.TextEditStyle != TextEditStyles.Standard;
                n.Enabled = !p.ReadOnly;
                ShowEditValue(EditValue);
            });
        }

        protected override void ShowEditValue(object value)
        {
            NumericUpDown n = Spin;
            decimal d = ToDecimal(value);
            if (d < n.Minimum) d = n.Minimum;
            if (d > n.Maximum) d = n.Maximum;
            n.Value = d;
        }

        private static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0m;
            try { return Convert.ToDecimal(value); }
            catch (FormatException) { return 0m; }
        }
    }
}

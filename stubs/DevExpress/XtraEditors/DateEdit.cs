// Stand-in for the DevExpress DateEdit and TimeEdit types, written from this program's calls.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A date editor on a DateTimePicker. EditValue is a DateTime or null (shown empty).</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit()
        {
            DateTimePicker p = Picker;
            p.Format = DateTimePickerFormat.Custom;
            p.ValueChanged += delegate { if (!IsSyncing) SetEditValue(p.Value, true); };
            p.CloseUp += delegate { if (!IsSyncing && EditValue == null) SetEditValue(p.Value, true); };
            ShowEditValue(null);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The date; DateTime.MinValue when EditValue is empty.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string)
                {
                    DateTime d;
                    value = DateTime.TryParse((string)value, out d) ? (object)d : null;
                }
                if (value is DBNull) value = null;
                base.EditValue = value;
            }
        }

        public override string Text
        {
            get { return EditValue is DateTime ? DatePickerFormat.Display(Properties, (DateTime)EditValue, "d") : string.Empty; }
            set { EditValue = string.IsNullOrEmpty(value) ? null : value; }
        }

        /// <summary>
        /// This stub always reports a closed popup, because the DateTimePicker's own drop-down is
        /// not tracked; the DevExpress DateEdit reports true while its calendar is open.
        /// </summary>
        public override bool IsPopupOpen { get { return false; } }

        private DateTimePicker Picker { get { return (DateTimePicker)InnerControl; } }

        protected override bool InnerHasDropDown { get { return true; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        protected override Control CreateInnerControl()
        {
            return new DateTimePicker();
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (InnerControl != null) RunSync(delegate { ShowEditValue(EditValue); });
        }

        protected override void ShowEditValue(object value)
        {
            DateTimePicker p = Picker;
            p.Enabled = !Properties.ReadOnly;
            if (value is DateTime)
            {
                p.CustomFormat = DatePickerFormat.Pattern(Properties, "d");
                // Dates outside the DateTimePicker's range are shown at the nearest limit, while
                // EditValue keeps the original value; the DevExpress DateEdit shows any DateTime
                // as it is.
                p.Value = DatePickerFormat.Clamp((DateTime)value);
            }
            else
            {
                p.CustomFormat = " ";
            }
        }
    }

    /// <summary>A time editor on a DateTimePicker with up/down buttons.</summary>
    public class TimeEdit : ButtonEdit
    {
        public TimeEdit()
        {
            DateTimePicker p = Picker;
            p.Format = DateTimePickerFormat.Custom;
            p.ShowUpDown = true;
            p.ValueChanged += delegate { if (!IsSyncing) SetEditValue(p.Value, true); };
            ShowEditValue(null);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        public DateTime Time
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return EditValue is DateTime ? DatePickerFormat.Display(Properties, (DateTime)EditValue, "T") : string.Empty; }
            set
            {
                DateTime d;
                EditValue = DateTime.TryParse(value, out d) ? (object)d : null;
            }
        }

        private DateTimePicker Picker { get { return (DateTimePicker)InnerControl; } }

        protected override bool InnerHasDropDown { get { return true; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTimeEdit();
        }

        protected override Control CreateInnerControl()
        {
            return new DateTimePicker();
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (InnerControl != null) RunSync(delegate { ShowEditValue(EditValue); });
        }

        protected override void ShowEditValue(object value)
        {
            DateTimePicker p = Picker;
            p.Enabled = !Properties.ReadOnly;
            if (value is DateTime)
            {
                p.CustomFormat = DatePickerFormat.Pattern(Properties, "T");
                p.Value = DatePickerFormat.Clamp((DateTime)value);
            }
            else
            {
                p.CustomFormat = " ";
            }
        }
    }

    /// <summary>Turns an editor's DisplayFormat / Mask into a DateTimePicker pattern.</summary>
    internal static class DatePickerFormat
    {
        internal static string Pattern(RepositoryItemTextEdit p, string standard)
        {
            string f = p.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f)) f = p.Mask.EditMask;
            if (string.IsNullOrEmpty(f)) f = standard;
            if (f.StartsWith("{0:") && f.EndsWith("}")) f = f.Substring(3, f.Length - 4);
            DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (f)
            {
                case "d": return info.ShortDatePattern;
                case "D": return info.LongDatePattern;
                case "t": return info.ShortTimePattern;
                case "T": return info.LongTimePattern;
                case "g": return info.ShortDatePattern + " " + info.ShortTimePattern;
                case "G": return info.ShortDatePattern + " " + info.LongTimePattern;
                default: return f;
            }
        }

        internal static string Display(RepositoryItemTextEdit p, DateTime value, string standard)
        {
            try { return value.ToString(Pattern(p, standard)); }
            catch (FormatException) { return value.ToString(); }
        }

        internal static DateTime Clamp(DateTime value)
        {
            if (value < DateTimePicker.MinimumDateTime) return DateTimePicker.MinimumDateTime;
            if (value > DateTimePicker.MaximumDateTime) return DateTimePicker.MaximumDateTime;
            return value;
        }
    }
}

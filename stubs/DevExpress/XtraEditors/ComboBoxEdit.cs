// Stand-in for the DevExpress ComboBoxEdit type, written from this program's calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A drop-down list editor on a ComboBox. EditValue is the chosen item (or the typed text); SelectedIndex is the
    /// index of EditValue in Properties.Items. With TextEditStyle DisableTextEditor the text cannot be typed.
    /// </summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        public ComboBoxEdit()
        {
            ComboBox c = Combo;
            c.DropDownStyle = ComboBoxStyle.DropDown;
            c.SelectedIndexChanged += delegate { OnInnerSelectedIndexChanged(); };
            c.DropDownClosed += delegate { OnPopupClosed(PopupCloseMode.Normal); };
            c.KeyPress += delegate(object s, KeyPressEventArgs e)
            {
                if (char.IsControl(e.KeyChar)) return;
                if (Properties.ReadOnly) e.Handled = true;
                else if (Properties.TextEditStyle != TextEditStyles.Standard)
                {
                    e.Handled = true;
                    SelectNextStartingWith(e.KeyChar);
                }
            };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged
        {
            add { Properties.SelectedIndexChanged += value; }
            remove { Properties.SelectedIndexChanged -= value; }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set
            {
                if (value < 0 || value >= Properties.Items.Count) EditValue = null;
                else EditValue = Properties.Items[value];
            }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set { EditValue = value; }
        }

        /// <summary>
        /// The popup here is the inner WinForms ComboBox's own list, so it can open only once that
        /// control's handle exists. DevExpress shows a separate popup window for the list.
        /// </summary>
        public override bool IsPopupOpen { get { return Combo.IsHandleCreated && Combo.DroppedDown; } }

        public override void ShowPopup()
        {
            if (Combo.IsHandleCreated && !Properties.ReadOnly) Combo.DroppedDown = true;
        }

        public override void ClosePopup()
        {
            if (Combo.IsHandleCreated) Combo.DroppedDown = false;
        }

        private ComboBox Combo { get { return (ComboBox)InnerControl; } }

        /// <summary>A typed letter in a list that takes no typing chooses the next item starting with it.</summary>
        private void SelectNextStartingWith(char key)
        {
            int count = Properties.Items.Count;
            int start = SelectedIndex;
            string prefix = key.ToString();
            for (int step = 1; step <= count; step++)
            {
                int i = (start + step + count) % count;
                if (Convert.ToString(Properties.Items[i]).StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase))
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }

        protected override bool InnerHasDropDown { get { return true; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        protected override Control CreateInnerControl()
        {
            return new ComboBox();
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ComboBox c = InnerControl as ComboBox;
            if (c == null) return;
            RepositoryItemComboBox p = Properties;
            RunSync(delegate
            {
                object[] items = p.Items.ToArray();
                int n = c.Items.Count;
                bool prefix = n <= items.Length;
                for (int i = 0; prefix && i < n; i++) prefix = ReferenceEquals(items[i], c.Items[i]);
                if (!prefix || n != items.Length)
                {
                    c.BeginUpdate();
                    if (!prefix)
                    {
                        c.Items.Clear();
                        n = 0;
                    }
                    for (int i = n; i < items.Length; i++) c.Items.Add(items[i]);
                    c.EndUpdate();
                    ShowEditValue(EditValue);
                }
                c.MaxLength = p.MaxLength > 0 ? p.MaxLength : 0;
            });
            lastIndex = SelectedIndex;
        }

        protected override void ShowEditValue(object value)
        {
            ComboBox c = Combo;
            int i = Properties.Items.IndexOf(value);
            if (i >= 0 && i < c.Items.Count)
            {
                if (c.SelectedIndex != i) c.SelectedIndex = i;
                string text = FormatValue(value);
                if (c.Text != text) c.Text = text;
            }
            else
            {
                if (c.SelectedIndex != -1) c.SelectedIndex = -1;
                c.Text = FormatValue(value);
            }
        }

        private void OnInnerSelectedIndexChanged()
        {
            if (IsSyncing) return;
            int i = Combo.SelectedIndex;
            if (i >= 0 && i < Properties.Items.Count) SetEditValue(Properties.Items[i], false);
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            int i = SelectedIndex;
            if (i != lastIndex)
            {
                lastIndex = i;
                Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
            }
        }
    }
}

// Written from its callers (frmCustomers.Designer.cs); the original NumberBox was missing.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Quatetro
{
    /// <summary>
    /// Digits-only text box for phone numbers, the sibling of CurrencyBox without a decimal
    /// separator. Spaces are accepted only when AllowSpace is set.
    /// </summary>
    public class NumberBox : DevExpress.XtraEditors.TextEdit
    {
        private bool allowSpace = false;

        /// <summary>
        /// base.OnKeyPress runs first, so KeyPress subscribers see every key, including those
        /// rejected below by setting Handled.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (char.IsDigit(e.KeyChar))
            {
                // Allowed: Digits
            }
            else if (e.KeyChar == '\b')
            {
                // Allowed: backspace
            }
            else if (AllowSpace && e.KeyChar == ' ')
            {
                // Allowed: space character
            }
            else
            {
                // No others allowed
                e.Handled = true;
            }
        }

        public bool AllowSpace
        {
            get { return allowSpace; }
            set { allowSpace = value; }
        }
    }
}

using System;
using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Globalization;

namespace Quatetro
{
    /// <summary>
    /// The minus sign is not an accepted key, so negative amounts cannot be typed.
    /// </summary>
    public class CurrencyBox : DevExpress.XtraEditors.TextEdit
    {
        private bool allowSpace = false;
        /// <summary>
        /// base.OnKeyPress runs first, so KeyPress subscribers see every key, including those
        /// rejected below by setting Handled.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            System.Globalization.NumberFormatInfo f = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            // Holds the current culture's decimal separator, e.g. "." under en-US and "," under
            // de-DE; the typed key must equal it exactly.
            string groupSeparator = f.NumberDecimalSeparator;
            string groupSize = f.NumberGroupSeparator;
            string negativeSign = f.NegativeSign;
            string text = (Text ?? string.Empty).Remove(SelectionStart, SelectionLength);

            if (groupSize == '\u00A0'.ToString())
            {
                groupSize = " ";
            }

            string key = e.KeyChar.ToString();

            // Allowed: Digits, delete key, separator key, and backspace,
            if (char.IsDigit(e.KeyChar))
            {
                // Allowed: Digits
                // Do nothing
            }
            else if (!text.Contains(groupSeparator) && key.Equals(groupSeparator))
            {
                // Allowed: Separator key (one time)
                text = "1";
            }
            else if (e.KeyChar == '\b')
            {
                // Allowed: backspace
                // Do nothing 
            }
            else if (AllowSpace && e.KeyChar == ' ')
            {
                // Allowed: space character

            }
            else
            {
                // No others allowed
                // preventing new character from appearing in edit box
                e.Handled = true;
            }
        }

        /// <summary>
        /// Int32.Parse uses the current culture and throws FormatException on empty text or a
        /// fraction such as "1.5", and OverflowException past Int32 range.
        /// </summary>
        public Int32 IntValue
        {
            get
            {
                return Int32.Parse(Text);
            }
        }

        /// <summary>
        /// Throws FormatException on empty text; parsed with the same culture the key filter reads.
        /// </summary>
        public Decimal DecimalValue
        {
            get
            {
                return Decimal.Parse(Text);
            }
        }
        public bool AllowSpace
        {
            get { return allowSpace; }
            set { allowSpace = value; }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Members
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}

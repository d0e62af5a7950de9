// Written from its callers (the sales screens' "product not found" branches); the original frmMessageBox was missing.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro
{
    /// <summary>
    /// Modal notice shown when a scanned, typed or imported item code does not exist. Touch-size,
    /// closed by its button, Enter or Esc. Nothing is passed in or read back.
    /// </summary>
    public partial class frmMessageBox : DevExpress.XtraEditors.XtraForm
    {
        public frmMessageBox()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set, so Enter and Esc close the notice from any control. A scanner that
        /// sends Enter after the code therefore closes it as well.
        /// </summary>
        private void frmMessageBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }
    }
}

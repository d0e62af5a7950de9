/*
 * Shows an About form whose layout comes entirely from InitializeComponent. The Load handler is
 * empty, so nothing is added at runtime.
 */
using System;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Management;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;


namespace Quatetro
{
    public partial class frmAboutUs : DevExpress.XtraEditors.XtraForm
    {
        public frmAboutUs()
        {
            InitializeComponent();
        }

        private void frmAboutUs_Load(object sender, EventArgs e)
        {
        }
    }
}

/*
 * Builds the order print form and stretches it to the primary screen's full width and height.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;


namespace Quatetro
{
    public partial class frmOrderPrint : XtraForm
    {
     
        public frmOrderPrint()
        {
            InitializeComponent();
            // Set after InitializeComponent so it overrides the designer's 1014 by 587 client
            // size.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
            this.timer1.Tick += new EventHandler(timer1_Tick);
        }
    }
}

// The main window that login opens; written for this program (the original class was missing).
// It holds one entry per screen that no other form opens, and closing it ends the program.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro
{
    public partial class Main : DevExpress.XtraEditors.XtraForm
    {
        Drop dr = new Drop();

        public string passUser { get; set; }
        public string passOperator { get; set; }

        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            this.Text = dr.msgTitle + " - " + passOperator;
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}

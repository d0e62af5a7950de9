/*
 * A customer picker dialog: on load it opens a Drop connection, has Drop fill the grid through
 * ActiveCustomer, then closes the connection. Choosing a row with OK or F1 stores the focused
 * row's ID column in the static pID and closes the form. Cancel or F2 only hides it and leaves pID
 * unchanged.
 */
namespace Quatetro
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmCustomerSearch : XtraForm
    {
        private GridControl gridControl1;
        private GridView gvCustomer;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private Drop dr = new Drop();
        private IContainer components = null;
        /// <summary>
        /// Static, so it is shared by every instance and outlives the form. It keeps its earlier
        /// value when nothing is picked.
        /// </summary>
        public static string pID = "WA0001";

        public frmCustomerSearch()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hides without closing, so the form is not disposed, unlike the OK path.
            base.Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // With no focused row or no ID column this throws and is swallowed, so the form
                // stays open and pID keeps its old value.
                pID = this.gvCustomer.GetFocusedDataRow()["ID"].ToString();
                base.Close();
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so F1 and F2 reach here even while the grid
        /// has focus.
        /// </summary>
        private void frmCustomerSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                try
                {
                    pID = this.gvCustomer.GetFocusedDataRow()["ID"].ToString();
                    base.Close();
                }
                catch
                {
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                base.Hide();
            }
        }

        private void frmCustomerSearch_Load(object sender, EventArgs e)
        {
            try
            {
                this.dr.Open();
                this.dr.ActiveCustomer(this.gridControl1, this.gvCustomer);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + exception.Message, this.dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs whether or not loading failed.
                if (this.dr.connection != null)
                {
                    this.dr.connection.Close();
                }
            }
        }

        private void InitializeComponent()
        {
            SuperToolTip toolTip = new SuperToolTip();
            ToolTipTitleItem item = new ToolTipTitleItem();
            ToolTipItem item2 = new ToolTipItem();
            SuperToolTip toolTip2 = new SuperToolTip();
            ToolTipTitleItem item3 = new ToolTipTitleItem();
            ToolTipItem item4 = new ToolTipItem();
            this.gridControl1 = new GridControl();
            this.gvCustomer = new GridView();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gvCustomer).BeginInit();
            base.SuspendLayout();
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.Font = new Font("Tahoma", 10f);
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gvCustomer;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(709, 0x1e3);
            this.gridControl1.TabIndex = 0x12d;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gvCustomer });
            this.gvCustomer.Appearance.HeaderPanel.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            this.gvCustomer.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvCustomer.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvCustomer.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gvCustomer.Appearance.Row.Font = new Font("Tahoma", 14f);
            this.gvCustomer.Appearance.Row.Options.UseFont = true;
            this.gvCustomer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvCustomer.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gvCustomer.GridControl = this.gridControl1;
            this.gvCustomer.Name = "gvCustomer";
            this.gvCustomer.OptionsFind.AlwaysVisible = true;
            this.gvCustomer.OptionsFind.SearchInPreview = true;
            this.gvCustomer.OptionsFind.ShowCloseButton = false;
            this.gvCustomer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCustomer.OptionsView.ShowAutoFilterRow = true;
            this.gvCustomer.OptionsView.ShowGroupPanel = false;
            this.btnOK.Appearance.Font = new Font("Tahoma", 12f);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new Point(0x10d, 0x1ee);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4c, 0x3a);
            item.Text = "Select Customer";
            toolTip.Items.Add(item);
            item2.LeftIndent = 6;
            item2.Text = "Press F1";
            toolTip.Items.Add(item2);
            this.btnOK.SuperTip = toolTip;
            this.btnOK.TabIndex = 0x12e;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Appearance.Font = new Font("Tahoma", 12f);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new Point(0x15f, 0x1ee);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4c, 0x3a);
            item3.Text = "Close Windows";
            toolTip2.Items.Add(item3);
            item4.LeftIndent = 6;
            item4.Text = "Press F2";
            toolTip2.Items.Add(item4);
            this.btnCancel.SuperTip = toolTip2;
            this.btnCancel.TabIndex = 0x12f;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(709, 0x22f);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.gridControl1);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmCustomerSearch";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Search Customer";
            base.KeyDown += new KeyEventHandler(this.frmCustomerSearch_KeyDown);
            base.Load += new EventHandler(this.frmCustomerSearch_Load);
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gvCustomer).EndInit();
            base.ResumeLayout(false);
        }
    }
}

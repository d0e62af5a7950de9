/*
 * Shows two rows of DevExpress tiles filled from SQL Server stored procedures: a top strip of
 * places and a larger grid of tables for the chosen place. When the form loads, Place fills the
 * top strip once. Clicking a place tile clears the grid and calls TableList, which refills it for
 * that place. Both loaders run their adapters on dr.connection, so each caller calls dr.Open first
 * and closes that connection afterwards.
 */
namespace Quatetro
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmTable : XtraForm
    {
        private Drop dr = new Drop();
        private IContainer components = null;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private TileControl tileControl1;
        private TileGroup tileGroup2;
        private TileControl tileControl2;
        private TileGroup tileGroup3;

        public frmTable()
        {
            this.InitializeComponent();
            // The form is sized to the primary screen's full bounds in pixels. InitializeComponent
            // sets StartPosition to Manual, so the window's position comes from its Location
            // rather than from Windows' default placement.
            base.Width = Screen.PrimaryScreen.Bounds.Width;
            base.Height = Screen.PrimaryScreen.Bounds.Height;
        }

        private void frmTable_Load(object sender, EventArgs e)
        {
            // Place must run between these calls, because its adapter uses dr.connection. Unlike
            // the click handler, nothing here catches an exception from loading.
            this.dr.Open();
            this.Place();
            this.dr.connection.Close();
        }

        public void Place()
        {
            SqlDataAdapter adapter = new SqlDataAdapter("spPlace", this.dr.connection);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet dataset = new DataSet();
            adapter.Fill(dataset, "spPlace");
            DataTable productEntry = dataset.Tables[0];

            // The loop makes one tile per row, in the order the procedure returns them; with three
            // rows, i runs 0, 1, 2. With zero rows, Count - 1 is -1, so no tile is added. Nothing
            // clears tileGroup2 first, so this method relies on being called only once.
            for (int i = 0; i <= (productEntry.Rows.Count - 1); i++)
            {
                TileItem item = new TileItem();
                item.ItemSize = TileItemSize.Large;
                
                TileItemElement element = new TileItemElement();
                TileItemElement element2 = new TileItemElement();
                TileItemElement element3 = new TileItemElement();
                // The chained assignment gives the border and the back colour the same value, and
                // BackColor2 is set to match below.
                item.AppearanceItem.Normal.BorderColor = item.AppearanceItem.Normal.BackColor = Color.FromArgb(95, 106, 144);
                item.AppearanceItem.Normal.BackColor2 = Color.FromArgb(95, 106, 144);
                
                element.Appearance.Normal.Font = new Font("Tahoma", 7f, FontStyle.Bold);
                element.Appearance.Normal.Options.UseFont = true;
                // Column 0 goes in the small bold element and column 1 in the large centred one.
                // The third element starts out empty.
                element.Text = productEntry.Rows[i][0].ToString();

                element2.Text = productEntry.Rows[i][1].ToString();
                element2.TextAlignment = TileItemContentAlignment.MiddleCenter;
                element2.Appearance.Normal.Options.UseTextOptions = true;
                element2.Appearance.Normal.Font = new Font("Tahoma", 12f, FontStyle.Bold);
                
                element3.Appearance.Normal.Font = new Font("Tahoma", 12f, FontStyle.Bold);
                element3.Appearance.Normal.Options.UseFont = true;
                
                element3.Text = string.Empty;

                element3.TextAlignment = TileItemContentAlignment.MiddleCenter;
                item.Elements.Add(element);
                item.Elements.Add(element2);
                item.Elements.Add(element3);

                // Every place tile shares this one handler, and the handler tells tiles apart
                // through e.Item.
                item.ItemClick += new TileItemClickEventHandler(this.t1_ItemClick);
                this.tileGroup2.Items.Add(item);
            }
        }

        private void t1_ItemClick(object sender, TileItemEventArgs e)
        {
            // The grid is cleared before loading, so tables from the previous place never build
            // up. If loading fails, the grid stays empty.
            this.tileGroup3.Items.Clear();
            try
            {
                this.dr.Open();
                // The empty catch swallows any exception from opening or filling. The finally
                // block then closes the connection whenever the field is not null.
                TableList(e.Item.Elements[0].ToString());
            }
            catch { }
            finally { 
                if (this.dr.connection != null) 
                    this.dr.connection.Close();
            }
        }

        public void TableList(string place)
        {
            SqlDataAdapter adapter = new SqlDataAdapter("spDinig", this.dr.connection);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            // The place value comes from the clicked tile and is sent as VarChar. @Life is always
            // sent as the single character "1".
            adapter.SelectCommand.Parameters.Add("@Place", SqlDbType.VarChar).Value = place;
            adapter.SelectCommand.Parameters.Add("@Life", SqlDbType.Char).Value = "1";
            DataSet dataset = new DataSet();
            adapter.Fill(dataset, "spDinig");
            DataTable productEntry = dataset.Tables[0];
            // The loop builds one tile per returned row, and it adds nothing when the result has
            // no rows.
            for (int i = 0; i <= (productEntry.Rows.Count - 1); i++)
            {
                TileItem item = new TileItem();
                item.ItemSize = TileItemSize.Large;
                item.AppearanceItem.Normal.BorderColor = item.AppearanceItem.Normal.BackColor = Color.FromArgb(51, 0, 204);
                
                TileItemElement element = new TileItemElement();
                TileItemElement element2 = new TileItemElement();
                TileItemElement element3 = new TileItemElement();
                TileItemElement element4 = new TileItemElement();
                TileItemElement element5 = new TileItemElement();
                
                element.Appearance.Normal.Font = new Font("Tahoma", 7f);
                element.Appearance.Normal.Options.UseFont = true;
                // Columns 0 and 1 are upper-cased for display. Elements 3 to 5 take fixed text in
                // the bottom-left, bottom-right and top-right corners.
                element.Text = productEntry.Rows[i][0].ToString().ToUpper();

                element2.Appearance.Normal.Font = new Font("Tahoma", 14f, FontStyle.Bold);
                element2.Text = productEntry.Rows[i][1].ToString().ToUpper();
                element2.TextAlignment = TileItemContentAlignment.MiddleCenter;
                element2.Appearance.Normal.Options.UseTextOptions = true;
                
            
                element3.Appearance.Normal.Font = new Font("Tahoma", 12f, FontStyle.Bold);
                element3.Appearance.Normal.Options.UseFont = true;
                element3.Text = "RM300.00"; 
                element3.TextAlignment = TileItemContentAlignment.BottomLeft;

                element4.Appearance.Normal.Font = new Font("Tahoma", 10f);
                element4.Appearance.Normal.Options.UseFont = true;
                element4.Text = "9:20PM";
                element4.TextAlignment = TileItemContentAlignment.BottomRight;

                element5.Appearance.Normal.Font = new Font("Tahoma", 10f);
                element5.Appearance.Normal.Options.UseFont = true;
                element5.Text = "ALEX";
                element5.TextAlignment = TileItemContentAlignment.TopRight;

                item.Elements.Add(element);
                item.Elements.Add(element2);
                item.Elements.Add(element3);
                item.Elements.Add(element4);
                item.Elements.Add(element5);

                // Each table tile gets both a double-click handler and a single-click handler.
                item.ItemDoubleClick += new TileItemClickEventHandler(this.t2_ItemDoubleClick);
                item.ItemClick += new TileItemClickEventHandler(this.t2_ItemClick);
                this.tileGroup3.Items.Add(item);
            }
        }

        private void t2_ItemClick(object sender, TileItemEventArgs e)
        {
            return;
        }

        private void t2_ItemDoubleClick(object sender, TileItemEventArgs e)
        {
            return;
            
        }

        /// <summary>
        /// Only the designer's components container is disposed here. The tiles, fonts and adapters
        /// built at runtime are not tracked in that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.panelControl3 = new PanelControl();
            this.tileControl2 = new TileControl();
            this.tileGroup3 = new TileGroup();
            this.tileControl1 = new TileControl();
            this.tileGroup2 = new TileGroup();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            base.SuspendLayout();
            this.panelControl1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.panelControl1.Controls.Add(this.tileControl1);
            this.panelControl1.Location = new Point(12, 0x31);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x3c8, 0x4f);
            this.panelControl1.TabIndex = 0;
            this.panelControl2.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            this.panelControl2.Controls.Add(this.tileControl2);
            this.panelControl2.Location = new Point(12, 0x86);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(0x3c8, 0x1b9);
            this.panelControl2.TabIndex = 1;
            this.panelControl3.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.panelControl3.Location = new Point(12, 12);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(0x3c8, 0x21);
            this.panelControl3.TabIndex = 2;
            this.tileControl2.Dock = DockStyle.Fill;
            this.tileControl2.Groups.Add(this.tileGroup3);
            this.tileControl2.HorizontalContentAlignment = HorzAlignment.Near;
            this.tileControl2.ItemPadding = new Padding(1);
            this.tileControl2.ItemSize = 100;
            this.tileControl2.Location = new Point(2, 2);
            this.tileControl2.Margin = new Padding(1);
            this.tileControl2.Name = "tileControl2";
            this.tileControl2.Padding = new Padding(1);
            this.tileControl2.RowCount = 12;
            this.tileControl2.ScrollMode = TileControlScrollMode.ScrollButtons;
            this.tileControl2.Size = new Size(0x3c4, 0x1b5);
            this.tileControl2.TabIndex = 0x3ad;
            this.tileControl2.Text = "tileControl2";
            this.tileControl2.VerticalContentAlignment = VertAlignment.Top;
            this.tileGroup3.Name = "tileGroup3";
            this.tileGroup3.Text = null;
            this.tileControl1.Dock = DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.HorizontalContentAlignment = HorzAlignment.Near;
            this.tileControl1.ItemPadding = new Padding(1);
            this.tileControl1.ItemSize = 0x55;
            this.tileControl1.Location = new Point(2, 2);
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Padding = new Padding(1);
            this.tileControl1.RowCount = 1;
            this.tileControl1.ScrollMode = TileControlScrollMode.ScrollButtons;
            this.tileControl1.Size = new Size(0x3c4, 0x4b);
            this.tileControl1.TabIndex = 0x3ac;
            this.tileControl1.Text = "tileControl1";
            this.tileControl1.VerticalContentAlignment = VertAlignment.Top;
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = null;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3fa, 0x24b);
            base.Controls.Add(this.panelControl3);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.panelControl1);
            base.Name = "frmTable";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Table";
            base.Load += new EventHandler(this.frmTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            base.ResumeLayout(false);
        }

        public string passUser { get; set; }
    }
}

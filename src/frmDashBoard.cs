/*
 * Drives a tile dashboard that shows sales, purchase and GST amounts in RM, each fetched by a
 * SqlDataAdapter running a SQL Server stored procedure on dr.connection. The value methods return
 * fixed-position double arrays of period totals, with 0 wherever a result is DBNull. The item and
 * frame methods turn those arrays into tile text formatted as "RM #,##0.00". On Load the summary
 * tiles get today's figures, and the Sales, Purchase and Balance tiles get six rotating frames
 * each. Clicking a GST tile swaps the summary group for a freshly rebuilt detail group, whose back
 * tile restores the summary and refreshes it; every value-method call reruns all its queries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Columns.ColumnCustomization;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using System.Configuration;

namespace Quatetro
{
    public partial class frmDashBoard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Its connection backs every SqlDataAdapter in this form. The handlers that query call
        /// dr.Open() first and close dr.connection afterwards, and the value methods neither open
        /// nor close it themselves. SqlDataAdapter.Fill opens a closed connection on its own and
        /// leaves an already open one open, so the handlers' wrapping keeps one connection open
        /// across their many fills.
        /// </summary>
        Drop dr = new Drop();

        public frmDashBoard()
        {
            InitializeComponent();
            // Sizes the form to the primary screen's full Bounds, taskbar area included, since
            // Bounds rather than WorkingArea is read.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
        }

        #region Function Public

        /// <summary>
        /// Returns four GST-to-vendor totals. Slot [0] comes from spDBperMonthGSTVendor for the
        /// current month and year, [1] covers the previous calendar quarter, [2] the current
        /// quarter and [3] today. Each slot reads only column 0 of row 0 of its own result. Rows[0]
        /// is read without a row-count check, so every procedure is expected to return at least one
        /// row even when nothing matches.
        /// </summary>
        public double[] GSTVendorValue()
        {
            double[] dVal = new double[4];

            // new double[] already starts at zero; this makes explicit that a slot whose query
            // yields DBNull keeps 0.
            dVal[0] = dVal[1] = dVal[2] = dVal[3] = 0;
            #region


            DateTime dtFrom, dtTo, _today, _last;

            // dtFrom/dtTo receive the current quarter's bounds and _today/_last the previous
            // quarter's. All four start at now so the compiler sees them assigned, and the chain
            // below overwrites them for every month from 1 to 12.
            dtFrom = dtTo = _today = _last=DateTime.Now;

            // Worked example: in February 2024 the current quarter is 1 Jan–31 Mar 2024 and the
            // previous is 1 Oct–31 Dec 2023; only this first branch steps the year back. In August
            // 2024 the current quarter is 1 Jul–30 Sep and the previous is 1 Apr–30 Jun, both in
            // 2024.
            if (DateTime.Now.Month <= 3)
            {
                dtFrom = new DateTime(DateTime.Now.Year, 1, 1);
                dtTo = new DateTime(DateTime.Now.Year, 3, 31);
                _today = new DateTime(DateTime.Now.AddYears(-1).Year, 10, 1);
                _last = new DateTime(DateTime.Now.AddYears(-1).Year, 12, 31);
            }
            else if (DateTime.Now.Month <= 6)
            {
                dtFrom = new DateTime(DateTime.Now.Year, 4, 1);
                dtTo = new DateTime(DateTime.Now.Year, 6, 30);
                _today = new DateTime(DateTime.Now.Year, 1, 1);
                _last = new DateTime(DateTime.Now.Year, 3, 31);
            }
            else if (DateTime.Now.Month <= 9)
            {
                dtFrom = new DateTime(DateTime.Now.Year, 7, 1);
                dtTo = new DateTime(DateTime.Now.Year, 9, 30);
                _today = new DateTime(DateTime.Now.Year, 4, 1);
                _last = new DateTime(DateTime.Now.Year, 6, 30);
            }
            else if (DateTime.Now.Month <= 12)
            {
                // Month is always between 1 and 12, so when this test is reached it always
                // succeeds.
                dtFrom = new DateTime(DateTime.Now.Year, 10, 1);
                dtTo = new DateTime(DateTime.Now.Year, 12, 31);
                _today = new DateTime(DateTime.Now.Year, 7, 1);
                _last = new DateTime(DateTime.Now.Year, 9, 30);
            }

             // Slot 0: month and year go as VarChar strings with no leading zero, e.g. May 2024
             // sends "5" and "2024".
             SqlDataAdapter SDA = new SqlDataAdapter("spDBperMonthGSTVendor", dr.connection);
             SDA.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
             SDA.SelectCommand.Parameters.Add("@Month",SqlDbType.VarChar).Value= DateTime.Now.Month.ToString();
             SDA.SelectCommand.Parameters.Add("@Year", SqlDbType.VarChar).Value = DateTime.Now.Year.ToString();
             DataSet ds = new DataSet();
             SDA.Fill(ds, "spDBperMonthGSTVendor");
            // Only the first table of the DataSet is read; the name passed to Fill just labels
            // that table.
            DataTable TBL = ds.Tables[0];


            if (TBL.Rows[0][0] != DBNull.Value)
            {
                dVal[0] = Convert.ToDouble(TBL.Rows[0][0]);
            }


             // Slot 1 uses the previous-quarter bounds. Both bounds go as SqlDbType.Date, so only
             // the calendar date is sent.
             SqlDataAdapter SDA1 = new SqlDataAdapter("spDBperTermGSTVendor", dr.connection);
             SDA1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
             SDA1.SelectCommand.Parameters.Add("@Date1", SqlDbType.Date).Value = _today;
             SDA1.SelectCommand.Parameters.Add("@Date2", SqlDbType.Date).Value = _last;
             DataSet ds1 = new DataSet();
             SDA1.Fill(ds1, "spDBperTermGSTVendor");
            DataTable TBL1 = ds1.Tables[0];

            if (TBL1.Rows[0][0] != DBNull.Value)
            {
                dVal[1] = Convert.ToDouble(TBL1.Rows[0][0]);
            }


             // Same procedure as slot 1, now over the current quarter, e.g. 1 Apr–30 Jun for any
             // date in May.
             SqlDataAdapter SDA2 = new SqlDataAdapter("spDBperTermGSTVendor", dr.connection);
             SDA2.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
             SDA2.SelectCommand.Parameters.Add("@Date1", SqlDbType.Date).Value = dtFrom;
             SDA2.SelectCommand.Parameters.Add("@Date2", SqlDbType.Date).Value = dtTo;
             DataSet ds2 = new DataSet();
             SDA2.Fill(ds2, "spDBperTermGSTVendor");
            DataTable TBL2 = ds2.Tables[0];

            if (TBL2.Rows[0][0] != DBNull.Value)
            {
                dVal[2] = Convert.ToDouble(TBL2.Rows[0][0]);
            }


             SqlDataAdapter SDA3 = new SqlDataAdapter("spDBperDayGSTVendor", dr.connection);
             SDA3.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
             // Slot 3 is today's total; the Date type discards the time of day held in
             // DateTime.Now.
             SDA3.SelectCommand.Parameters.Add("@Date", SqlDbType.Date).Value = DateTime.Now;
             DataSet ds3 = new DataSet();
             SDA3.Fill(ds3, "spDBperDayGSTVendor");
            DataTable TBL3 = ds3.Tables[0];

            if (TBL3.Rows[0][0] != DBNull.Value)
            {
                dVal[3] = Convert.ToDouble(TBL3.Rows[0][0]);
            }

            #endregion

            return dVal;
        
        }

        /// <summary>
        /// Fills tileGSTVendor with a back tile and three amount tiles: "This Month" shows slot 0,
        /// the current-quarter label shows slot 2 and the previous-quarter label shows slot 1 of
        /// GSTVendorValue. Items are only appended, so tItemGSTVendor_ItemClick clears the group
        /// before calling this. Each amount tile calls GSTVendorValue again, so one build runs the
        /// four vendor procedures three times.
        /// </summary>
        public void GSTVendorItem()
        {

            tileGSTVendor.Text = "GST To Vendor";

            // One label font and one amount font, shared by all three amount tiles.
            Font fnt1 = new Font("Tahoma", 14);
            Font fnt2 = new Font("Tahoma", 16, FontStyle.Bold);
            String _lastMonth = "", _thisMonth = "";
            // Quarter labels for the tiles, e.g. in February 2024 _thisMonth is "Jan - Mar 2024"
            // and _lastMonth is "Oct - Dec 2023". These branches must stay in step with the date
            // ranges in GSTVendorValue, or a label will name a different quarter from the one its
            // amount covers.
            if (DateTime.Now.Month <= 3)
            {
                _thisMonth = "Jan - Mar " + DateTime.Now.Year.ToString();
                _lastMonth = "Oct - Dec " + DateTime.Now.AddYears(-1).Year.ToString();
            }
            else if (DateTime.Now.Month <= 6)
            {
                _thisMonth = "Apr - Jun " + DateTime.Now.Year.ToString();
                _lastMonth = "Jan - Mar " + DateTime.Now.Year.ToString();
            }
            else if (DateTime.Now.Month <= 9)
            {
                _thisMonth = "Jul - Sep " + DateTime.Now.Year.ToString();
                _lastMonth = "Apr - Jun " + DateTime.Now.Year.ToString();
            }
            else if (DateTime.Now.Month <= 12)
            {
                _thisMonth = "Oct - Dec " + DateTime.Now.Year.ToString();
                _lastMonth = "Jul - Sep " + DateTime.Now.Year.ToString();
            }

           
            #region

         

            // The back tile has a transparent background and shows only an image. Its click runs
            // GSTBack_ItemClick, which hides this group and shows the GST summary again.
            TileItem back = new TileItem();
            back.AppearanceItem.Normal.BorderColor = back.AppearanceItem.Normal.BackColor = Color.Transparent;
            back.Image = global::Quatetro.Properties.Resources.MB__back004;
            back.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            // DevExpress applies an appearance colour only when its matching Use option is true;
            // without these, the transparent colours set above would give way to the skin's
            // defaults.
            back.AppearanceItem.Normal.Options.UseBorderColor = back.AppearanceItem.Normal.Options.UseBackColor = true;
            back.ItemClick += new TileItemClickEventHandler(GSTBack_ItemClick);
            this.tileGSTVendor.Items.Add(back);


            
             // Current-month tile, in the same dark red as the vendor tile on the summary group.
             TileItem item2 = new TileItem();
             item2.AppearanceItem.Normal.BorderColor = item2.AppearanceItem.Normal.BackColor = Color.FromArgb(192, 0, 0);
             item2.AppearanceItem.Normal.Options.UseBorderColor = item2.AppearanceItem.Normal.Options.UseBackColor = true;
             TileItemElement item2Ele = new TileItemElement();
             item2Ele.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
             item2Ele.Appearance.Normal.Font = fnt1;
             item2Ele.Appearance.Normal.Options.UseFont = true;
             item2Ele.Text = "This Month";

             TileItemElement item2Ele1 = new TileItemElement();
             item2Ele1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
             item2Ele1.Appearance.Normal.Font = fnt2;
             item2Ele1.Appearance.Normal.Options.UseFont = true;
             // The format gives thousands separators and two decimals under the current culture.
             // With comma and point separators, 12345.6 becomes "RM 12,345.60".
             item2Ele1.Text = "RM " + String.Format("{0:#,##0.00}", GSTVendorValue()[0]);

             item2.Elements.Add(item2Ele);
             item2.Elements.Add(item2Ele1);

             tileGSTVendor.Items.Add(item2);



             TileItem item3 = new TileItem();
             item3.AppearanceItem.Normal.BorderColor = item3.AppearanceItem.Normal.BackColor = Color.FromArgb(192, 0, 0);
             item3.AppearanceItem.Normal.Options.UseBorderColor = item3.AppearanceItem.Normal.Options.UseBackColor = true;
             TileItemElement item3Ele = new TileItemElement();
             item3Ele.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
             item3Ele.Appearance.Normal.Font = fnt1;
             item3Ele.Appearance.Normal.Options.UseFont = true;
             item3Ele.Text = _thisMonth;

             TileItemElement item3Ele1 = new TileItemElement();
             item3Ele1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
             item3Ele1.Appearance.Normal.Font = fnt2;
             item3Ele1.Appearance.Normal.Options.UseFont = true;
             // Index 2 is the current quarter, matching the _thisMonth label above it.
             item3Ele1.Text = "RM " + String.Format("{0:#,##0.00}", GSTVendorValue()[2]);

             item3.Elements.Add(item3Ele);
             item3.Elements.Add(item3Ele1);

             tileGSTVendor.Items.Add(item3);




             TileItem item4 = new TileItem();
             item4.AppearanceItem.Normal.BorderColor = item4.AppearanceItem.Normal.BackColor = Color.FromArgb(192, 0, 0);
             item4.AppearanceItem.Normal.Options.UseBorderColor = item4.AppearanceItem.Normal.Options.UseBackColor = true;
             TileItemElement item4Ele = new TileItemElement();
             item4Ele.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
             item4Ele.Appearance.Normal.Font = fnt1;
             item4Ele.Appearance.Normal.Options.UseFont = true;
             item4Ele.Text = _lastMonth;

             TileItemElement item4Ele1 = new TileItemElement();
             item4Ele1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
             item4Ele1.Appearance.Normal.Font = fnt2;
             item4Ele1.Appearance.Normal.Options.UseFont = true;
             // Index 1 is the previous quarter, matching _lastMonth.
             item4Ele1.Text = "RM " + String.Format("{0:#,##0.00}", GSTVendorValue()[1]);

             item4.Elements.Add(item4Ele);
             item4.Elements.Add(item4Ele1);

             tileGSTVendor.Items.Add(item4);


            #endregion
        }
        /// <summary>
        /// Same slot layout and quarter logic as GSTVendorValue, but using spDBperMonthGST,
        /// spDBperTermGST and spDBperDayGST: [0] current month, [1] previous quarter, [2] current
        /// quarter, [3] today. GSTPayableItem and the summary tiles subtract the vendor array from
        /// this one slot by slot, so any change to the quarter bounds has to be made in both
        /// methods.
        /// </summary>
        public double[] GSTConsumerValue()
        {
            double[] dVal = new double[4];

            dVal[0] = dVal[1] = dVal[2] = dVal[3] = 0;
            #region


            DateTime dtFrom, dtTo, _today, _last;

            dtFrom = dtTo = _today = _last = DateTime.Now;

            // Same boundaries as the vendor method; in October, for example, the current quarter
            // is 1 Oct–31 Dec and the previous one is 1 Jul–30 Sep.
            if (DateTime.Now.Month <= 3)
            {
                dtFrom = new DateTime(DateTime.Now.Year, 1, 1);
                dtTo = new DateTime(DateTime.Now.Year, 3, 31);
                _today = new DateTime(DateTime.Now.AddYears(-1).Year, 10, 1);
                _last = new DateTime(DateTime.Now.AddYears(-1).Year, 12, 31);
            }
            else if (DateTime.Now.Month <= 6)
            {
                dtFrom = new DateTime(DateTime.Now.Year, 4, 1);
                dtTo = new DateTime(DateTime.Now.Year, 6, 30);
                _today = new DateTime(DateTime.Now.Year, 1, 1);
                _last = new DateTime(DateTime.Now.Year, 3, 31);
            }
            else if (DateTime.Now.Month <= 9)
            {
                dtFrom = new DateTime(DateTime.Now.Year, 7, 1);
                dtTo = new DateTime(DateTime.Now.Year, 9, 30);
                _today = new DateTime(DateTime.Now.Year, 4, 1);
                _last = new DateTime(DateTime.Now.Year, 6, 30);
            }
            else if (DateTime.Now.Month <= 12)
            {
                dtFrom = new DateTime(DateTime.Now.Year, 10, 1);
                dtTo = new DateTime(DateTime.Now.Year, 12, 31);
                _today = new DateTime(DateTime.Now.Year, 7, 1);
                _last = new DateTime(DateTime.Now.Year, 9, 30);
            }

            SqlDataAdapter SDA = new SqlDataAdapter("spDBperMonthGST", dr.connection);
            SDA.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // Month and year are sent as strings, exactly as in the vendor method, so the two
            // monthly figures cover the same period.
            SDA.SelectCommand.Parameters.Add("@Month", SqlDbType.VarChar).Value = DateTime.Now.Month.ToString();
            SDA.SelectCommand.Parameters.Add("@Year", SqlDbType.VarChar).Value = DateTime.Now.Year.ToString();
        
            DataSet ds = new DataSet();
            SDA.Fill(ds, "spDBperMonthGST");
            DataTable TBL = ds.Tables[0];


            // As in the vendor method, row 0 is read without a row-count check, so each procedure
            // is expected to return a row even when no records match.
            if (TBL.Rows[0][0] != DBNull.Value)
            {
                dVal[0] = Convert.ToDouble(TBL.Rows[0][0]);
            }


            SqlDataAdapter SDA1 = new SqlDataAdapter("spDBperTermGST", dr.connection);
            SDA1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            SDA1.SelectCommand.Parameters.Add("@Date1", SqlDbType.Date).Value = _today;
            SDA1.SelectCommand.Parameters.Add("@Date2", SqlDbType.Date).Value = _last;
            DataSet ds1 = new DataSet();
            SDA1.Fill(ds1, "spDBperTermGST");
            DataTable TBL1 = ds1.Tables[0];

            if (TBL1.Rows[0][0] != DBNull.Value)
            {
                dVal[1] = Convert.ToDouble(TBL1.Rows[0][0]);
            }


            SqlDataAdapter SDA2 = new SqlDataAdapter("spDBperTermGST", dr.connection);
            SDA2.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            SDA2.SelectCommand.Parameters.Add("@Date1", SqlDbType.Date).Value = dtFrom;
            SDA2.SelectCommand.Parameters.Add("@Date2", SqlDbType.Date).Value = dtTo;
            DataSet ds2 = new DataSet();
            SDA2.Fill(ds2, "spDBperTermGST");
            DataTable TBL2 = ds2.Tables[0];

            if (TBL2.Rows[0][0] != DBNull.Value)
            {
                dVal[2] = Convert.ToDouble(TBL2.Rows[0][0]);
            }


            // Today's consumer total goes into slot 3, which the summary tiles read on load and
            // whenever a back tile is clicked.
            SqlDataAdapter SDA3 = new SqlDataAdapter("spDBperDayGST", dr.connection);
            SDA3.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            SDA3.SelectCommand.Parameters.Add("@Date", SqlDbType.Date).Value = DateTime.Now;
            DataSet ds3 = new DataSet();
            SDA3.Fill(ds3, "spDBperDayGST"); ;
            DataTable TBL3 = ds3.Tables[0];

            if (TBL3.Rows[0][0] != DBNull.Value)
            {
                dVal[3] = Convert.ToDouble(TBL3.Rows[0][0]);
            }

            #endregion

            return dVal;

        }

        /// <summary>
        /// Green counterpart of GSTVendorItem for tileGSTConsumer. It adds a back tile, then amount
        /// tiles for this month [0], the current quarter [2] and the previous quarter [1] of
        /// GSTConsumerValue. Items are only appended, so the click handler clears the group first.
        /// Each amount tile reruns all four consumer queries.
        /// </summary>
        public void GSTConsumerItem()
        {

            tileGSTConsumer.Text = "GST From Consumer";

            Font fnt1 = new Font("Tahoma", 14);
            Font fnt2 = new Font("Tahoma", 16, FontStyle.Bold);
            String _lastMonth = "", _thisMonth = "";
            // Labels must match the quarter ranges in GSTConsumerValue; in July, for example, this
            // gives "Jul - Sep" and "Apr - Jun" of the same year.
            if (DateTime.Now.Month <= 3)
            {
                _thisMonth = "Jan - Mar " + DateTime.Now.Year.ToString();
                _lastMonth = "Oct - Dec " + DateTime.Now.AddYears(-1).Year.ToString();
            }
            else if (DateTime.Now.Month <= 6)
            {
                _thisMonth = "Apr - Jun " + DateTime.Now.Year.ToString();
                _lastMonth = "Jan - Mar " + DateTime.Now.Year.ToString();
            }
            else if (DateTime.Now.Month <= 9)
            {
                _thisMonth = "Jul - Sep " + DateTime.Now.Year.ToString();
                _lastMonth = "Apr - Jun " + DateTime.Now.Year.ToString();
            }
            else if (DateTime.Now.Month <= 12)
            {
                _thisMonth = "Oct - Dec " + DateTime.Now.Year.ToString();
                _lastMonth = "Jul - Sep " + DateTime.Now.Year.ToString();
            }

            #region
           

            // Back tile for the consumer group; it shares GSTBack_ItemClick with the other two
            // detail groups.
            TileItem back = new TileItem();
            back.AppearanceItem.Normal.BorderColor = back.AppearanceItem.Normal.BackColor = Color.Transparent;
            back.Image = global::Quatetro.Properties.Resources.MB__back004;
            back.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            back.AppearanceItem.Normal.Options.UseBorderColor = back.AppearanceItem.Normal.Options.UseBackColor = true;
            back.ItemClick += new TileItemClickEventHandler(GSTBack_ItemClick);
            this.tileGSTConsumer.Items.Add(back);



            TileItem item2 = new TileItem();
            item2.AppearanceItem.Normal.BorderColor = item2.AppearanceItem.Normal.BackColor = Color.Green;
            item2.AppearanceItem.Normal.Options.UseBorderColor = item2.AppearanceItem.Normal.Options.UseBackColor = true;
            TileItemElement item2Ele = new TileItemElement();
            item2Ele.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            item2Ele.Appearance.Normal.Font = fnt1;
            item2Ele.Appearance.Normal.Options.UseFont = true;
            item2Ele.Text = "This Month";

            TileItemElement item2Ele1 = new TileItemElement();
            item2Ele1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            item2Ele1.Appearance.Normal.Font = fnt2;
            item2Ele1.Appearance.Normal.Options.UseFont = true;
            // Slot 0 is the current month from spDBperMonthGST, formatted the same way as the
            // vendor tiles.
            item2Ele1.Text = "RM " + String.Format("{0:#,##0.00}", GSTConsumerValue()[0]);

            item2.Elements.Add(item2Ele);
            item2.Elements.Add(item2Ele1);

            tileGSTConsumer.Items.Add(item2);



            TileItem item3 = new TileItem();
            item3.AppearanceItem.Normal.BorderColor = item3.AppearanceItem.Normal.BackColor = Color.Green;
            item3.AppearanceItem.Normal.Options.UseBorderColor = item3.AppearanceItem.Normal.Options.UseBackColor = true;
            TileItemElement item3Ele = new TileItemElement();
            item3Ele.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            item3Ele.Appearance.Normal.Font = fnt1;
            item3Ele.Appearance.Normal.Options.UseFont = true;
            item3Ele.Text = _thisMonth;

            TileItemElement item3Ele1 = new TileItemElement();
            item3Ele1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            item3Ele1.Appearance.Normal.Font = fnt2;
            item3Ele1.Appearance.Normal.Options.UseFont = true;
            item3Ele1.Text = "RM " + String.Format("{0:#,##0.00}", GSTConsumerValue()[2]);

            item3.Elements.Add(item3Ele);
            item3.Elements.Add(item3Ele1);

            tileGSTConsumer.Items.Add(item3);




            TileItem item4 = new TileItem();
            item4.AppearanceItem.Normal.BorderColor = item4.AppearanceItem.Normal.BackColor = Color.Green;
            item4.AppearanceItem.Normal.Options.UseBorderColor = item4.AppearanceItem.Normal.Options.UseBackColor = true;
            TileItemElement item4Ele = new TileItemElement();
            item4Ele.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            item4Ele.Appearance.Normal.Font = fnt1;
            item4Ele.Appearance.Normal.Options.UseFont = true;
            item4Ele.Text = _lastMonth;

            TileItemElement item4Ele1 = new TileItemElement();
            item4Ele1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            item4Ele1.Appearance.Normal.Font = fnt2;
            item4Ele1.Appearance.Normal.Options.UseFont = true;
            item4Ele1.Text = "RM " + String.Format("{0:#,##0.00}", GSTConsumerValue()[1]);

            item4.Elements.Add(item4Ele);
            item4.Elements.Add(item4Ele1);

            tileGSTConsumer.Items.Add(item4);


            #endregion
        }

        /// <summary>
        /// Builds tileGSTPayable from the difference GSTConsumerValue minus GSTVendorValue for each
        /// period. Example: consumer 1,500.00 and vendor 600.00 give "RM 900.00", while vendor
        /// 2,000.00 gives "RM -500.00". Each amount tile calls both value methods, so building the
        /// group makes 24 stored procedure calls. The caller clears the group first.
        /// </summary>
        public void GSTPayableItem()
        {

            tileGSTPayable.Text = "GST Payable";

            Font fnt1 = new Font("Tahoma", 14);
            Font fnt2 = new Font("Tahoma", 16, FontStyle.Bold);
            String _lastMonth = "", _thisMonth = "";
            // Quarter labels, built the same way as in the vendor and consumer item methods so all
            // three detail groups name the same periods.
            if (DateTime.Now.Month <= 3)
            {
                _thisMonth = "Jan - Mar " + DateTime.Now.Year.ToString();
                _lastMonth = "Oct - Dec " + DateTime.Now.AddYears(-1).Year.ToString();
            }
            else if (DateTime.Now.Month <= 6)
            {
                _thisMonth = "Apr - Jun " + DateTime.Now.Year.ToString();
                _lastMonth = "Jan - Mar " + DateTime.Now.Year.ToString();
            }
            else if (DateTime.Now.Month <= 9)
            {
                _thisMonth = "Jul - Sep " + DateTime.Now.Year.ToString();
                _lastMonth = "Apr - Jun " + DateTime.Now.Year.ToString();
            }
            else if (DateTime.Now.Month <= 12)
            {
                _thisMonth = "Oct - Dec " + DateTime.Now.Year.ToString();
                _lastMonth = "Jul - Sep " + DateTime.Now.Year.ToString();
            }

            #region


            // Back tile; its click restores the GST summary group and refreshes the summary
            // figures.
            TileItem back = new TileItem();
            back.AppearanceItem.Normal.BorderColor = back.AppearanceItem.Normal.BackColor = Color.Transparent;
            back.Image = global::Quatetro.Properties.Resources.MB__back004;
            back.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            back.AppearanceItem.Normal.Options.UseBorderColor = back.AppearanceItem.Normal.Options.UseBackColor = true;
            back.ItemClick += new TileItemClickEventHandler(GSTBack_ItemClick);
            this.tileGSTPayable.Items.Add(back);



            TileItem item2 = new TileItem();
            item2.AppearanceItem.Normal.BorderColor = item2.AppearanceItem.Normal.BackColor = Color.SteelBlue;
            item2.AppearanceItem.Normal.Options.UseBorderColor = item2.AppearanceItem.Normal.Options.UseBackColor = true;
            TileItemElement item2Ele = new TileItemElement();
            item2Ele.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            item2Ele.Appearance.Normal.Font = fnt1;
            item2Ele.Appearance.Normal.Options.UseFont = true;
            item2Ele.Text = "This Month";

            TileItemElement item2Ele1 = new TileItemElement();
            item2Ele1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            item2Ele1.Appearance.Normal.Font = fnt2;
            item2Ele1.Appearance.Normal.Options.UseFont = true;
            // Current month: slot 0 of each array, so both monthly procedures receive the same
            // month and year strings.
            item2Ele1.Text = "RM " + String.Format("{0:#,##0.00}", GSTConsumerValue()[0] - GSTVendorValue()[0]);

            item2.Elements.Add(item2Ele);
            item2.Elements.Add(item2Ele1);

            tileGSTPayable.Items.Add(item2);



            TileItem item3 = new TileItem();
            item3.AppearanceItem.Normal.BorderColor = item3.AppearanceItem.Normal.BackColor = Color.SteelBlue;
            item3.AppearanceItem.Normal.Options.UseBorderColor = item3.AppearanceItem.Normal.Options.UseBackColor = true;
            TileItemElement item3Ele = new TileItemElement();
            item3Ele.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            item3Ele.Appearance.Normal.Font = fnt1;
            item3Ele.Appearance.Normal.Options.UseFont = true;
            item3Ele.Text = _thisMonth;

            TileItemElement item3Ele1 = new TileItemElement();
            item3Ele1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            item3Ele1.Appearance.Normal.Font = fnt2;
            item3Ele1.Appearance.Normal.Options.UseFont = true;
            // Current quarter: slot 2 of each array, covering the dtFrom–dtTo range of both value
            // methods.
            item3Ele1.Text = "RM " + String.Format("{0:#,##0.00}", GSTConsumerValue()[2] - GSTVendorValue()[2]);

            item3.Elements.Add(item3Ele);
            item3.Elements.Add(item3Ele1);

            tileGSTPayable.Items.Add(item3);




            TileItem item4 = new TileItem();
            item4.AppearanceItem.Normal.BorderColor = item4.AppearanceItem.Normal.BackColor = Color.SteelBlue;
            item4.AppearanceItem.Normal.Options.UseBorderColor = item4.AppearanceItem.Normal.Options.UseBackColor = true;
            TileItemElement item4Ele = new TileItemElement();
            item4Ele.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            item4Ele.Appearance.Normal.Font = fnt1;
            item4Ele.Appearance.Normal.Options.UseFont = true;
            item4Ele.Text = _lastMonth;

            TileItemElement item4Ele1 = new TileItemElement();
            item4Ele1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            item4Ele1.Appearance.Normal.Font = fnt2;
            item4Ele1.Appearance.Normal.Options.UseFont = true;
            // Previous quarter: slot 1 of each array, covering the _today–_last range of both
            // value methods.
            item4Ele1.Text = "RM " + String.Format("{0:#,##0.00}", GSTConsumerValue()[1] - GSTVendorValue()[1]);

            item4.Elements.Add(item4Ele);
            item4.Elements.Add(item4Ele1);

            tileGSTPayable.Items.Add(item4);


            #endregion
        }

        /// <summary>
        /// Adds six animated frames to the Sales tile, one per label in dDate, each showing the
        /// SalesValue slot at the same index. Index 0 is "Today" and index 5 is "Last Year", so
        /// dDate's order must match SalesValue's slot order. Frames are appended without clearing,
        /// and frmDashBoard_Load is the caller here, so the tile gets its six frames once.
        /// </summary>
        public void FrameSales()
        {
            String[] dDate = { "Today", "Yesterday", "This Month", "Last Month", "This Year", "Last Year" };

            #region

            // dLoop runs 0 to 5 inclusive, one pass per label. SalesValue() is called inside the
            // loop, so the six frames cost 36 stored procedure calls.
            for (int dLoop = 0; dLoop <= 5; dLoop++)
            {


                Font fnt1 = new Font("Tahoma", 14, FontStyle.Bold);
                Font fnt2 = new Font("Tahoma", 14);
                Font fnt3 = new Font("Tahoma", 16, FontStyle.Bold);

                TileItemElement frm1 = new TileItemElement();
                TileItemElement frm2 = new TileItemElement();
                TileItemElement frm3 = new TileItemElement();

                // AnimateText lets the text elements take part in the frame change. Interval is in
                // milliseconds, so each frame shows for five seconds.
                TileItemFrame frm = new TileItemFrame();
                frm.AnimateText = true;

                frm1.Image = global::Quatetro.Properties.Resources.sales002;
                frm1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                frm1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
                frm1.AnimateTransition = DefaultBoolean.True;
                frm.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollTop;
                frm.Interval = 5000;

                frm1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
                frm1.Appearance.Normal.Font = fnt1;
                frm1.Appearance.Normal.Options.UseFont = true;
                frm1.Text = "Sales";

                frm2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
                frm2.Appearance.Normal.Font = fnt2;
                frm2.Appearance.Normal.Options.UseFont = true;
                frm2.Text = dDate[dLoop];

                frm3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
                frm3.Appearance.Normal.Font = fnt3;
                frm3.Appearance.Normal.Options.UseFont = true;
                // Example: with dLoop 3 and a last-month total of 8200, this frame reads "RM
                // 8,200.00".
                frm3.Text = "RM " + String.Format("{0:#,##0.00}", SalesValue()[dLoop]);
                frm.Elements.Add(frm1);
                frm.Elements.Add(frm2);
                frm.Elements.Add(frm3);

                this.tItemSales.Frames.Add(frm);
            }

            #endregion
        }

        /// <summary>
        /// Same six-frame layout as FrameSales, on the Purchase tile with the p001 image and a
        /// RandomSegmentedFade animation. Amounts come from PurchaseValue at the matching index,
        /// which also costs 36 stored procedure calls.
        /// </summary>
        public void FramePurchase()
        {
            String[] dDate = { "Today", "Yesterday", "This Month", "Last Month","This Year","Last Year" };

            #region

            for (int dLoop = 0; dLoop <= 5; dLoop++)
            {


                Font fnt1 = new Font("Tahoma", 14, FontStyle.Bold);
                Font fnt2 = new Font("Tahoma", 14);
                // The "This Month" and "Last Month" frames (indexes 2 and 3) drop the title and
                // period fonts from 14 to 13 points; the other four frames keep 14.
                if (dLoop == 2 || dLoop == 3)
                {
                    fnt2 = new Font("Tahoma", 13);
                    fnt1 = new Font("Tahoma", 13, FontStyle.Bold);
                }

                Font fnt3 = new Font("Tahoma", 16, FontStyle.Bold);

                TileItemElement frm1 = new TileItemElement();
                TileItemElement frm2 = new TileItemElement();
                TileItemElement frm3 = new TileItemElement();

                TileItemFrame frm = new TileItemFrame();
                frm.AnimateText = true;

                frm1.Image = global::Quatetro.Properties.Resources.p001;
                frm1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                frm1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
                frm1.AnimateTransition = DefaultBoolean.True;
                frm.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.RandomSegmentedFade;
                frm.Interval = 5000;

                frm1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
                frm1.Appearance.Normal.Font = fnt1;
                frm1.Appearance.Normal.Options.UseFont = true;
                frm1.Text = "Purchase";

                frm2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
                frm2.Appearance.Normal.Font = fnt2;
                frm2.Appearance.Normal.Options.UseFont = true;
                frm2.Text = dDate[dLoop];

                frm3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
                frm3.Appearance.Normal.Font = fnt3;
                frm3.Appearance.Normal.Options.UseFont = true;
                frm3.Text = "RM " + String.Format("{0:#,##0.00}", PurchaseValue()[dLoop]);
                frm.Elements.Add(frm1);
                frm.Elements.Add(frm2);
                frm.Elements.Add(frm3);

                this.tItemPurchase.Frames.Add(frm);
            }

            #endregion
        }

        /// <summary>
        /// Six frames on the large Balance tile, each showing SalesValue minus PurchaseValue for
        /// the same period index. For example, today's sales of 3,000.00 and purchases of 1,250.00
        /// give "RM 1,750.00"; when purchases exceed sales the amount is negative. Both arrays are
        /// fetched inside the loop, so the six frames cost 72 stored procedure calls.
        /// </summary>
        public void FrameProfit()
        {
            String[] dDate = { "Today", "Yesterday", "This Month", "Last Month", "This Year", "Last Year" };

            #region
            for (int dLoop = 0; dLoop <= 5; dLoop++)
            {
                Font fnt1 = new Font("Tahoma", 14, FontStyle.Bold);
                Font fnt2 = new Font("Tahoma", 14);
                // The amount uses 24 points here, larger than on the other tiles, because the
                // designer makes this tile Large.
                Font fnt3 = new Font("Tahoma", 24, FontStyle.Bold);

                TileItemElement frm1 = new TileItemElement();
                TileItemElement frm2 = new TileItemElement();
                TileItemElement frm3 = new TileItemElement();

                TileItemFrame frm = new TileItemFrame();
                frm.AnimateText = true;

                frm1.Image = global::Quatetro.Properties.Resources.profits003;
                frm1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
                frm1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
                frm1.AnimateTransition = DefaultBoolean.True;
                frm.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.Fade;
                frm.Interval = 5000;

                frm1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
                frm1.Appearance.Normal.Font = fnt1;
                frm1.Appearance.Normal.Options.UseFont = true;
                frm1.Text = "Balance";

                frm2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
                frm2.Appearance.Normal.Font = fnt2;
                frm2.Appearance.Normal.Options.UseFont = true;
                frm2.Text = dDate[dLoop];

                frm3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
                frm3.Appearance.Normal.Font = fnt3;
                frm3.Appearance.Normal.Options.UseFont = true;
                // The two arrays come from separate calls, so each side of the subtraction is
                // queried fresh for every frame.
                frm3.Text = "RM " + String.Format("{0:#,##0.00}", SalesValue()[dLoop] - PurchaseValue()[dLoop]);
                frm.Elements.Add(frm1);
                frm.Elements.Add(frm2);
                frm.Elements.Add(frm3);

                this.tItemProfit.Frames.Add(frm);
            }
            #endregion
        }

        /// <summary>
        /// Returns six sales totals in the order the frames expect: [0] today, [1] yesterday, [2]
        /// current month, [3] previous month, [4] current year, [5] previous year. Unlike the GST
        /// methods, each result is first checked for at least one row, so an empty result and a
        /// DBNull cell both leave the slot at 0.
        /// </summary>
        public double[] SalesValue()
        {
           

            double[] dVal = new double[6];

            dVal[0] = dVal[1] = dVal[2] = dVal[3] = dVal[4] = dVal[5] = 0;

            #region            // Today Sales

            SqlDataAdapter daSah7 = new SqlDataAdapter("spDBdailySales", dr.connection);
            daSah7.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            daSah7.SelectCommand.Parameters.Add("@Date", System.Data.SqlDbType.Date).Value = DateTime.Now;
            DataSet dsSah7 = new DataSet();
            daSah7.Fill(dsSah7, "spDBdailySales");
            DataTable tblSah7 = dsSah7.Tables[0];
            if (tblSah7.Rows.Count > 0)
            {
                if (tblSah7.Rows[0][0] != DBNull.Value)
                {
                    dVal[0] = Convert.ToDouble(tblSah7.Rows[0][0]);
                }
            }

            //Yesterday Sales
            SqlDataAdapter daSah8 = new SqlDataAdapter("spDBdailySales", dr.connection);
            daSah8.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // Yesterday is now minus one day; the Date type keeps only the date, so on 1 March
            // this asks for the last day of February.
            daSah8.SelectCommand.Parameters.Add("@Date", System.Data.SqlDbType.Date).Value = DateTime.Now.AddDays(-1);
            DataSet dsSah8 = new DataSet();
            daSah8.Fill(dsSah8, "spDBdailySales");
            DataTable tblSah8 = dsSah8.Tables[0];

            if (tblSah8.Rows.Count > 0)
            {
                if (tblSah8.Rows[0][0] != DBNull.Value)
                {
                    dVal[1] = Convert.ToDouble(tblSah8.Rows[0][0]);
                }

            }

            //This Month and Last month

            SqlDataAdapter daSah1 = new SqlDataAdapter("spDBMonthlySales", dr.connection);
            daSah1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // Month and year go as strings, e.g. "11" and "2024", like the monthly GST procedures.
            daSah1.SelectCommand.Parameters.Add("@Month", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Month.ToString();
            daSah1.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Year.ToString();
            DataSet dsSah1 = new DataSet();
            daSah1.Fill(dsSah1, "spDBMonthlySales");
            DataTable tblSah1 = dsSah1.Tables[0];

            if (tblSah1.Rows.Count > 0)
            {
                if (tblSah1.Rows[0][0] != DBNull.Value)
                {
                    dVal[2] = Convert.ToDouble(tblSah1.Rows[0][0]);
                }
            }



            SqlDataAdapter daSah2 = new SqlDataAdapter("spDBMonthlySales", dr.connection);
            daSah2.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // From February to December, AddMonths(-1).Month is the previous month of the same
            // year, e.g. May sends "4" with the current year. In January the else branch sends
            // "12" with last year, e.g. January 2024 asks for "12" and "2023".
            if (DateTime.Now.Month > 1)
            {
                daSah2.SelectCommand.Parameters.Add("@Month", System.Data.SqlDbType.VarChar).Value = DateTime.Now.AddMonths(-1).Month.ToString();
                daSah2.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Year.ToString();
            }
            else
            {
                daSah2.SelectCommand.Parameters.Add("@Month", System.Data.SqlDbType.VarChar).Value = "12";
                daSah2.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.AddYears(-1).Year.ToString();

            }
            DataSet dsSah2 = new DataSet();
            daSah2.Fill(dsSah2, "spDBMonthlySales");
            DataTable tblSah2 = dsSah2.Tables[0];

            if (tblSah2.Rows.Count > 0)
            {
                if (tblSah2.Rows[0][0] != DBNull.Value)
                {
                    dVal[3] = Convert.ToDouble(tblSah2.Rows[0][0]);
                }
            }

            // Slots 4 and 5 call spDBYearlySales with the current year and with the previous year,
            // each as a string.
            SqlDataAdapter daSah3 = new SqlDataAdapter("spDBYearlySales", dr.connection);
            daSah3.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            daSah3.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Year.ToString();
            DataSet dsSah3 = new DataSet();
            daSah3.Fill(dsSah3, "spDBYearlySales");
            DataTable tblSah3 = dsSah3.Tables[0];

            if (tblSah3.Rows.Count > 0)
            {
                if (tblSah3.Rows[0][0] != DBNull.Value)
                {
                    dVal[4] = Convert.ToDouble(tblSah3.Rows[0][0]);
                }
            }



            SqlDataAdapter daSah4 = new SqlDataAdapter("spDBYearlySales", dr.connection);
            daSah4.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            daSah4.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.AddYears(-1).Year.ToString();
            DataSet dsSah4 = new DataSet();
            daSah4.Fill(dsSah4, "spDBYearlySales");
            DataTable tblSah4 = dsSah4.Tables[0];

            if (tblSah4.Rows.Count > 0)
            {
                if (tblSah4.Rows[0][0] != DBNull.Value)
                {
                    dVal[5] = Convert.ToDouble(tblSah4.Rows[0][0]);
                }
            }
                    

            #endregion

           


            return dVal;

        }

        /// <summary>
        /// Returns six totals in the same period order as SalesValue, from spDBProfitDay,
        /// spDBProfitMonth and spDBProfitYear. Instead of reading one cell, each block adds column
        /// 0 of every returned row, so a result made of several rows is summed and an empty result
        /// leaves 0.
        /// </summary>
        public double[] ProfitValue()
        {

            double[] dVal = new double[6];

            dVal[0] = dVal[1] = dVal[2] = dVal[3] = dVal[4] = dVal[5] = 0;

            #region Today

            SqlDataAdapter daSah7 = new SqlDataAdapter("spDBProfitDay", dr.connection);
            daSah7.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            daSah7.SelectCommand.Parameters.Add("@Date", System.Data.SqlDbType.Date).Value = DateTime.Now;
            DataSet dsSah7 = new DataSet();
            daSah7.Fill(dsSah7, "spDBProfitDay");
            DataTable tblSah7 = dsSah7.Tables[0];

            // Accumulates with += over all rows rather than reading only row 0.
            for (int loop = 0; loop < tblSah7.Rows.Count; loop++)
            {
                dVal[0] += Convert.ToDouble(tblSah7.Rows[loop][0]);
            }
            //Yesterday
            SqlDataAdapter daSah8 = new SqlDataAdapter("spDBProfitDay", dr.connection);
            daSah8.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            daSah8.SelectCommand.Parameters.Add("@Date", System.Data.SqlDbType.Date).Value = DateTime.Now.AddDays(-1);
            DataSet dsSah8 = new DataSet();
            daSah8.Fill(dsSah8, "spDBProfitDay");
            DataTable tblSah8 = dsSah8.Tables[0];

            for (int loop = 0; loop < tblSah8.Rows.Count; loop++)
            {
                dVal[1] += Convert.ToDouble(tblSah8.Rows[loop][0]);
            }

            //This Month and Last month

            SqlDataAdapter daSah1 = new SqlDataAdapter("spDBProfitMonth", dr.connection);
            daSah1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // int values go into VarChar parameters here. The command is a stored procedure, so
            // parameters bind by name and putting Year before Month has no effect.
            daSah1.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Year;
            daSah1.SelectCommand.Parameters.Add("@Month", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Month;
            DataSet dsSah1 = new DataSet();
            daSah1.Fill(dsSah1, "spDBProfitMonth");
            DataTable tblSah1 = dsSah1.Tables[0];

            for (int loop = 0; loop < tblSah1.Rows.Count; loop++)
            {
                dVal[2] += Convert.ToDouble(tblSah1.Rows[loop][0]);
            }



            SqlDataAdapter daSah2 = new SqlDataAdapter("spDBProfitMonth", dr.connection);
            daSah2.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // Same January wrap as SalesValue: from February on, the previous month in the same
            // year; in January, "12" of last year.
            if (DateTime.Now.Month > 1)
            {
                daSah2.SelectCommand.Parameters.Add("@Month", System.Data.SqlDbType.VarChar).Value = DateTime.Now.AddMonths(-1).Month;
                daSah2.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Year;
            }
            else
            {
                daSah2.SelectCommand.Parameters.Add("@Month", System.Data.SqlDbType.VarChar).Value = "12";
                daSah2.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.AddYears(-1).Year;

            }
            DataSet dsSah2 = new DataSet();
            daSah2.Fill(dsSah2, "spDBProfitMonth");
            DataTable tblSah2 = dsSah2.Tables[0];

            for (int loop = 0; loop < tblSah2.Rows.Count; loop++)
            {
                dVal[3] += Convert.ToDouble(tblSah2.Rows[loop][0]);
            }


            // Slots 4 and 5 cover the current and previous calendar years.
            SqlDataAdapter daSah3 = new SqlDataAdapter("spDBProfitYear", dr.connection);
            daSah3.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            daSah3.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Year;
            DataSet dsSah3 = new DataSet();
            daSah3.Fill(dsSah3, "spDBProfitYear");
            DataTable tblSah3 = dsSah3.Tables[0];

            for (int loop = 0; loop < tblSah3.Rows.Count; loop++)
            {
                dVal[4] += Convert.ToDouble(tblSah3.Rows[loop][0]);
            }



            SqlDataAdapter daSah4 = new SqlDataAdapter("spDBProfitYear", dr.connection);
            daSah4.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            daSah4.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.AddYears(-1).Year;
            DataSet dsSah4 = new DataSet();
            daSah4.Fill(dsSah4, "spDBProfitYear");
            DataTable tblSah4 = dsSah4.Tables[0];

            for (int loop = 0; loop < tblSah4.Rows.Count; loop++)
            {
                dVal[5] += Convert.ToDouble(tblSah4.Rows[loop][0]);
            }

            #endregion

            return dVal;

        }

        /// <summary>
        /// Purchase counterpart of SalesValue, with the same six-slot order and the same row-count
        /// and DBNull checks. It calls spDBdailyPurchase, spDBMonthlyPurchase and
        /// spDBYearlyPurchase. FramePurchase, FrameProfit and the summary tiles index into this
        /// array, so its order must stay aligned with the dDate arrays and with SalesValue.
        /// </summary>
        public double[] PurchaseValue()
        {
            double[] dVal = new double[6];

            dVal[0] = dVal[1] = dVal[2] = dVal[3] = dVal[4] = dVal[5] = 0;

            #region
 // Today Purchase

            SqlDataAdapter daSah7 = new SqlDataAdapter("spDBdailyPurchase", dr.connection);
            daSah7.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            daSah7.SelectCommand.Parameters.Add("@Date", System.Data.SqlDbType.Date).Value = DateTime.Now;
            DataSet dsSah7 = new DataSet();
            daSah7.Fill(dsSah7, "spDBdailyPurchase");
            DataTable tblSah7 = dsSah7.Tables[0];
            if (tblSah7.Rows.Count > 0)
            {
                if (tblSah7.Rows[0][0] != DBNull.Value)
                {
                    dVal[0] = Convert.ToDouble(tblSah7.Rows[0][0]);
                }
            }

            //Yesterday Purchase
            SqlDataAdapter daSah8 = new SqlDataAdapter("spDBdailyPurchase", dr.connection);
            daSah8.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // Yesterday's date; the Date parameter drops the time, so the previous calendar day is
            // queried.
            daSah8.SelectCommand.Parameters.Add("@Date", System.Data.SqlDbType.Date).Value = DateTime.Now.AddDays(-1);
            DataSet dsSah8 = new DataSet();
            daSah8.Fill(dsSah8, "spDBdailyPurchase");
            DataTable tblSah8 = dsSah8.Tables[0];

            if (tblSah8.Rows.Count > 0)
            {
                if (tblSah8.Rows[0][0] != DBNull.Value)
                {
                    dVal[1] = Convert.ToDouble(tblSah8.Rows[0][0]);
                }
            }

            //This Month and Last month

            SqlDataAdapter daSah1 = new SqlDataAdapter("spDBMonthlyPurchase", dr.connection);
            daSah1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            daSah1.SelectCommand.Parameters.Add("@Month", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Month.ToString();
            daSah1.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Year.ToString();
            DataSet dsSah1 = new DataSet();
            daSah1.Fill(dsSah1, "spDBMonthlyPurchase");
            DataTable tblSah1 = dsSah1.Tables[0];

            if (tblSah1.Rows.Count > 0)
            {
                if (tblSah1.Rows[0][0] != DBNull.Value)
                {
                    dVal[2] = Convert.ToDouble(tblSah1.Rows[0][0]);
                }
            }



            SqlDataAdapter daSah2 = new SqlDataAdapter("spDBMonthlyPurchase", dr.connection);
            daSah2.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // In January, the previous month is December of last year; otherwise it is the month
            // before in the same year.
            if (DateTime.Now.Month > 1)
            {
                daSah2.SelectCommand.Parameters.Add("@Month", System.Data.SqlDbType.VarChar).Value = DateTime.Now.AddMonths(-1).Month.ToString();
                daSah2.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Year.ToString();
            }
            else
            {
                daSah2.SelectCommand.Parameters.Add("@Month", System.Data.SqlDbType.VarChar).Value = "12";
                daSah2.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.AddYears(-1).Year.ToString();

            }
            DataSet dsSah2 = new DataSet();
            daSah2.Fill(dsSah2, "spDBMonthlyPurchase");
            DataTable tblSah2 = dsSah2.Tables[0];

            if (tblSah2.Rows.Count > 0)
            {
                if (tblSah2.Rows[0][0] != DBNull.Value)
                {
                    dVal[3] = Convert.ToDouble(tblSah2.Rows[0][0]);
                }
            }

            // Year totals as strings: slot 4 is this year and slot 5 is the year before.
            SqlDataAdapter daSah3 = new SqlDataAdapter("spDBYearlyPurchase", dr.connection);
            daSah3.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            daSah3.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.Year.ToString();
            DataSet dsSah3 = new DataSet();
            daSah3.Fill(dsSah3, "spDBYearlyPurchase");
            DataTable tblSah3 = dsSah3.Tables[0];

            if (tblSah3.Rows.Count > 0)
            {
                if (tblSah3.Rows[0][0] != DBNull.Value)
                {
                    dVal[4] = Convert.ToDouble(tblSah3.Rows[0][0]);
                }
            }



            SqlDataAdapter daSah4 = new SqlDataAdapter("spDBYearlyPurchase", dr.connection);
            daSah4.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            daSah4.SelectCommand.Parameters.Add("@Year", System.Data.SqlDbType.VarChar).Value = DateTime.Now.AddYears(-1).Year.ToString();
            DataSet dsSah4 = new DataSet();
            daSah4.Fill(dsSah4, "spDBYearlyPurchase");
            DataTable tblSah4 = dsSah4.Tables[0];

            if (tblSah4.Rows.Count > 0)
            {
                if (tblSah4.Rows[0][0] != DBNull.Value)
                {
                    dVal[5] = Convert.ToDouble(tblSah4.Rows[0][0]);
                }
            }

            #endregion


           




            return dVal;
            
        }

        #endregion
        #region Function Event

        /// <summary>
        /// Shared by the back tiles of all three GST detail groups. It shows the GST summary group,
        /// hides the detail groups and refreshes today's amounts on the six summary tiles.
        /// Elements[2] is the third element each tile received in InitializeComponent (the "RM
        /// 0.00" text), so that element order must not change. GST tiles show slot 3 (today); sales
        /// and purchase tiles show slot 0 (today).
        /// </summary>
        private void GSTBack_ItemClick(object sender, TileItemEventArgs e)
        {

           

            tileGST.Visible = true;
            // The chained assignment hides all three detail groups in one statement.
            tileGSTPayable.Visible=tileGSTConsumer.Visible=tileGSTVendor.Visible= false;
            dr.Open();
            tItemGSTVendor.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", GSTVendorValue()[3]);
            tItemGSTConsumer.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", GSTConsumerValue()[3]);
            // Today's payable is consumer minus vendor; both methods are called again here, so
            // each GST method runs twice in this handler.
            tItemGST.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", (GSTConsumerValue()[3]- GSTVendorValue()[3]));
            tItemSales.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", SalesValue()[0]);
            tItemPurchase.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", PurchaseValue()[0]);
            // The Balance tile shows today's sales minus today's purchases, e.g. 3,000.00 −
            // 1,250.00 gives "RM 1,750.00".
            tItemProfit.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", (SalesValue()[0] - PurchaseValue()[0]));
            dr.connection.Close();
        }

        /// <summary>
        /// Shows the sales and purchase summary group, hides tileProfit, tileSales and
        /// tilePurchase, and refreshes today's sales, purchase and balance figures the same way
        /// GSTBack_ItemClick does.
        /// </summary>
        private void SalesBack_ItemClick(object sender, TileItemEventArgs e)
        {
            tileProfitSummary.Visible = true;
            tileProfit.Visible = tileSales.Visible = tilePurchase.Visible = false;
            dr.Open();
            tItemSales.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", SalesValue()[0]);
            tItemPurchase.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", PurchaseValue()[0]);
            tItemProfit.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", (SalesValue()[0] - PurchaseValue()[0]));
            dr.connection.Close();
        }

        /// <summary>
        /// Fills the summary tiles with today's figures, then builds the rotating frames.
        /// FrameSales, FramePurchase and FrameProfit query too, so they run before dr.connection is
        /// closed.
        /// </summary>
        private void frmDashBoard_Load(object sender, EventArgs e)
        {
            // Reads the Company key from appSettings; if the key is absent the value is null, and
            // the Length access below would throw.
            String _company = ConfigurationManager.AppSettings["Company"];
            // Drops the last four characters of the configured company name; a shorter setting
            // leaves an empty title.
            tileControl1.Text = _company.Substring(0, Math.Max(0, _company.Length - 4));
            dr.Open();
            // Slot 3 is today's GST figure and slot 0 today's sales or purchase; these overwrite
            // the "RM 0.00" placeholders from InitializeComponent.
            tItemGSTVendor.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", GSTVendorValue()[3]);
            tItemGSTConsumer.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", GSTConsumerValue()[3]);
            tItemGST.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", (GSTConsumerValue()[3] - GSTVendorValue()[3]));
            tItemSales.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", SalesValue()[0]);
            tItemPurchase.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", PurchaseValue()[0]);
            tItemProfit.Elements[2].Text = "RM " + String.Format("{0:#,##0.00}", (SalesValue()[0] - PurchaseValue()[0]));
            FrameSales();
            FramePurchase();
            FrameProfit();
            dr.connection.Close();
        }

        /// <summary>
        /// Clears the vendor group before rebuilding, because GSTVendorItem only appends; without
        /// the clear, each click would add another back tile and three more amount tiles. It then
        /// hides the summary and the other two detail groups so only the vendor details show.
        /// </summary>
        private void tItemGSTVendor_ItemClick(object sender, TileItemEventArgs e)
        {
            tileGSTVendor.Items.Clear();
            tileGSTPayable.Visible = tileGSTConsumer.Visible = tileGST.Visible = false;
            tileGSTVendor.Visible = true;
            dr.Open();
            GSTVendorItem();
            dr.connection.Close();


        }

        private void tItemGSTConsumer_ItemClick(object sender, TileItemEventArgs e)
        {
            // Clears before rebuilding for the same reason as the vendor handler; GSTConsumerItem
            // only appends.
            tileGSTConsumer.Items.Clear();
            tileGSTPayable.Visible = tileGSTVendor.Visible = tileGST.Visible = false;
            tileGSTConsumer.Visible = true;
            dr.Open();
            GSTConsumerItem();
            dr.connection.Close();
        }

        private void tItemGSTPayable_ItemClick(object sender, TileItemEventArgs e)
        {
            // Clears the payable group, shows it alone, and rebuilds it with 24 stored procedure
            // calls.
            tileGSTPayable.Items.Clear();
            tileGSTConsumer.Visible = tileGSTVendor.Visible = tileGST.Visible = false;
            tileGSTPayable.Visible = true;
            dr.Open();
            GSTPayableItem();
            dr.connection.Close();
        }

        /// <summary>
        /// Bound to the Purchase tile's click in InitializeComponent; the body is empty, so a click
        /// changes nothing in this form.
        /// </summary>
        private void tItemPurchase_ItemClick(object sender, TileItemEventArgs e)
        {

        }

        /// <summary>
        /// Bound to the Balance tile's click; the body is empty, so the tile keeps cycling its
        /// frames and nothing else happens.
        /// </summary>
        private void tItemProfit_ItemClick(object sender, TileItemEventArgs e)
        {

        }

        /// <summary>
        /// Bound to the Sales tile's click; the body is empty, so a click has no effect here.
        /// </summary>
        private void tItemSales_ItemClick(object sender, TileItemEventArgs e)
        {

        }
        #endregion


       

    }
}

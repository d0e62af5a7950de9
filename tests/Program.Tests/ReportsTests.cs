/*
 * Drives the point-of-sale reporting screens through the running Main window and checks what they
 * show and print. The data comes from sales, credit notes, purchases, payments and cash rows the
 * tests insert straight into the database. The constructor opens the company and shows Main once
 * for the whole class, then resets the message-box and print captures and inserts the test
 * product. Dispose closes the other visible forms and deletes the RT rows from the sales, payment,
 * memo, stock, cash and product tables. Helpers build fixtures with fixed prices, click Main's
 * menu buttons, read grids and render reports to text, so every figure asserted can be traced from
 * those prices.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MySqlConnector;
using Quatetro;
using Xunit;

namespace Program.Tests
{
    // Sales summary, dashboard, invoices and credit notes, closing and daily reports, on sales and
    // purchases the tests write themselves (numbers starting "RT") and remove again.
    [Collection("ui")]
    public class ReportsTests : IDisposable
    {
        /// <summary>
        /// Description of the test product; invoice and report assertions look for it in the
        /// printed text.
        /// </summary>
        const string Item = "REPORT TEST ITEM";
        // The day of the closing and daily reports: no other test writes bills on it.
        static readonly DateTime Day = new DateTime(2001, 2, 3);
        /// <summary>
        /// Static, so the first test to run creates and shows Main and every later test in the
        /// class clicks through that same window.
        /// </summary>
        static Main main;

        public ReportsTests()
        {
            if (main == null)
            {
                new Drop().OpenCompany("001");
                main = new Main { passUser = "ADMIN", passOperator = "Administrator" };
                Ui.Show(main);
            }
            // Message boxes answer themselves so no test blocks on one, and clearing the capture
            // lets Single() and Last() see only this test's messages.
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            XtraMessageBox.Shown.Clear();
            // Previews close on their own and the printed-text capture starts empty, so
            // Printed.Last() or Single() is this test's document.
            XtraReport.AutoClosePreview = true;
            XtraReport.Printed.Clear();
            PrintableComponentLink.AutoClosePreview = true;
            // The product is inserted for each test, and Dispose deletes it again, so each
            // constructor starts without it.
            Exec("INSERT INTO tbl_Product (ProductID, SalesDescription, Unit, TaxCode1) VALUES ('RT000001', @p0, 'PCS', 'SST10')", Item);
        }

        public void Dispose()
        {
            // ToList takes a copy first, because disposing a form removes it from
            // Application.OpenForms while the loop would still be enumerating it.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToList()) f.Dispose();
            foreach (string sql in new[] {
                "DELETE FROM tbl_SalesItem WHERE RecNo LIKE 'RT%'", "DELETE FROM tbl_Payment WHERE RecNo LIKE 'RT%'",
                "DELETE FROM tbl_Sales WHERE RecNo LIKE 'RT%'", "DELETE FROM tbl_SalesItemMemo WHERE RecNo LIKE 'RT%'",
                "DELETE FROM tbl_SalesMemo WHERE RecNo LIKE 'RT%'", "DELETE FROM tbl_StockItem WHERE RecNo LIKE 'RT%'",
                "DELETE FROM tbl_Stock WHERE RecNo LIKE 'RT%'", "DELETE FROM tbl_CashInHand WHERE HandNo LIKE 'RT%'",
                "DELETE FROM tbl_SalesItemTemp WHERE ProductID = 'RT000001'", "DELETE FROM tbl_Product WHERE ProductID = 'RT000001'" })
                Exec(sql);
        }

        static void Exec(string sql, params object[] values)
        {
            // Each call opens and disposes its own connection to the POS database, so fixtures are
            // written whatever state the application's own connections are in.
            using (var cn = new MySqlConnection(ConfigurationManager.AppSettings["SqlServerStandIn"] + ";Database=POS"))
            {
                cn.Open();
                var cmd = new MySqlCommand(sql, cn);
                // Values bind by position as @p0, @p1 and so on; a placeholder may appear twice,
                // as Sale does with @p0 for both RecNo and InvoiceNo.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        // A sale of qty RT000001 at 50.00 with 3.00 CGST and 3.00 SGST per unit, paid one way.
        static void Sale(string recNo, string payment, decimal qty, DateTime when)
        {
            // Paid and Total are qty × 56, that is 50 price plus 3 CGST plus 3 SGST; for qty 2
            // both are 112.
            Exec("INSERT INTO tbl_Sales (RecNo, InvoiceNo, CurDated, Payment, Paid, Total, Rnd, Counter, EditBy) " +
                 "VALUES (@p0, @p0, @p1, @p2, @p3, @p3, 0, '01', 'ADMIN')", recNo, when, payment, qty * 56);
            // Tax is stored as line totals, qty × 3 per side, so qty 2 gives 6 CGST and 6 SGST;
            // the cost of 30 a unit drives the profit figures.
            Exec("INSERT INTO tbl_SalesItem (RecNo, ProductID, ItemQty, UnitPrice, CostPrice, CostPriceFOC, CGST, SGST, Dated) " +
                 "VALUES (@p0, 'RT000001', @p1, 50, 30, 25, @p2, @p2, @p3)", recNo, qty, qty * 3, when);
        }

        // A credit note for one RT000001 at 50.00, 6 % CGST and 6 % SGST, returned from sale invoice.
        static void CreditNote(string recNo, string invoice, DateTime when)
        {
            // The header total of 56 is 50 plus 6 CGST plus 6 SGST from the single item line
            // below.
            Exec("INSERT INTO tbl_SalesMemo (RecNo, InvoiceNo, Memo, CurDated, CustomerName, Payment, Total, Counter, EditBy) " +
                 "VALUES (@p0, @p1, '1', @p2, 'WALK IN', 'Cash', 56, '01', 'ADMIN')", recNo, invoice, when);
            Exec("INSERT INTO tbl_SalesItemMemo (RecNo, ProductID, ItemQty, UnitPrice, CostPrice, CGST, SGST) " +
                 "VALUES (@p0, 'RT000001', 1, 50, 30, 6, 6)", recNo);
        }

        // A purchase of 10 RT000001 at 20.00 with 2.00 discount and 8.00 tax in all, total 206.00.
        static void Purchase(string recNo, string creditNotes, string status, DateTime when)
        {
            // CreditNotes '0' marks a purchase and '1' a return, and Status '1' is counted while
            // '2' is reported as deleted, as the tests below rely on; when.Date drops the time.
            Exec("INSERT INTO tbl_Stock (RecNo, InvoiceNo, CreditNotes, CurDated, BillNo, PayMode, Total, Status) " +
                 "VALUES (@p0, @p0, @p1, @p3, 'BILL-1', 'Cash', 206, @p2)", recNo, creditNotes, status, when.Date);
            // Amt is 10 × 20 = 200; less the 2 discount that leaves 198, and 4 + 4 tax brings it
            // to the header's 206.
            Exec("INSERT INTO tbl_StockItem (RecNo, ProductID, PurchaseQty, UnitPrice, Amt, Discount, CGST, SGST) " +
                 "VALUES (@p0, 'RT000001', 10, 20, 200, 2, 4, 4)", recNo);
        }

        // Clicks Main's entry and returns the screen it opened.
        static T Open<T>(string button) where T : Form
        {
            ((SimpleButton)Ui.Get<Control>(main, "panelMenu").Controls[button]).PerformClick();
            // DoEvents lets the click's window appear before the lookup, and Last picks the newest
            // open form of that type.
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// filter picks the report kind (0 sale lines, 1 full sales, 2 credit notes, 6 reserved
        /// items in these tests); search index 1 keeps the sale of three days ago out, while the
        /// month test uses 0.
        /// </summary>
        static frmSalesSummary OpenSummary(int filter)
        {
            var f = Open<frmSalesSummary>("btnSalesSummary");
            Ui.Get<ComboBoxEdit>(f, "cmbFilter").SelectedIndex = filter;
            Ui.Get<ComboBoxEdit>(f, "cmbSearch").SelectedIndex = 1;
            Ui.Raise(f, "btnReport_Click");
            return f;
        }

        static DataTable Grid(frmSalesSummary f)
        {
            var view = Ui.Get<GridControl>(f, "gridControl1").DataSource as DataView;
            // Without a DataView bound, an empty table is returned so Select finds nothing rather
            // than throwing.
            return view != null ? view.Table : new DataTable();
        }

        // F3 on the row of the document: frmTaxInvoice opens on it; its Print [F2] is pressed and
        // it is closed from a timer, since it is modal.
        static void PrintInvoiceOfRow(frmSalesSummary f, string column, string number)
        {
            var view = Ui.Get<GridView>(f, "gvSalesSummary");
            DataTable t = Grid(f);
            // Select throws through [0] when no row matches; the number is quoted straight into
            // the filter, so it must not contain a quote.
            view.FocusedRowHandle = t.Rows.IndexOf(t.Select("[" + column + "] = '" + number + "'")[0]);
            string shown = null;
            // A Forms timer ticks on the UI thread, which keeps pumping messages inside the modal
            // loop that btnInvoice_Click enters.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var inv = Application.OpenForms.OfType<frmTaxInvoice>().FirstOrDefault();
                // A tick that fires before the window opens does nothing, and the next tick tries
                // again.
                if (inv == null) return;
                // Stopped first so no later tick acts again while the print and close run.
                timer.Stop();
                shown = Ui.Get<TextEdit>(inv, "txtInvoice").Text;
                Ui.Raise(inv, "btnPrint_Click");
                inv.Close();
            };
            timer.Start();
            // Returns only after inv.Close has ended the modal window.
            Ui.Raise(f, "btnInvoice_Click");
            timer.Dispose();
            // shown stays null if the invoice window never opened, which fails this check.
            Assert.Equal(number, shown);
        }

        static void Dates(frmReportFilter f, DateTime from, DateTime to)
        {
            Ui.Get<DateEdit>(f, "dtFrom").DateTime = from;
            Ui.Get<DateEdit>(f, "dtTo").DateTime = to;
        }

        static string Document(XtraReport report)
        {
            report.CreateDocument();
            // Lines are joined with \n, so assertions that span two report rows use \n between
            // them.
            return string.Join("\n", report.DocumentLines);
        }

        [Fact]
        public void SalesSummaryListsTheLinesOfTheDayAndPrintsTheInvoiceOfTheFocusedRow()
        {
            Sale("RT00001", "Cash", 2, DateTime.Now);
            // Three days old, so the day's summary must leave it out.
            Sale("RT00002", "Cash", 1, DateTime.Now.AddDays(-3));
            using (var f = OpenSummary(0))
            {
                DataRow row = Grid(f).Select("Invoice = 'RT00001'").Single();
                Assert.Empty(Grid(f).Select("Invoice = 'RT00002'"));
                // 2 × 50 = 100 before tax, plus 12 tax is 112, cost 2 × 30 = 60, profit 100 − 60 =
                // 40.
                Assert.Equal(100m, Convert.ToDecimal(row["Amt"]));
                Assert.Equal(112m, Convert.ToDecimal(row["Total"]));
                Assert.Equal(60m, Convert.ToDecimal(row["Cost Total"]));
                Assert.Equal(40m, Convert.ToDecimal(row["Profit"]));
                Assert.True(Ui.Get<SimpleButton>(f, "btnExport").Enabled);

                PrintInvoiceOfRow(f, "Invoice", "RT00001");
                string printed = XtraReport.Printed.Last();
                Assert.Contains(Item, printed);
                Assert.Contains("2 PCS", printed);
                Assert.Contains("112.00", printed);
                // Sale writes no customer name, and the invoice prints WALK-IN for it.
                Assert.Contains("WALK-IN", printed);
            }
        }

        [Fact]
        public void ByMonthTheSummaryTakesTheWholeMonthWithDiscountsAndTheExportPrintsTheGrid()
        {
            // The first of the month at 9:00 always falls inside the current month, whatever today
            // is.
            Sale("RT00001", "Cash", 1, new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 9, 0, 0));
            Exec("UPDATE tbl_SalesItem SET Discount = 10 WHERE RecNo = 'RT00001'");
            using (var f = Open<frmSalesSummary>("btnSalesSummary"))
            {
                Ui.Get<ComboBoxEdit>(f, "cmbFilter").SelectedIndex = 0;
                Ui.Get<ComboBoxEdit>(f, "cmbSearch").SelectedIndex = 0;
                Ui.Raise(f, "btnReport_Click");
                DataRow row = Grid(f).Select("Invoice = 'RT00001'").Single();
                // With a 10 discount on the line, the grid is expected to show 50 amount, 5
                // discount, 51 total and 15 profit.
                Assert.Equal(new[] { 50m, 5m, 51m, 15m }, new[] { "Amt", "Discount", "Total", "Profit" }.Select(c => Convert.ToDecimal(row[c])));
                PrintableComponentLink.Previewed.Clear();
                Ui.Raise(f, "btnExport_Click");
                string page = PrintableComponentLink.Previewed.Single();
                // The export page heads with the upper-case month name and year on the line after
                // SALES REPORT, separated by \r\n.
                Assert.Contains("SALES REPORT\r\n" + DateTime.Now.ToString("MMMM").ToUpper() + " " + DateTime.Now.Year, page);
                Assert.Contains("RT000001 | 51.00 | 5.00 | 50.00", page);
            }
        }

        [Fact]
        public void CreditNotesAreListedAndTheirNotePrinted()
        {
            Sale("RT00001", "Cash", 2, DateTime.Now);
            CreditNote("RTCN0001", "RT00001", DateTime.Now);
            using (var f = OpenSummary(2))
            {
                DataRow row = Grid(f).Select("[CN No] = 'RTCN0001'").Single();
                // The credit note row carries the memo header's total of 56.
                Assert.Equal(56m, Convert.ToDecimal(row["Total"]));
                PrintInvoiceOfRow(f, "CN No", "RTCN0001");
                string printed = XtraReport.Printed.Last();
                Assert.Contains("RTCN0001", printed);
                Assert.Contains("RT00001", printed);
                Assert.Contains(Item, printed);
                Assert.Contains("56.00", printed);
            }
        }

        [Fact]
        public void ReservedItemsListTheLinesOnTheCounters()
        {
            // 3 × 12.5 gives the expected line total of 37.5.
            Exec("INSERT INTO tbl_SalesItemTemp (Counter, ProductID, Qty, UnitPrice) VALUES ('01', 'RT000001', 3, 12.5)");
            using (var f = OpenSummary(6))
            {
                DataRow row = Grid(f).Select("[PLU Code] = 'RT000001'").Single();
                Assert.Equal(37.5m, Convert.ToDecimal(row["Total"]));
                Assert.Equal("01", row["Counter"]);
            }
        }

        [Fact]
        public void OpeningTheSummaryTurnsAMultiPayPaidOneWayIntoThatPayMode()
        {
            Sale("RT00001", "Multi Pay", 1, DateTime.Now);
            // The two Card parts add up to 56, the sale's whole total, so the bill was in fact
            // paid one way.
            Exec("INSERT INTO tbl_Payment (RecNo, Payment, Amt, isMultiPay) VALUES ('RT00001', 'Card', 30, 1), ('RT00001', 'Card', 26, 1)");
            using (var f = Open<frmSalesSummary>("btnSalesSummary"))
            {
                // Single demands that opening the window raised exactly one message.
                Assert.StartsWith("Pay-Mode Changed Successfully!\r\nNo. of Records: ", XtraMessageBox.Shown.Single());
                Assert.Equal("Card", Ui.Scalar("POS", "SELECT Payment FROM tbl_Sales WHERE RecNo = 'RT00001'"));
            }
        }

        [Fact]
        public void TheFullSalesLayoutIsSavedUnderTheNamedReportAndReset()
        {
            Sale("RT00001", "Cash", 1, DateTime.Now);
            string file = "SalesSummaryFull.xml";
            // Deleted first so the file's content can only come from this test's save, and it is
            // deleted again at the end.
            if (System.IO.File.Exists(file)) System.IO.File.Delete(file);
            using (var f = OpenSummary(1))
            {
                // Filter 1 names the report Sales Full, whose layout goes to SalesSummaryFull.xml.
                Assert.Equal("Sales Full", Ui.Get<ComboBoxEdit>(f, "cmbReportName").Text);
                var invoice = Ui.Get<GridView>(f, "gvSalesSummary").Columns["Invoice"];
                invoice.Visible = false;
                Ui.Raise(f, "btnSave_Click");
                Assert.Contains("FieldName=\"Invoice\" Caption=\"Invoice\" Visible=\"false\"", System.IO.File.ReadAllText(file));
                Assert.Equal("Layout Saved Successfully!", XtraMessageBox.Shown.Last());

                // F8 applies the default layout that ships in the image folder, and keeps it as the named report's.
                Ui.Raise(f, "frmSalesSummary_KeyDown", new KeyEventArgs(Keys.F8));
                // The column hidden before the save is visible again after F8, and the file now
                // stores it that way.
                Assert.True(invoice.Visible);
                Assert.Contains("FieldName=\"Invoice\" Caption=\"Invoice\" Visible=\"true\"", System.IO.File.ReadAllText(file));
            }
            System.IO.File.Delete(file);
        }

        [Theory]
        [InlineData("0", "0", "rptTaxInvoice")]
        [InlineData("1", "0", "rptTaxInvoice1")]
        [InlineData("2", "0", "rptTaxInvoice2")]
        [InlineData("0", "1", "rptDotMatrix1")]
        [InlineData("0", "2", "rptSalesDotMatrix1")]
        public void TheInvoiceTemplateSettingsChooseTheSalesReport(string invoiceTemplate, string dotMatrix, string report)
        {
            Sale("RT00001", "Cash", 2, DateTime.Now);
            using (var f = new frmTaxInvoice())
            {
                Drop dr = Ui.Get<Drop>(f, "dr");
                dr.TemplateInvoice = invoiceTemplate;
                dr.TemplateDotmatrix = dotMatrix;
                // Argument 0 asks for a sales invoice of RT00001; the type name of the report
                // returned shows which template the settings chose.
                XtraReport r = f.CreateReport(0, "RT00001");
                Assert.Equal(report, r.GetType().Name);
                string doc = Document(r);
                Assert.Contains(Item, doc);
                // the line: qty, unit price, price before tax, tax, total
                Assert.Contains("| 2 PCS | 50.00 | 100.00 | 12.00 | 112.00", doc);
            }
        }

        [Fact]
        public void TemplateTwoPrintsThePaidAmountAndTheBalance()
        {
            Sale("RT00001", "Cash", 2, DateTime.Now);
            // Paid 120 on a 112 bill leaves the 8.00 balance checked below.
            Exec("UPDATE tbl_Sales SET Paid = 120 WHERE RecNo = 'RT00001'");
            using (var f = new frmTaxInvoice())
            {
                Drop dr = Ui.Get<Drop>(f, "dr");
                dr.TemplateInvoice = "2";
                dr.TemplateDotmatrix = "0";
                XtraReport r = f.CreateReport(0, "RT00001");
                Assert.Equal("rptTaxInvoice2", r.GetType().Name);
                string doc = Document(r);
                // 120.00 paid on 112.00 due: the rows after TOTAL AMOUNT DUE
                Assert.Contains(" | Paid | 120.00\n | Balance | 8.00", doc);
            }
        }

        [Theory]
        [InlineData("0", "rptCreditNotes")]
        [InlineData("1", "rptCreditNotes1")]
        public void TheCreditNoteTemplateSettingChoosesTheCreditNoteReport(string template, string report)
        {
            Sale("RT00001", "Cash", 1, DateTime.Now);
            CreditNote("RTCN0001", "RT00001", DateTime.Now);
            using (var f = new frmTaxInvoice())
            {
                Ui.Get<Drop>(f, "dr").TemplateCN = template;
                // Argument 1 asks for a credit note.
                XtraReport r = f.CreateReport(1, "RTCN0001");
                Assert.Equal(report, r.GetType().Name);
                Assert.Contains(Item, Document(r));
            }
        }

        [Fact]
        public void WithoutADocumentTheInvoiceWindowOffersTheLatestOfEachKindAndPrintsASalesOrder()
        {
            Sale("RT00001", "Cash", 1, DateTime.Now);
            Exec("INSERT INTO tbl_SalesOrder (RecNo, OrderNo, CurDated, OrderType, Customer, Total, Counter, StatusLevel, EditBy) " +
                 "VALUES ('RTSO0001', 'RTSO0001', NOW(), '0', 'ORDER CUSTOMER', 112, '01', '0', 'ADMIN')");
            Exec("INSERT INTO tbl_SalesOrderItem (RecNo, ProductID, ItemQty, UnitPrice, CGST, SGST) VALUES ('RTSO0001', 'RT000001', 2, 50, 6, 6)");
            // Dispose does not touch the sales order tables, so the order rows are removed here
            // even when an assertion fails.
            try
            {
                using (var f = new frmTaxInvoice())
                {
                    Ui.Show(f);
                    // Opened without a number, the window offers RT00001, the sale just written.
                    Assert.Equal("RT00001", Ui.Get<TextEdit>(f, "txtInvoice").Text);
                    // Switching the document kind to index 2 replaces the number with the sales
                    // order's.
                    Ui.Get<ComboBoxEdit>(f, "cmbDocument").SelectedIndex = 2;
                    Assert.Equal("RTSO0001", Ui.Get<TextEdit>(f, "txtInvoice").Text);
                    Ui.Raise(f, "btnPrint_Click");
                    string printed = XtraReport.Printed.Single();
                    Assert.Contains("SALES ORDER", printed);
                    Assert.Contains(Item, printed);
                    // 112 is 2 × 50 plus 6 CGST plus 6 SGST from the order line.
                    Assert.Contains("112.00", printed);
                }
            }
            finally
            {
                Exec("DELETE FROM tbl_SalesOrderItem WHERE RecNo = 'RTSO0001'");
                Exec("DELETE FROM tbl_SalesOrder WHERE RecNo = 'RTSO0001'");
            }
        }

        [Fact]
        public void TheInvoiceWindowRefusesAnEmptyOrUnknownNumber()
        {
            using (var f = new frmTaxInvoice { passSource = "Sales Summary", passInvoice = "" })
            {
                Ui.Show(f);
                Ui.Raise(f, "btnPreview_Click");
                Assert.Equal("Please Enter The Document No", XtraMessageBox.Shown.Last());
                // No helper writes this number, so the lookup has to fail and nothing may be
                // printed.
                Ui.Get<TextEdit>(f, "txtInvoice").Text = "RT99999";
                Ui.Raise(f, "btnPrint_Click");
                Assert.StartsWith("Error On Loading...", XtraMessageBox.Shown.Last());
                Assert.Empty(XtraReport.Printed);
            }
        }

        [Fact]
        public void TheDashboardShowsTodaysSalesPurchasesAndBalanceAndDrillsIntoGst()
        {
            Sale("RT00001", "Cash", 2, DateTime.Now);
            Purchase("RTPI0001", "0", "1", DateTime.Now);
            // Expected totals are read with the same filters as the tiles, so other rows already
            // in the database do not break the comparison.
            decimal sales = Convert.ToDecimal(Ui.Scalar("POS", "SELECT SUM(Total) FROM tbl_Sales WHERE Life = '1' AND DATE(CurDated) = CURDATE()"));
            decimal purchases = Convert.ToDecimal(Ui.Scalar("POS", "SELECT SUM(Total) FROM tbl_Stock WHERE CreditNotes = '0' AND Status = '1' AND CurDated = CURDATE()"));
            using (var f = Open<frmDashBoard>("btnDashboard"))
            {
                Assert.Equal("RM " + sales.ToString("#,##0.00"), Ui.Get<TileItem>(f, "tItemSales").Elements[2].Text);
                Assert.Equal("RM " + purchases.ToString("#,##0.00"), Ui.Get<TileItem>(f, "tItemPurchase").Elements[2].Text);
                Assert.Equal("RM " + (sales - purchases).ToString("#,##0.00"), Ui.Get<TileItem>(f, "tItemProfit").Elements[2].Text);
                Assert.Equal(6, Ui.Get<TileItem>(f, "tItemSales").Frames.Count);

                Ui.Raise(f, "tItemGSTVendor_ItemClick", new TileItemEventArgs(Ui.Get<TileItem>(f, "tItemGSTVendor")));
                TileGroup vendor = Ui.Get<TileGroup>(f, "tileGSTVendor");
                Assert.True(vendor.Visible);
                Assert.Equal(4, vendor.Items.Count);
                // The back tile hides the vendor drill-down and returns to the GST group, ready
                // for the next drill in the loop.
                Ui.Raise(f, "GSTBack_ItemClick", new TileItemEventArgs(vendor.Items[0]));
                Assert.False(vendor.Visible);
                Assert.True(Ui.Get<TileGroup>(f, "tileGST").Visible);
                foreach (var drill in new[] { new[] { "tItemGSTConsumer_ItemClick", "tItemGSTConsumer", "tileGSTConsumer" },
                                              new[] { "tItemGSTPayable_ItemClick", "tItemGST", "tileGSTPayable" } })
                {
                    Ui.Raise(f, drill[0], new TileItemEventArgs(Ui.Get<TileItem>(f, drill[1])));
                    Assert.True(Ui.Get<TileGroup>(f, drill[2]).Visible);
                    Assert.Equal(4, Ui.Get<TileGroup>(f, drill[2]).Items.Count);
                }
            }
        }

        [Fact]
        public void TheDashboardFiguresCountTheDayMonthAndYearAndLeaveOutDeletedBills()
        {
            Sale("RT00001", "Cash", 1, DateTime.Now);
            Sale("RT00002", "Cash", 1, DateTime.Now.AddYears(-1));
            Exec("UPDATE tbl_Sales SET Life = '2' WHERE RecNo = 'RT00002'");
            Purchase("RTPI0001", "0", "2", DateTime.Now);
            Purchase("RTPR0001", "1", "1", DateTime.Now);
            using (var f = new frmDashBoard())
            {
                Drop dr = Ui.Get<Drop>(f, "dr");
                dr.Open();
                // Comparing snapshots taken before and after the updates isolates the test rows
                // from everything else in the database.
                double[] before = f.SalesValue(), purchaseBefore = f.PurchaseValue();
                Exec("UPDATE tbl_Sales SET Life = '1' WHERE RecNo = 'RT00002'");
                Exec("UPDATE tbl_Stock SET Status = '1' WHERE RecNo = 'RTPI0001'");
                double[] after = f.SalesValue(), purchaseAfter = f.PurchaseValue(), gst = f.GSTVendorValue();
                dr.connection.Close();
                // Only element 5 moves, by 56: that is the year-old sale being restored, while
                // today's RT00001 sits in both snapshots.
                Assert.Equal(new double[] { 0, 0, 0, 0, 0, 56 }, after.Zip(before, (a, b) => a - b).ToArray());
                // Making RTPI0001 active adds its 206 at elements 0, 2 and 4; the return RTPR0001
                // was active both times and changes nothing.
                Assert.Equal(new double[] { 206, 0, 206, 0, 206, 0 }, purchaseAfter.Zip(purchaseBefore, (a, b) => a - b).ToArray());
                // At least the purchase's 4 + 4 tax; other rows in the database may add more.
                Assert.True(gst[3] >= 8);
            }
        }

        [Fact]
        public void TheClosingReportTotalsCashInSalesAndCashOutOfTheCounter()
        {
            Sale("RT00001", "Cash", 2, Day.AddHours(9));
            Sale("RT00002", "Cheque", 1, Day.AddHours(10));
            Sale("RT00003", "Multi Pay", 1, Day.AddHours(11));
            Exec("INSERT INTO tbl_Payment (RecNo, Payment, Amt, isMultiPay) VALUES ('RT00003', 'Cash', 6, 1), ('RT00003', 'Card', 50, 1)");
            Exec("INSERT INTO tbl_CashInHand (HandNo, Dated, CashIn, CashOut, Counter, EditBy) VALUES " +
                 "('RT01', @p0, 100, 0, '01', 'ADMIN'), ('RT02', @p1, 20, 0, '01', 'ADMIN'), ('RT03', @p1, 0, 15, '01', 'ADMIN')", Day.AddHours(8), Day.AddHours(12));
            CreditNote("RTCN0001", "RT00001", Day.AddHours(13));
            using (var f = Open<frmReportFilter>("btnClosingReport"))
            {
                // From midnight to 23:59 covers every row written at the hours above.
                Dates(f, Day, Day.AddHours(23).AddMinutes(59));
                Ui.Get<ComboBoxEdit>(f, "cmbCounter").SelectedItem = "01";
                string doc = Document(f.CreateReport());
                Assert.Contains("Cashier : ADMIN      Counter : 01", doc);
                Assert.Contains("Cash In | 100.00", doc);
                Assert.Contains("Add Amt | 20.00", doc);
                // Sales 112 + 56 + 56 = 224; with 100 cash in and 20 added, Total (+) is 344.
                Assert.Contains("Sales (RT00001-RT00003) | 224.00", doc);
                Assert.Contains("Total (+) | 344.00", doc);
                Assert.Contains("Sales Return (RTCN0001-RTCN0001) | 56.00", doc);
                Assert.Contains("Drop Cash | 15.00", doc);
                // Return 56 plus 15 drop is 71, and 344 − 71 gives the grand total of 273.
                Assert.Contains("Total (-) | 71.00", doc);
                Assert.Contains("Grand Total (Cash In - Cash Out) | 273.00", doc);
                Assert.Contains("Cheque | 56.00", doc);
                Assert.Contains("Cashless Payment | 50.00", doc);
                // The cheque sale's 56 and the multi-pay card part of 50 are taken off 273,
                // leaving 167 cash.
                Assert.Contains("Balance Cash | 167.00", doc);
                Ui.Raise(f, "btnPreview_Click");
                // A report over a valid range opens its preview without any message.
                Assert.Empty(XtraMessageBox.Shown);
            }
        }

        [Fact]
        public void TheDailySalesReportListsEachBillAndMarksDeletedOnes()
        {
            Sale("RT00001", "Cash", 2, Day.AddHours(9));
            Sale("RT00002", "Cash", 1, Day.AddHours(10));
            Exec("UPDATE tbl_Sales SET Life = '2' WHERE RecNo = 'RT00002'");
            using (var f = Open<frmReportFilter>("btnDailySalesReport"))
            {
                Dates(f, Day, Day);
                string doc = Document(f.CreateReport());
                // 2 × 50 = 100 before tax, 12 tax and 112 total for the live bill.
                Assert.Contains("RT00001 | " + Day.ToString("dd-MM-yyyy") + " | 100.00 | 12.00 | 0.00 | 112.00 | ", doc);
                // The deleted bill is still listed with its 56 but marked, and the RM totals below
                // count only RT00001.
                Assert.Contains("| 56.00 | [Deleted]", doc);
                Assert.Contains("RM 100.00 | RM 12.00 | RM 0.00 | RM 112.00", doc);
            }
        }

        [Fact]
        public void TheDailyPurchaseReportListsPurchasesOrReturnsAndTotalsTheActiveOnes()
        {
            Purchase("RTPI0001", "0", "1", Day);
            Purchase("RTPI0002", "0", "2", Day);
            Purchase("RTPR0001", "1", "1", Day);
            using (var f = Open<frmReportFilter>("btnDailyPurchaseReport"))
            {
                Dates(f, Day, Day);
                string doc = Document(f.CreateReport());
                Assert.Contains("Purchase Report", doc);
                // 200 less 2 discount is 198 before tax, 8 tax, 206 total.
                Assert.Contains("RTPI0001 | " + Day.ToString("dd-MM-yyyy") + " | BILL-1 | - | 198.00 | 8.00 | 2.00 | 206.00", doc);
                // The deleted purchase stays in the list but its figures show 0.00.
                Assert.Contains("RTPI0002 | " + Day.ToString("dd-MM-yyyy") + " | BILL-1 | - [Deleted] | 0.00", doc);
                Assert.Contains("RM 198.00 | RM 8.00 | RM 2.00 | RM 206.00", doc);
                // Returns are left out while the type is purchases, until cmbType switches to
                // credit notes.
                Assert.DoesNotContain("RTPR0001", doc);
                Ui.Get<ComboBoxEdit>(f, "cmbType").SelectedIndex = 1;
                doc = Document(f.CreateReport());
                Assert.Contains("Credit Notes", doc);
                Assert.Contains("RTPR0001", doc);
            }
        }

        [Fact]
        public void AReportWithTheDatesTheWrongWayRoundIsRefused()
        {
            using (var f = Open<frmReportFilter>("btnDailySalesReport"))
            {
                // Only the start is moved, to tomorrow, so it falls after the end date left at its
                // default.
                Ui.Get<DateEdit>(f, "dtFrom").DateTime = DateTime.Today.AddDays(1);
                Ui.Raise(f, "btnPreview_Click");
                Assert.Equal("Please Check The Dates", XtraMessageBox.Shown.Single());
            }
        }
    }
}

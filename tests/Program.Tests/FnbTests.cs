using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Quatetro;
using Xunit;

namespace Program.Tests
{
    // The food and beverage screens: dining tables, kitchen order printing and its status, and the
    // F&B till. Each test enters its own rows (names starting "FT") and removes them afterwards.
    [Collection("ui")]
    public class FnbTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        readonly string printLog = Path.Combine(Path.GetTempPath(), "fnb-bxlpdc.log");

        public FnbTests()
        {
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            XtraMessageBox.Shown.Clear();
            new Drop().OpenCompany(ConfigurationManager.AppSettings["Company"]);
            Environment.SetEnvironmentVariable("BXLPDC_LOG", printLog);
            File.Delete(printLog);
            Clean();
        }

        public void Dispose()
        {
            Clean();
            XtraMessageBox.AutoAnswer = null;
        }

        static void Clean()
        {
            foreach (string sql in new[] {
                "DELETE FROM tbl_Dining WHERE Place LIKE 'FT%'", "DELETE FROM tbl_Place WHERE Place LIKE 'FT%'",
                "DELETE FROM tbl_SalesOrderItem WHERE RecNo LIKE 'FT%'", "DELETE FROM tbl_SalesOrder WHERE RecNo LIKE 'FT%'",
                "DELETE FROM tbl_Printer WHERE PrinterName LIKE 'FT%'", "DELETE FROM tbl_Product WHERE ProductID LIKE 'FT%'",
                "DELETE FROM tbl_Group WHERE GroupName LIKE 'FT%'" })
                Sql(sql);
        }

        static object Sql(string sql, params object[] values)
        {
            return Ui.Scalar("POS", sql, values);
        }

        static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        string Printed()
        {
            return File.Exists(printLog) ? File.ReadAllText(printLog) : "";
        }

        // What was printed on a printer: from its ConnectPrinter call to the next one.
        string Slip(string printer)
        {
            string log = Printed();
            int start = log.IndexOf("ConnectPrinter | " + printer + "\n");
            Assert.True(start >= 0, "nothing printed on " + printer);
            int end = log.IndexOf("ConnectPrinter | ", start + 1);
            return end < 0 ? log.Substring(start) : log.Substring(start, end - start);
        }

        // A kitchen printer for group FTFood, two products of it and an open table order for table 5
        // with a line of 2 x FT Noodles (comment "less salt") and 1 x FT Tea.
        static void EnterTableOrder()
        {
            Sql("INSERT INTO tbl_Printer (PrinterName, isActive) VALUES ('FT Kitchen', 1), ('FT Bar', 1)");
            Sql("INSERT INTO tbl_Group (GroupType, GroupName, PrinterName) VALUES ('Product', 'FTFood', 'FT Kitchen'), ('Product', 'FTDrink', 'FT Bar')");
            Sql("INSERT INTO tbl_Product (ProductID, SalesDescription, `Group`, Price) VALUES ('FT000001', 'FT Noodles', 'FTFood', 8.50), ('FT000002', 'FT Tea', 'FTDrink', 2.00)");
            Sql("INSERT INTO tbl_SalesOrder (RecNo, TableNo, Counter, SmartID, EditBy) VALUES ('FT0001', '5', '01', 'FTSLIP1', 'ADMIN')");
            Sql("INSERT INTO tbl_SalesOrderItem (RecNo, ProductID, ItemQty, UnitPrice, Comments) VALUES ('FT0001', 'FT000001', 2, 8.50, 'less salt'), ('FT0001', 'FT000002', 1, 2.00, '')");
        }

        // ----- frmTable -----------------------------------------------------------------------

        [Fact]
        public void TablesShowsThePlacesAndTheTablesOfTheChosenPlace()
        {
            Sql("INSERT INTO tbl_Place (Place, Description) VALUES ('FT Hall', 'Main hall'), ('FT Roof', 'Roof top')");
            Sql("INSERT INTO tbl_Dining (TableNo, TableName, Place, Life) VALUES ('FT1', 'Table 1', 'FT Hall', '1'), ('FT2', 'Table 2', 'FT Hall', '1'), ('FT3', 'Table 3', 'FT Hall', '0'), ('FT9', 'Table 9', 'FT Roof', '1')");
            using (var form = new frmTable { passUser = "ADMIN" })
            {
                Ui.Show(form);
                var places = Ui.Get<TileGroup>(form, "tileGroup2").Items.Where(i => i.Elements[0].Text.StartsWith("FT")).ToList();
                Assert.Equal(new[] { "FT Hall", "FT Roof" }, places.Select(i => i.Elements[0].Text));
                Assert.Equal("Main hall", places[0].Elements[1].Text);

                Call(places[0], "PerformItemClick");
                var tables = Ui.Get<TileGroup>(form, "tileGroup3").Items;
                Assert.Equal(new[] { "FT1:TABLE 1", "FT2:TABLE 2" }, tables.Select(i => i.Elements[0].Text + ":" + i.Elements[1].Text));
            }
        }

        // ----- frmOrderPrint --------------------------------------------------------------------

        static frmOrderPrint OpenOrderPrint()
        {
            var form = new frmOrderPrint { passUser = "ADMIN" };
            Ui.Show(form);
            Ui.Get<Timer>(form, "timer1").Stop();
            return form;
        }

        static void Tick(frmOrderPrint form)
        {
            Ui.Set(form, "tik", 1);
            Ui.Raise(form, "timer1_Tick");
        }

        [Fact]
        public void OrderPrintingPrintsEachNewLineOnItsGroupsPrinterAndMarksItPrinted()
        {
            EnterTableOrder();
            using (var form = OpenOrderPrint())
            {
                Tick(form);
                string kitchen = Slip("FT Kitchen"), bar = Slip("FT Bar");
                Assert.Contains("| T5-CFT0001", kitchen);
                Assert.Contains("| 2x FT Noodles", kitchen);
                Assert.Contains("| less salt", kitchen);
                Assert.Contains("| 1x FT Tea", bar);
                Assert.Equal(2L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_SalesOrderItem WHERE RecNo = 'FT0001' AND isPrint = 1 AND PrintStatus = '1'")));

                // Printed lines are not printed again on the next round.
                File.Delete(printLog);
                Tick(form);
                Assert.DoesNotContain("FT Noodles", Printed());
            }
        }

        [Fact]
        public void OrderPrintingPausedOrOnASwitchedOffPrinterLeavesTheLinesWaiting()
        {
            EnterTableOrder();
            Sql("UPDATE tbl_Printer SET isActive = 0 WHERE PrinterName = 'FT Bar'");
            using (var form = OpenOrderPrint())
            {
                Ui.Get<CheckEdit>(form, "chbActive").Checked = false;
                Tick(form);
                Assert.DoesNotContain("FT Noodles", Printed());
                Assert.Contains("FT Noodles-Qty:2", Ui.Get<MemoEdit>(form, "memoPrint").Text);
                Assert.DoesNotContain("FT Tea", Ui.Get<MemoEdit>(form, "memoPrint").Text);
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_SalesOrderItem WHERE RecNo = 'FT0001' AND isPrint = 1")));
            }
        }

        [Fact]
        public void OrderPrintingWithNothingToPrintKeepsConnectingTheActivePrinters()
        {
            Sql("INSERT INTO tbl_Printer (PrinterName, isActive) VALUES ('FT Kitchen', 1), ('FT Bar', 0)");
            using (var form = OpenOrderPrint())
            {
                Tick(form);
                string memo = Ui.Get<MemoEdit>(form, "memoPrint").Text;
                Assert.Contains("FT Kitchen- Success!", memo);
                Assert.DoesNotContain("FT Bar", memo);

                Ui.Get<CheckEdit>(form, "chbContinue").Checked = false;
                Tick(form);
                Assert.Contains("FT Kitchen- Failed or Not Activated", Ui.Get<MemoEdit>(form, "memoPrint").Text);
            }
        }

        // ----- frmPrintStatus -------------------------------------------------------------------

        [Fact]
        public void PrintStatusListsTheOrderLinesAndForcesOrCancelsTheirPrinting()
        {
            EnterTableOrder();
            Sql("UPDATE tbl_SalesOrderItem SET isPrint = 1, PrintStatus = '1' WHERE RecNo = 'FT0001' AND ProductID = 'FT000001'");
            using (var form = new frmPrintStatus())
            {
                Ui.Show(form);
                Assert.Empty(XtraMessageBox.Shown);
                var grid = Ui.Get<GridView>(form, "gvOrderPrint");
                int row = Enumerable.Range(0, grid.RowCount).First(r => (string)grid.GetRowCellValue(r, "ProductName") == "FT Noodles");
                Assert.Equal("Printed", grid.GetRowCellValue(row, "PrintStatus"));
                Assert.Contains("Table: 5", (string)grid.GetRowCellValue(row, "OrderInfo"));
                Assert.Contains("less salt", (string)grid.GetRowCellValue(row, "ProductInfo"));
                Assert.Contains("FT Kitchen", (string)grid.GetRowCellValue(row, "WaiterInfo"));

                var buttons = Ui.Get<GridControl>(form, "gridOrderPrint").RepositoryItems.OfType<RepositoryItemButtonEdit>().Last().Buttons;
                grid.FocusedRowHandle = row;
                Ui.Raise(form, "btnPrint_ButtonPressed", new ButtonPressedEventArgs(buttons[0]));
                Assert.Equal("00", Sql("SELECT CONCAT(isPrint, PrintStatus) FROM tbl_SalesOrderItem WHERE RecNo = 'FT0001' AND ProductID = 'FT000001'"));
                Assert.EndsWith("FT NOODLES UPDATED SUCCESSFULLY", Ui.Get<LabelControl>(form, "lblInfo").Text);

                Ui.Raise(form, "btnPrint_ButtonPressed", new ButtonPressedEventArgs(buttons[1]));
                Assert.Equal("12", Sql("SELECT CONCAT(isPrint, PrintStatus) FROM tbl_SalesOrderItem WHERE RecNo = 'FT0001' AND ProductID = 'FT000001'"));

                // Refresh [F5] lists the lines again with their new status.
                Ui.Raise(form, "groupOrderPrint_CustomButtonClick", new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(Ui.Get<GroupControl>(form, "groupOrderPrint").CustomHeaderButtons[0]));
                grid = Ui.Get<GridView>(form, "gvOrderPrint");
                row = Enumerable.Range(0, grid.RowCount).First(r => (string)grid.GetRowCellValue(r, "ProductName") == "FT Noodles");
                Assert.Equal("Cancelled", grid.GetRowCellValue(row, "PrintStatus"));
            }
        }

        [Fact]
        public void PrintStatusSwitchesAPrinterOffAndOn()
        {
            Sql("INSERT INTO tbl_Printer (PrinterName, isActive) VALUES ('FT Kitchen', 1)");
            using (var form = new frmPrintStatus())
            {
                Ui.Show(form);
                var printer = Ui.Get<ComboBoxEdit>(form, "cmbPrinter");
                var status = Ui.Get<ComboBoxEdit>(form, "cmbStatus");
                printer.SelectedItem = "FT Kitchen";
                status.SelectedIndex = 0;
                Ui.Raise(form, "btnUpdate_Click");
                Assert.Equal("Info Saved Successfully!", Ui.Get<LabelControl>(form, "lblMessage").Text);
                Assert.Equal(0, Convert.ToInt32(Sql("SELECT isActive FROM tbl_Printer WHERE PrinterName = 'FT Kitchen'")));
                status.SelectedIndex = 1;
                Ui.Raise(form, "btnUpdate_Click");
                Assert.Equal(1, Convert.ToInt32(Sql("SELECT isActive FROM tbl_Printer WHERE PrinterName = 'FT Kitchen'")));

                printer.SelectedIndex = -1;
                Ui.Raise(form, "btnUpdate_Click");
                Assert.Equal("Please Select Printer", Ui.Get<LabelControl>(form, "lblMessage").Text);
            }
        }
    }
}

/*
 * Builds a printable A4 tax invoice for one invoice number. It fills labels laid out by the
 * designer and adds tables built in code when the report demands its data. Callers set the
 * p-prefixed properties first; the DataSourceDemanded handler then reads them, runs spCompany,
 * spSales and up to two spSelectAllMember calls on dr.connection, and closes that connection in a
 * finally block. Totals from spSales feed both the totals row and the amount in words. Column
 * headings go into PageHeader, item rows into Detail, and the totals and footer text into
 * GroupFooter1, whose two PrintOnPage handlers blank the total and the words on every page but the
 * last.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;

namespace Quatetro
{
    /// <summary>
    /// The layout comes from InitializeComponent and the content from
    /// rptTaxInvoice_DataSourceDemanded. The private s-fields back the public p-properties and are
    /// read only when that handler runs.
    /// </summary>
    public class rptTaxInvoice1 : DevExpress.XtraReports.UI.XtraReport
    {
        private string sInvoice;
        /// <summary>
        /// When true, GroupFooter1 starts on a new page instead of following the last item row.
        /// </summary>
        private bool sIsBeforeBand;
        /// <summary>
        /// Currency text put before the Paid and Balance strings and in brackets in the U.Price,
        /// Price, SST and Total column headings.
        /// </summary>
        private string sCurrency; 
        /// <summary>
        /// Text appended after the words for the whole-unit part of the amount, followed by " Only"
        /// when the fractional part is zero.
        /// </summary>
        private string sDollar;
        /// <summary>
        /// Text appended after the words for the fractional part of the amount, always followed by
        /// " Only".
        /// </summary>
        private string sSen;
        /// <summary>
        /// Passed unchanged as the second argument of every dr.NumberToWord call.
        /// </summary>
        private string sCountry;
        private bool sIsGSTRegd;
        private bool sIsIncGST;
        private string sBusinessType;
        /// <summary>
        /// sFooter1 to sFooter4 are printed, in that order, as the last four rows of the
        /// GroupFooter1 table.
        /// </summary>
        private string sFooter1;
        private string sFooter2;
        private string sFooter3;
        private string sFooter4;
        /// <summary>
        /// Prefix for the signature image path. It is joined to the file name with plain
        /// concatenation, so it must end with a path separator for the file to be found.
        /// </summary>
        private string sLogoDir;
        private string sLogoPath;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrCompany;
        private DevExpress.XtraReports.UI.XRLabel xrAddress2;
        private DevExpress.XtraReports.UI.XRLabel xrTel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrAddress1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrGSTNo;
        private DevExpress.XtraReports.UI.XRLabel xrDotSSTCompany;
        private DevExpress.XtraReports.UI.XRLabel xrLblSSTCompany;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrTaxInvoice;
        private DevExpress.XtraReports.UI.XRLabel xrCusAdd1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrDotTel;
        private DevExpress.XtraReports.UI.XRLabel xrCompany1;
        private DevExpress.XtraReports.UI.XRLabel xrLblSST;
        private DevExpress.XtraReports.UI.XRLabel xrLblTel;
        private DevExpress.XtraReports.UI.XRLabel xrCusPH;
        private DevExpress.XtraReports.UI.XRLabel xrCusAdd2;
        private DevExpress.XtraReports.UI.XRLabel xrDotSST;
        private DevExpress.XtraReports.UI.XRLabel xrCusGST;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrInvNo;
        private DevExpress.XtraReports.UI.XRLabel xrDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrSign;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrDotAttn;
        private DevExpress.XtraReports.UI.XRLabel xrAttn;
        private DevExpress.XtraReports.UI.XRLabel xrLblAttn;
        private DevExpress.XtraReports.UI.XRLabel xrDotTerm;
        private DevExpress.XtraReports.UI.XRLabel xrTerm;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrSalesperson;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerID;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrSalesOrder;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        /// <summary>
        /// Holds the signature area. RepeatEveryPage and PrintAtBottom make it print at the foot of
        /// every page, which is why the total and words cells need last-page checks.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        /// <summary>
        /// Created with the report. Open is called at the start of each data handler run, and the
        /// handler's finally block closes dr.connection.
        /// </summary>
        private Drop dr = new Drop();

        /// <summary>
        /// Read only while building the signature image path in the data handler.
        /// </summary>
        public string pLogoDir
        {
            get
            {
                return sLogoDir;
            }
            set
            {
                sLogoDir = value;
            }
        }

        public string pLogoPath
        {
            get
            {
                return sLogoPath;
            }
            set
            {
                sLogoPath = value;
            }
        }

        /// <summary>
        /// Must be set before the report is previewed or exported, because the data handler reads
        /// it then and not in the constructor.
        /// </summary>
        public string pInvoice
        {
            get
            {
                return sInvoice;
            }
            set
            {
                sInvoice = value;
            }
        }

        public bool pIsBeforeBand
        {
            get
            {
                return sIsBeforeBand;
            }
            set
            {
                sIsBeforeBand = value;
            }
        }

        public string pFooter1
        {
            get
            {
                return sFooter1;
            }
            set
            {
                sFooter1 = value;
            }
        }

        public string pFooter2
        {
            get
            {
                return sFooter2;
            }
            set
            {
                sFooter2 = value;
            }
        }

        public string pFooter3
        {
            get
            {
                return sFooter3;
            }
            set
            {
                sFooter3 = value;
            }
        }

        public string pFooter4
        {
            get
            {
                return sFooter4;
            }
            set
            {
                sFooter4 = value;
            }
        }

        public string pCurrency
        {
            get
            {
                return sCurrency;
            }
            set
            {
                sCurrency = value;
            }
        }

        public string pDollar
        {
            get
            {
                return sDollar;
            }
            set
            {
                sDollar = value;
            }
        }

        public string pSen
        {
            get
            {
                return sSen;
            }
            set
            {
                sSen = value;
            }
        }

        public string pCountry
        {
            get
            {
                return sCountry;
            }
            set
            {
                sCountry = value;
            }
        }

        public string pBusinessType
        {
            get
            {
                return sBusinessType;
            }
            set
            {
                sBusinessType = value;
            }
        }

        public bool pIsGSTRegd
        {
            get
            {
                return sIsGSTRegd;
            }
            set
            {
                sIsGSTRegd = value;
            }
        }

        public bool pIsIncGST
        {
            get
            {
                return sIsIncGST;
            }
            set
            {
                sIsIncGST = value;
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Picture box in GroupFooter1 that gets the user's signature image when the matching file
        /// exists.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrESign;

        /// <summary>
        /// Only lays out the bands; no database work happens here. InitializeComponent also
        /// subscribes the data handler to DataSourceDemanded, so every p-property must be assigned
        /// before the report is shown.
        /// </summary>
        public rptTaxInvoice1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every dynamic part of the invoice in a fixed order: company header, sales query,
        /// totals and words, header labels, customer block, then three tables. All queries share
        /// dr.connection, which stays open across the adapters and is closed in finally even when a
        /// lookup or an index throws.
        /// </summary>
        private void rptTaxInvoice_DataSourceDemanded(object sender, System.EventArgs e)
        {
            try
            {
                dr.Open();

                // Applied before any table is built. When false, GroupFooter1 keeps the page-break
                // setting from InitializeComponent, which sets none.
                if (sIsBeforeBand)
                    GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;

                //company
                SqlDataAdapter adapter = new SqlDataAdapter("spCompany", dr.connection);
                adapter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                DataSet ds = new DataSet();
                adapter.Fill(ds, "spCompany");

                // Only the first company row is read. With no rows, the company labels keep their
                // empty designer text.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Column 1 is printed with column 3 in brackets after it. Columns 5 and 6, and
                    // 7 and 8, are joined in pairs with no separator.
                    xrCompany.Text = ds.Tables[0].Rows[0][1].ToString() + " (" + ds.Tables[0].Rows[0][3].ToString() + ")";
                    xrAddress1.Text = ds.Tables[0].Rows[0][5].ToString() + ds.Tables[0].Rows[0][6].ToString();
                    xrAddress2.Text = ds.Tables[0].Rows[0][7].ToString() + ds.Tables[0].Rows[0][8].ToString();
                    xrGSTNo.Text = ds.Tables[0].Rows[0][4].ToString();

                    // Column 14 is an optional second number: with values A and B the label reads
                    // "A, B", and with column 14 empty it reads just "A".
                    if (ds.Tables[0].Rows[0][14].ToString() != "")
                        xrTel.Text = ds.Tables[0].Rows[0][13].ToString() + ", " + ds.Tables[0].Rows[0][14].ToString();
                    else
                        xrTel.Text = ds.Tables[0].Rows[0][13].ToString();

                    // The signature caption reuses column 1, giving "FOR " followed by that name.
                    xrSign.Text = "FOR " + ds.Tables[0].Rows[0][1].ToString();
                }

                //sales trans H/F
                SqlDataAdapter adapterSales = new SqlDataAdapter("spSales", dr.connection);
                adapterSales.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                // The invoice number is the only parameter. The results are read by table
                // position: 0 is the header row, 1 the item lines, 2 the totals, and 4 the sales
                // order reference.
                adapterSales.SelectCommand.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = sInvoice;
                DataSet dsSales = new DataSet();
                adapterSales.Fill(dsSales, "spSales");

                decimal nRound = 0.00M;
                decimal nGST = 0.00M;
                decimal nPaid = 0.00M;
                decimal nTotal = 0.00M;
                decimal nBalance = 0.00M;
                decimal nTotalBefGST = 0.00M;
                decimal nTotalTopay = 0.00M;
                string sTopayword = "";
                string sSupplierName = "";
                string sSST = "";
                string sBalance = "";
                string sBaseRounding = "";
                string sTotalTopay = "";
                string sPaid = "";
                string sGST = "";
                string sCus = "";
                string sMemID = "";
                string sCustomerID = "";
                string sUserName = "";

                // Tables[0] and Tables[2] must each hold at least one row. On an empty result the
                // indexer throws, and finally still closes the connection.
                sCustomerID = dsSales.Tables[0].Rows[0][7].ToString().Trim();
                sMemID = dsSales.Tables[0].Rows[0][2].ToString().Trim();
                sCus = dsSales.Tables[0].Rows[0][3].ToString().Trim();
                sSupplierName = dsSales.Tables[0].Rows[0][4].ToString().Trim();
                sUserName = dsSales.Tables[0].Rows[0][17].ToString().Trim();

                //topay footer
                nTotalTopay = System.Math.Round(System.Convert.ToDecimal(dsSales.Tables[2].Rows[0][3]), 2);
                // The invariant culture guarantees a "." separator and exactly two decimals for
                // the split. For example, 1234.5 becomes "1234.50", giving numval1 1234 and
                // numval2 50.
                string Number = nTotalTopay.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                string[] values = Number.Split('.');
                int numval1 = System.Convert.ToInt32(values[0]);
                int numval2 = System.Convert.ToInt32(values[1]);

                // A zero or negative total produces no words, although the two integer parts are
                // still parsed above.
                if (nTotalTopay > 0)
                {
                    // Two "0" decimal digits mean numval2 is 0, so 1234.00 gives the words for
                    // 1234 plus sDollar and " Only". For 1234.50 two calls are joined: the words
                    // for 1234 with sDollar, then the words for 50 with sSen and " Only".
                    if (values[1].Substring(0, 1) == "0" && values[1].Substring(1, 1) == "0")
                        sTopayword = dr.NumberToWord(numval1, sCountry, sDollar + " Only");
                    else
                        sTopayword = dr.NumberToWord(numval1, sCountry, sDollar + " ") + dr.NumberToWord(numval2, sCountry, sSen + " Only");
                }
                else
                {
                    // An empty string leaves the words row blank but still present in the footer
                    // table.
                    sTopayword = string.Empty;
                }

                // Formats with the current culture, so in a culture that groups with "," and
                // separates decimals with ".", 1234.5 prints as "1,234.50". This string fills the
                // TOTAL AMOUNT DUE cell.
                sTotalTopay = string.Format("{0:##,#0.00}", nTotalTopay); //Total to pay

                //GST
                nGST = System.Math.Round(System.Convert.ToDecimal(dsSales.Tables[2].Rows[0][1]), 2);
                // Each total is rounded to two places before formatting: column 1 here, column 0
                // below, and column 3 above.
                sGST = string.Format("{0:##,#0.00}", nGST);

                //SubTotal before discount
                nTotalBefGST = System.Math.Round(System.Convert.ToDecimal(dsSales.Tables[2].Rows[0][0]), 2);
                sSST = string.Format("{0:##,#0.00}", nTotalBefGST);

                //Total   
                nTotal = System.Math.Round(System.Convert.ToDecimal(dsSales.Tables[0].Rows[0][8]), 2);
                sBalance = string.Format("{0:##,#0.00}", nTotal);

                //Rounding
                nRound = System.Math.Round(System.Convert.ToDecimal(dsSales.Tables[0].Rows[0][9]), 2);
                // Uses three format sections: 0.05 prints "0.05", -0.03 prints "- 0.03" with a
                // space after the sign, and exactly zero prints "0.00".
                sBaseRounding = string.Format("{0:#,##0.00;- #,##0.00;0.00}", nRound);

                //Paid
                nPaid = nTotalTopay + nRound;
                // Paid is total-to-pay plus rounding: 99.98 + 0.02 gives sCurrency followed by
                // "100.00".
                sPaid = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", nPaid); //Paid  

                //Balance
                nBalance = System.Math.Round(System.Convert.ToDecimal(nTotal - nTotalTopay - nRound), 2);
                // Balance is header total minus total-to-pay minus rounding. With a total of
                // 100.00, to-pay of 99.98 and rounding of 0.02, it is 0.00 and prints "0.00"
                // through the zero section.
                sBalance = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", nBalance);

                //head Left
                //Invoice
                xrInvNo.Text = sInvoice;
                // Header column 1 prints as day-month-year, then the hour on a 12-hour clock with
                // the current culture's AM/PM designator.
                xrDate.Text = string.Format("{0:dd-MM-yyyy hh:mm tt}", dsSales.Tables[0].Rows[0][1]);

                //customer
                if (sSupplierName != "-")
                {
                    // Runs only when header column 4 is not "-". That value is sent as @MemberID,
                    // and column 4 of the first returned row goes to xrSalesperson; with no rows,
                    // the label stays blank.
                    SqlDataAdapter adapterCus = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    adapterCus.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    adapterCus.SelectCommand.Parameters.Add("@MemberID", System.Data.SqlDbType.VarChar).Value = sSupplierName;
                    DataSet dsCus = new DataSet();

                    adapterCus.Fill(dsCus, "spSelectAllMember");
                    if (dsCus.Tables[0].Rows.Count > 0)
                        xrSalesperson.Text = dsCus.Tables[0].Rows[0][4].ToString();
                }

                // spSales must return at least five result sets for this index. When the fifth is
                // empty, the S/O Ref value stays blank.
                if (dsSales.Tables[4].Rows.Count > 0)
                    xrSalesOrder.Text = dsSales.Tables[4].Rows[0][0].ToString();

                xrUser.Text = sUserName;

                // The file name is "eSign", then the trimmed user name, then ".png", appended
                // directly to pLogoDir. For example, user "ABC" gives pLogoDir followed by
                // "eSignABC.png".
                string path = pLogoDir + "eSign" + sUserName + ".png";
                // A missing file leaves xrESign empty and does not raise an error.
                if (System.IO.File.Exists(path))
                {
                    System.Drawing.Image i1 = System.Drawing.Image.FromFile(path);
                    this.xrESign.Image = i1;
                }

                // The customer ID is printed as returned, including the "-" placeholder.
                xrCustomerID.Text = sMemID;
                // One of three cases fills the bill-to block. A member ID other than "-" looks up
                // the member; otherwise a non-empty header column 3 is printed alone; otherwise
                // "WALK-IN" is printed. In both non-member cases the SST and Tel captions and
                // colons are blanked and the Attn row is hidden, since no values are filled for
                // them.
                if (sMemID != "-")
                {
                    //customer
                    SqlDataAdapter adapterMem = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    adapterMem.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    adapterMem.SelectCommand.Parameters.Add("@MemberID", System.Data.SqlDbType.VarChar).Value = sMemID;
                    DataSet dsMem = new DataSet();

                    adapterMem.Fill(dsMem, "spSelectAllMember");
                    // If the lookup returns no rows, every customer value label stays empty while
                    // the captions remain.
                    if (dsMem.Tables[0].Rows.Count > 0)
                    {
                        /*CompanyName*/
                        if (dsMem.Tables[0].Rows[0][3].ToString() != string.Empty)
                        {
                            xrCompany1.Text = dsMem.Tables[0].Rows[0][3].ToString(); //Company Name

                            if (dsMem.Tables[0].Rows[0][4].ToString() != string.Empty)
                                xrAttn.Text = dsMem.Tables[0].Rows[0][4].ToString(); //Attn Name
                            else
                                xrDotAttn.Visible = xrAttn.Visible = xrLblAttn.Visible = false;
                        }
                        else
                            xrCompany1.Text = dsMem.Tables[0].Rows[0][4].ToString(); //Member Name

                        xrCusGST.Text = dsMem.Tables[0].Rows[0][8].ToString(); //SST ID
                        // Each address line joins two columns with one space: 11 and 12, then 13
                        // and 14.
                        xrCusAdd1.Text = dsMem.Tables[0].Rows[0][11].ToString() + " " + dsMem.Tables[0].Rows[0][12].ToString(); //Address 1                     
                        xrCusAdd2.Text = dsMem.Tables[0].Rows[0][13].ToString() + " " + dsMem.Tables[0].Rows[0][14].ToString(); //Address 2                     
                        xrCusPH.Text = dsMem.Tables[0].Rows[0][9].ToString(); //Phone
                    }
                }
                else if (sCus != string.Empty)
                {
                    xrCompany1.Text = sCus;
                    xrLblSST.Text = xrLblTel.Text = xrDotSST.Text = xrDotTel.Text = string.Empty;
                    xrDotAttn.Visible = xrAttn.Visible = xrLblAttn.Visible = false;
                }
                else //WALK-IN
                {
                    xrCompany1.Text = "WALK-IN";
                    xrLblSST.Text = xrLblTel.Text = xrDotSST.Text = xrDotTel.Text = string.Empty;
                    xrDotAttn.Visible = xrAttn.Visible = xrLblAttn.Visible = false; ;
                }

                //detail
                XRTable table = new XRTable();
                // The heading table has one bold row of seven column titles and is added to
                // PageHeader, so it prints on each page.
                table.HeightF = 150;
                table.WidthF = 780;
                table.BeginInit();
                table.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.50F);

                //header
                XRTableRow xrTableRow = new XRTableRow();
                xrTableRow.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                xrTableRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableRow.BorderColor = Color.Black;
                xrTableRow.BorderWidth = 2;
                xrTableRow.Borders = DevExpress.XtraPrinting.BorderSide.All;
                {
                    XRTableCell cellSno = new XRTableCell();
                    // Cell widths 40, 300, 90, 95, 85, 80 and 90 add up to 780, the table width.
                    // The item rows below reuse the same widths so the columns line up.
                    cellSno.WidthF = 040;
                    cellSno.HeightF = 80;
                    cellSno.Text = "S.No";
                    cellSno.CanShrink = true;
                    cellSno.CanGrow = true;
                    xrTableRow.Cells.Add(cellSno);

                    XRTableCell cellDesc = new XRTableCell();
                    cellDesc.WidthF = 300;
                    cellDesc.HeightF = 80;
                    cellDesc.Text = "Description";
                    cellDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                    cellDesc.CanShrink = true;
                    cellDesc.CanGrow = true;
                    xrTableRow.Cells.Add(cellDesc);

                    XRTableCell cellQty = new XRTableCell();
                    cellQty.WidthF = 090;
                    cellQty.HeightF = 80;
                    cellQty.Text = "Qty";
                    cellQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                    cellQty.CanShrink = true;
                    cellQty.CanGrow = true;
                    xrTableRow.Cells.Add(cellQty);

                    XRTableCell cellUPrice = new XRTableCell();
                    cellUPrice.WidthF = 95;
                    cellUPrice.HeightF = 80;
                    cellUPrice.Text = "U.Price(" + sCurrency + ")";
                    cellUPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                    cellUPrice.CanShrink = true;
                    cellUPrice.CanGrow = true;
                    xrTableRow.Cells.Add(cellUPrice);

                    XRTableCell cellPrice = new XRTableCell();
                    cellPrice.WidthF = 85;
                    cellPrice.HeightF = 80;
                    cellPrice.Text = "Price(" + sCurrency + ")";
                    cellPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                    cellPrice.CanShrink = true;
                    cellPrice.CanGrow = true;
                    xrTableRow.Cells.Add(cellPrice);

                    XRTableCell cellGST = new XRTableCell();
                    cellGST.WidthF = 80;
                    cellGST.HeightF = 80;
                    cellGST.Text = "SST(" + sCurrency + ")";
                    cellGST.CanShrink = true;
                    cellGST.CanGrow = true;
                    xrTableRow.Cells.Add(cellGST);

                    XRTableCell cellAmt = new XRTableCell();
                    cellAmt.WidthF = 90;
                    cellAmt.HeightF = 80;
                    cellAmt.Text = "Total(" + sCurrency + ")";
                    cellAmt.CanShrink = true;
                    cellAmt.CanGrow = true;
                    xrTableRow.Cells.Add(cellAmt);

                }
                table.Rows.Add(xrTableRow);
                // This location replaces the one set earlier. It places the row at y 283.42 inside
                // the 335.31-high PageHeader, below the Attn and SST rows at y 256.29.
                table.LocationFloat = new DevExpress.Utils.PointFloat((float)10.58, (float)283.42);
                table.EndInit();

                // Bands are looked up by name, and the names come from InitializeComponent.
                // Renaming a band there breaks this lookup and the two like it below.
                this.Bands["PageHeader"].Controls.Add(table);

                XRTable table1 = new XRTable();
                table1.BeginInit();
                table1.WidthF = 780;
                table1.Borders = DevExpress.XtraPrinting.BorderSide.All;
                table1.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.5F);
                XRTableRow xrTableRowH;
                {
                    // Adds one row per item in Tables[1]. An empty table gives no item rows, but
                    // the totals row below is still built.
                    for (int row = 0; row < dsSales.Tables[1].Rows.Count; row++)
                    {
                        XRTableRow xrTableRow1 = new XRTableRow();
                        xrTableRow1.HeightF = 80;
                        xrTableRow1.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        {
                            XRTableCell cellSno = new XRTableCell();
                            cellSno.WidthF = 40;
                            cellSno.HeightF = 80;
                            cellSno.ForeColor = System.Drawing.Color.Black;
                            cellSno.Font = new Font("Times New Roman", 11);
                            // S.No is the 1-based row position, so the first item prints "1".
                            cellSno.Text = Convert.ToString(row + 1);
                            cellSno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            cellSno.CanShrink = true;
                            cellSno.CanGrow = true;
                            xrTableRow1.Cells.Add(cellSno);

                            XRTableCell cellDesc = new XRTableCell();
                            cellDesc.WidthF = 300;
                            cellDesc.HeightF = 80;
                            cellDesc.ForeColor = System.Drawing.Color.Black;
                            cellDesc.Font = new Font("Times New Roman", 11);
                            cellDesc.Text = dsSales.Tables[1].Rows[row][2].ToString();
                            cellDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 5);
                            cellDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                            cellDesc.CanShrink = true;
                            cellDesc.CanGrow = true;
                            xrTableRow1.Cells.Add(cellDesc);

                            XRTableCell cellQty = new XRTableCell();
                            cellQty.WidthF = 90;
                            cellQty.HeightF = 80;
                            cellQty.ForeColor = System.Drawing.Color.Black;
                            cellQty.Font = new Font("Times New Roman", 11);
                            // Quantity from column 7 shows at most two decimals with no trailing
                            // zeros, followed by the upper-cased unit from column 5. For example,
                            // 2.5 and "pcs" give "2.5 PCS".
                            cellQty.Text = string.Format("{0:#,##0.##}", dsSales.Tables[1].Rows[row][7]) + " " + dsSales.Tables[1].Rows[row][5].ToString().ToUpper();
                            cellQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cellQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            cellQty.CanShrink = true;
                            cellQty.CanGrow = true;
                            xrTableRow1.Cells.Add(cellQty);

                            XRTableCell cellUPrice = new XRTableCell();
                            cellUPrice.WidthF = 95;
                            cellUPrice.HeightF = 80;
                            cellUPrice.ForeColor = System.Drawing.Color.Black;
                            cellUPrice.Font = new Font("Times New Roman", 11);
                            // Unit price (column 8), price (column 20), SST (column 10) and total
                            // (column 13) all use grouping and two fixed decimals.
                            cellUPrice.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[row][8]);
                            cellUPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cellUPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            cellUPrice.CanShrink = true;
                            cellUPrice.CanGrow = true;
                            xrTableRow1.Cells.Add(cellUPrice);

                            XRTableCell cellPrice = new XRTableCell();
                            cellPrice.WidthF = 85;
                            cellPrice.HeightF = 80;
                            cellPrice.ForeColor = System.Drawing.Color.Black;
                            cellPrice.Font = new Font("Times New Roman", 11);
                            cellPrice.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[row][20]);
                            cellPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cellPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            cellPrice.CanShrink = true;
                            cellPrice.CanGrow = true;
                            xrTableRow1.Cells.Add(cellPrice);

                            XRTableCell cellGST = new XRTableCell();
                            cellGST.WidthF = 80;
                            cellGST.HeightF = 80;
                            cellGST.ForeColor = System.Drawing.Color.Black;
                            cellGST.Font = new Font("Times New Roman", 11);
                            cellGST.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[row][10]);
                            cellGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cellGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            cellGST.CanShrink = true;
                            cellGST.CanGrow = true;
                            xrTableRow1.Cells.Add(cellGST);

                            XRTableCell cellAmt = new XRTableCell();
                            cellAmt.WidthF = 90;
                            cellAmt.HeightF = 80;
                            cellAmt.ForeColor = System.Drawing.Color.Black;
                            cellAmt.Font = new Font("Times New Roman", 11);
                            cellAmt.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[row][13]);
                            cellAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cellAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            cellAmt.CanShrink = true;
                            cellAmt.CanGrow = true;
                            xrTableRow1.Cells.Add(cellAmt);

                            table1.Rows.Add(xrTableRow1);
                        }
                    }

                    // The totals row is created here but added to table2 in GroupFooter1, not to
                    // the item table, so it prints with the footer at the bottom of the page.
                    xrTableRowH = new XRTableRow();
                    xrTableRowH.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                    xrTableRowH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrTableRowH.HeightF = 85;
                    xrTableRowH.BorderWidth = 2;
                    xrTableRowH.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    {
                        XRTableCell cellSno = new XRTableCell();
                        // 690 is the sum of the first six column widths (40+300+90+95+85+80), so
                        // the 90-wide amount cell sits under the Total column.
                        cellSno.WidthF = 690;
                        cellSno.HeightF = 80;
                        cellSno.Text = "TOTAL AMOUNT DUE";
                        cellSno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellSno.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellSno.CanShrink = true;
                        cellSno.CanGrow = true;
                        xrTableRowH.Cells.Add(cellSno);

                        XRTableCell cellDesc = new XRTableCell();
                        cellDesc.WidthF = 90;
                        cellDesc.HeightF = 80;
                        cellDesc.Text = sTotalTopay;
                        // GroupFooter1 repeats on every page, so this handler clears the amount on
                        // every page except the last.
                        cellDesc.PrintOnPage += new PrintOnPageEventHandler(CellA7a_PrintOnPage);
                        cellDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellDesc.CanShrink = true;
                        cellDesc.CanGrow = true;
                        cellDesc.Borders = DevExpress.XtraPrinting.BorderSide.All;
                        xrTableRowH.Cells.Add(cellDesc);
                    }
                }
                // EndInit runs only after all item rows are added; the finished table then goes
                // into Detail.
                table1.EndInit();
                this.Bands["Detail"].Controls.Add(table1);

                // The footer table holds, in order: the totals row, the "Amount In" caption, the
                // amount in words, and the four footer strings.
                XRTable table2 = new XRTable();
                table2.BeginInit();
                table2.WidthF = 780;
                table2.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.5F);
                {
                    /*Footer*/
                    XRTableRow xrTableRow2 = new XRTableRow();
                    xrTableRow2.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                    xrTableRow2.HeightF = 80;

                    XRTableRow xrTableRow3 = new XRTableRow();
                    xrTableRow3.Font = new Font("Times New Roman", 11, FontStyle.Regular);

                    XRTableRow xrTableRow4 = new XRTableRow();
                    xrTableRow4.Font = new Font("Times New Roman", 11, FontStyle.Regular);

                    XRTableRow xrTableRow5 = new XRTableRow();
                    xrTableRow5.Font = new Font("Times New Roman", 11, FontStyle.Regular);

                    XRTableRow xrTableRow6 = new XRTableRow();
                    xrTableRow6.Font = new Font("Times New Roman", 11, FontStyle.Regular);

                    XRTableRow xrTableRow7 = new XRTableRow();
                    xrTableRow7.Font = new Font("Times New Roman", 11, FontStyle.Regular);
                    // One chained assignment gives all six footer rows middle-left alignment.
                    xrTableRow7.TextAlignment = xrTableRow6.TextAlignment = xrTableRow5.TextAlignment = xrTableRow4.TextAlignment = xrTableRow3.TextAlignment = xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                    XRTableCell cellCus = new XRTableCell();
                    {
                        cellCus.WidthF = 780;
                        cellCus.HeightF = 80;
                        cellCus.Text = "Amount In";
                        cellCus.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                        cellCus.CanShrink = cellCus.CanGrow = true;
                    }

                    xrTableRow2.Cells.Add(cellCus);

                    XRTableCell cellPoten = new XRTableCell();
                    {
                        cellPoten.WidthF = 780;
                        cellPoten.HeightF = 80;
                        cellPoten.Text = sTopayword;
                        // Uses the same last-page rule as the total cell, so the words print only
                        // once.
                        cellPoten.PrintOnPage += new PrintOnPageEventHandler(CellTerm2_PrintOnPage);
                        cellPoten.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                        cellPoten.CanGrow = true;
                        cellPoten.CanShrink = true;
                    }
                    xrTableRow3.Cells.Add(cellPoten);

                    XRTableCell cellSalesRef = new XRTableCell();
                    {
                        cellSalesRef.WidthF = 780;
                        cellSalesRef.HeightF = 80;
                        cellSalesRef.CanGrow = true;
                        cellSalesRef.CanShrink = true;
                        // Only this row has top padding of 10, which sets the footer texts apart
                        // from the amount in words.
                        cellSalesRef.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 10, 0);
                        cellSalesRef.Text = sFooter1;
                    }
                    xrTableRow4.Cells.Add(cellSalesRef);

                    XRTableCell cellNotes = new XRTableCell();
                    {
                        cellNotes.WidthF = 780;
                        cellNotes.HeightF = 80;
                        cellNotes.CanGrow = true; ;
                        cellNotes.CanShrink = true;
                        cellNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                        cellNotes.Text = sFooter2;
                    }
                    xrTableRow5.Cells.Add(cellNotes);

                    XRTableCell cellTerms = new XRTableCell();
                    {
                        cellTerms.WidthF = 780;
                        cellTerms.HeightF = 80;
                        cellTerms.CanGrow = true;
                        cellTerms.CanShrink = true;
                        cellTerms.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                        cellTerms.Text = sFooter3;
                    }
                    xrTableRow6.Cells.Add(cellTerms);

                    XRTableCell cellFooter = new XRTableCell();
                    {
                        cellFooter.WidthF = 780;
                        cellFooter.HeightF = 80;
                        cellFooter.CanGrow = true;
                        cellFooter.CanShrink = true;
                        cellFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                        cellFooter.Text = sFooter4;
                    }
                    xrTableRow7.Cells.Add(cellFooter);

                    // The order rows are added here is the printed order. xrTableRowH comes first
                    // so the amount sits directly above its caption and words.
                    table2.Rows.Add(xrTableRowH);
                    table2.Rows.Add(xrTableRow2);
                    table2.Rows.Add(xrTableRow3);
                    table2.Rows.Add(xrTableRow4);
                    table2.Rows.Add(xrTableRow5);
                    table2.Rows.Add(xrTableRow6);
                    table2.Rows.Add(xrTableRow7);
                }
                table2.EndInit();
                this.Bands["GroupFooter1"].Controls.Add(table2);
            }
            finally
            {
                // Runs on success or after any exception above, so a failed query or missing row
                // does not leave the connection open; the exception still propagates.
                dr.connection.Close();
            }
        }

        /// <summary>
        /// Blanks the amount-in-words cell on every page but the last. PageIndex is zero-based, so
        /// on a 3-page invoice only index 2 matches PageCount 3.
        /// </summary>
        private void CellTerm2_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            XRTableCell cell = sender as XRTableCell;

            if (e.PageCount != e.PageIndex + 1)  //print only last page
            {
                cell.Text = string.Empty;
            }
        }

        /// <summary>
        /// Applies the same rule to the TOTAL AMOUNT DUE cell: with PageCount 2, the value is kept
        /// only when PageIndex is 1.
        /// </summary>
        private void CellA7a_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            XRTableCell cell = sender as XRTableCell;

            if (e.PageCount != e.PageIndex + 1)  //print only last page
            {
                cell.Text = string.Empty;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only during explicit disposal, then lets XtraReport
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSalesOrder = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotTerm = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTerm = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSalesperson = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCustomerID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotAttn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAttn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblAttn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrInvNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusAdd1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCompany1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSST = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusPH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusAdd2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotSST = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusGST = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTaxInvoice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGSTNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotSSTCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSSTCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrSign = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrESign = new DevExpress.XtraReports.UI.XRPictureBox();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 44.79167F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 5F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 12F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Dpi = 100F;
            this.xrLabel22.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(627.6685F, 256.2917F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = ":";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel24
            // 
            this.xrLabel24.Dpi = 100F;
            this.xrLabel24.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(540.5017F, 256.2917F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "User";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrUser
            // 
            this.xrUser.Dpi = 100F;
            this.xrUser.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrUser.LocationFloat = new DevExpress.Utils.PointFloat(636.6718F, 256.2917F);
            this.xrUser.Name = "xrUser";
            this.xrUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUser.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrUser.StylePriority.UseFont = false;
            this.xrUser.StylePriority.UseTextAlignment = false;
            this.xrUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(627.6685F, 236.2917F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = ":";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(540.5017F, 236.2917F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Salesperson";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSalesOrder
            // 
            this.xrSalesOrder.Dpi = 100F;
            this.xrSalesOrder.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrSalesOrder.LocationFloat = new DevExpress.Utils.PointFloat(636.6718F, 193.2921F);
            this.xrSalesOrder.Name = "xrSalesOrder";
            this.xrSalesOrder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSalesOrder.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrSalesOrder.StylePriority.UseFont = false;
            this.xrSalesOrder.StylePriority.UseTextAlignment = false;
            this.xrSalesOrder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotTerm
            // 
            this.xrDotTerm.Dpi = 100F;
            this.xrDotTerm.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotTerm.LocationFloat = new DevExpress.Utils.PointFloat(627.6717F, 214.2921F);
            this.xrDotTerm.Name = "xrDotTerm";
            this.xrDotTerm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotTerm.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotTerm.StylePriority.UseFont = false;
            this.xrDotTerm.StylePriority.UseTextAlignment = false;
            this.xrDotTerm.Text = ":";
            this.xrDotTerm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTerm
            // 
            this.xrTerm.Dpi = 100F;
            this.xrTerm.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrTerm.LocationFloat = new DevExpress.Utils.PointFloat(636.6718F, 214.2921F);
            this.xrTerm.Name = "xrTerm";
            this.xrTerm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTerm.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrTerm.StylePriority.UseFont = false;
            this.xrTerm.StylePriority.UseTextAlignment = false;
            this.xrTerm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 100F;
            this.xrLabel25.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(540.5051F, 214.2921F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "Term";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(627.6717F, 193.2921F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = ":";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSalesperson
            // 
            this.xrSalesperson.Dpi = 100F;
            this.xrSalesperson.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrSalesperson.LocationFloat = new DevExpress.Utils.PointFloat(636.6718F, 236.2917F);
            this.xrSalesperson.Name = "xrSalesperson";
            this.xrSalesperson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSalesperson.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrSalesperson.StylePriority.UseFont = false;
            this.xrSalesperson.StylePriority.UseTextAlignment = false;
            this.xrSalesperson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 100F;
            this.xrLabel19.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(540.5051F, 193.2921F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "S/O Ref";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(627.6717F, 173.29F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = ":";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCustomerID
            // 
            this.xrCustomerID.Dpi = 100F;
            this.xrCustomerID.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCustomerID.LocationFloat = new DevExpress.Utils.PointFloat(636.6718F, 173.29F);
            this.xrCustomerID.Name = "xrCustomerID";
            this.xrCustomerID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCustomerID.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrCustomerID.StylePriority.UseFont = false;
            this.xrCustomerID.StylePriority.UseTextAlignment = false;
            this.xrCustomerID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(540.5051F, 173.29F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Customer ID";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotAttn
            // 
            this.xrDotAttn.Dpi = 100F;
            this.xrDotAttn.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotAttn.LocationFloat = new DevExpress.Utils.PointFloat(70.58328F, 236.2917F);
            this.xrDotAttn.Name = "xrDotAttn";
            this.xrDotAttn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotAttn.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotAttn.StylePriority.UseFont = false;
            this.xrDotAttn.StylePriority.UseTextAlignment = false;
            this.xrDotAttn.Text = ":";
            this.xrDotAttn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAttn
            // 
            this.xrAttn.Dpi = 100F;
            this.xrAttn.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAttn.LocationFloat = new DevExpress.Utils.PointFloat(80.41503F, 236.2917F);
            this.xrAttn.Name = "xrAttn";
            this.xrAttn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAttn.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrAttn.StylePriority.UseFont = false;
            this.xrAttn.StylePriority.UseTextAlignment = false;
            this.xrAttn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblAttn
            // 
            this.xrLblAttn.Dpi = 100F;
            this.xrLblAttn.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblAttn.LocationFloat = new DevExpress.Utils.PointFloat(14.58331F, 236.2917F);
            this.xrLblAttn.Name = "xrLblAttn";
            this.xrLblAttn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblAttn.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblAttn.StylePriority.UseFont = false;
            this.xrLblAttn.StylePriority.UseTextAlignment = false;
            this.xrLblAttn.Text = "Attn";
            this.xrLblAttn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDate
            // 
            this.xrDate.Dpi = 100F;
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(636.6718F, 133.29F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Dpi = 100F;
            this.xrLabel20.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(627.6717F, 153.2921F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = ":";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Dpi = 100F;
            this.xrLabel21.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(540.5051F, 153.2921F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Invoice No";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Dpi = 100F;
            this.xrLabel16.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(540.5051F, 133.29F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Invoice Date";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 100F;
            this.xrLabel17.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(627.6717F, 133.29F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = ":";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrInvNo
            // 
            this.xrInvNo.Dpi = 100F;
            this.xrInvNo.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrInvNo.LocationFloat = new DevExpress.Utils.PointFloat(636.6718F, 153.2921F);
            this.xrInvNo.Name = "xrInvNo";
            this.xrInvNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrInvNo.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrInvNo.StylePriority.UseFont = false;
            this.xrInvNo.StylePriority.UseTextAlignment = false;
            this.xrInvNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusAdd1
            // 
            this.xrCusAdd1.Dpi = 100F;
            this.xrCusAdd1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd1.LocationFloat = new DevExpress.Utils.PointFloat(14.58745F, 173.29F);
            this.xrCusAdd1.Name = "xrCusAdd1";
            this.xrCusAdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd1.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCusAdd1.StylePriority.UseFont = false;
            this.xrCusAdd1.StylePriority.UseTextAlignment = false;
            this.xrCusAdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 100F;
            this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(14.58745F, 133.29F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(190.6267F, 17.99998F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Bill To:";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotTel
            // 
            this.xrDotTel.Dpi = 100F;
            this.xrDotTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotTel.LocationFloat = new DevExpress.Utils.PointFloat(70.58332F, 214.2921F);
            this.xrDotTel.Name = "xrDotTel";
            this.xrDotTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotTel.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotTel.StylePriority.UseFont = false;
            this.xrDotTel.StylePriority.UseTextAlignment = false;
            this.xrDotTel.Text = ":";
            this.xrDotTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCompany1
            // 
            this.xrCompany1.Dpi = 100F;
            this.xrCompany1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrCompany1.LocationFloat = new DevExpress.Utils.PointFloat(14.58331F, 153.2921F);
            this.xrCompany1.Name = "xrCompany1";
            this.xrCompany1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany1.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCompany1.StylePriority.UseFont = false;
            this.xrCompany1.StylePriority.UseTextAlignment = false;
            this.xrCompany1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblSST
            // 
            this.xrLblSST.Dpi = 100F;
            this.xrLblSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblSST.LocationFloat = new DevExpress.Utils.PointFloat(14.58331F, 256.2917F);
            this.xrLblSST.Name = "xrLblSST";
            this.xrLblSST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSST.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblSST.StylePriority.UseFont = false;
            this.xrLblSST.StylePriority.UseTextAlignment = false;
            this.xrLblSST.Text = "SST ID";
            this.xrLblSST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblTel
            // 
            this.xrLblTel.Dpi = 100F;
            this.xrLblTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblTel.LocationFloat = new DevExpress.Utils.PointFloat(14.58331F, 214.2921F);
            this.xrLblTel.Name = "xrLblTel";
            this.xrLblTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTel.SizeF = new System.Drawing.SizeF(50F, 18F);
            this.xrLblTel.StylePriority.UseFont = false;
            this.xrLblTel.StylePriority.UseTextAlignment = false;
            this.xrLblTel.Text = "Tel";
            this.xrLblTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusPH
            // 
            this.xrCusPH.Dpi = 100F;
            this.xrCusPH.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusPH.LocationFloat = new DevExpress.Utils.PointFloat(80.41503F, 214.2921F);
            this.xrCusPH.Name = "xrCusPH";
            this.xrCusPH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusPH.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrCusPH.StylePriority.UseFont = false;
            this.xrCusPH.StylePriority.UseTextAlignment = false;
            this.xrCusPH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusAdd2
            // 
            this.xrCusAdd2.Dpi = 100F;
            this.xrCusAdd2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd2.LocationFloat = new DevExpress.Utils.PointFloat(14.58331F, 193.2921F);
            this.xrCusAdd2.Name = "xrCusAdd2";
            this.xrCusAdd2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd2.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCusAdd2.StylePriority.UseFont = false;
            this.xrCusAdd2.StylePriority.UseTextAlignment = false;
            this.xrCusAdd2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotSST
            // 
            this.xrDotSST.Dpi = 100F;
            this.xrDotSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotSST.LocationFloat = new DevExpress.Utils.PointFloat(70.58332F, 256.2917F);
            this.xrDotSST.Name = "xrDotSST";
            this.xrDotSST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotSST.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotSST.StylePriority.UseFont = false;
            this.xrDotSST.StylePriority.UseTextAlignment = false;
            this.xrDotSST.Text = ":";
            this.xrDotSST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusGST
            // 
            this.xrCusGST.Dpi = 100F;
            this.xrCusGST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusGST.LocationFloat = new DevExpress.Utils.PointFloat(80.41503F, 256.2917F);
            this.xrCusGST.Name = "xrCusGST";
            this.xrCusGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusGST.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrCusGST.StylePriority.UseFont = false;
            this.xrCusGST.StylePriority.UseTextAlignment = false;
            this.xrCusGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 100F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(16.18745F, 119.7079F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(780F, 7F);
            // 
            // xrTaxInvoice
            // 
            this.xrTaxInvoice.Dpi = 100F;
            this.xrTaxInvoice.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTaxInvoice.ForeColor = System.Drawing.Color.Black;
            this.xrTaxInvoice.LocationFloat = new DevExpress.Utils.PointFloat(319.2708F, 126.8721F);
            this.xrTaxInvoice.Name = "xrTaxInvoice";
            this.xrTaxInvoice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTaxInvoice.SizeF = new System.Drawing.SizeF(175.83F, 24.41792F);
            this.xrTaxInvoice.StylePriority.UseFont = false;
            this.xrTaxInvoice.StylePriority.UseForeColor = false;
            this.xrTaxInvoice.StylePriority.UseTextAlignment = false;
            this.xrTaxInvoice.Text = "TAX  INVOICE";
            this.xrTaxInvoice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrGSTNo
            // 
            this.xrGSTNo.Dpi = 100F;
            this.xrGSTNo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrGSTNo.LocationFloat = new DevExpress.Utils.PointFloat(80.41503F, 100.8125F);
            this.xrGSTNo.Name = "xrGSTNo";
            this.xrGSTNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGSTNo.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrGSTNo.StylePriority.UseFont = false;
            // 
            // xrDotSSTCompany
            // 
            this.xrDotSSTCompany.Dpi = 100F;
            this.xrDotSSTCompany.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotSSTCompany.LocationFloat = new DevExpress.Utils.PointFloat(70.58332F, 100.8125F);
            this.xrDotSSTCompany.Name = "xrDotSSTCompany";
            this.xrDotSSTCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotSSTCompany.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotSSTCompany.StylePriority.UseFont = false;
            this.xrDotSSTCompany.StylePriority.UseTextAlignment = false;
            this.xrDotSSTCompany.Text = ":";
            this.xrDotSSTCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCompany
            // 
            this.xrCompany.Dpi = 100F;
            this.xrCompany.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrCompany.LocationFloat = new DevExpress.Utils.PointFloat(14.58331F, 13.10459F);
            this.xrCompany.Name = "xrCompany";
            this.xrCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany.SizeF = new System.Drawing.SizeF(591.0884F, 28F);
            this.xrCompany.StylePriority.UseFont = false;
            this.xrCompany.StylePriority.UseTextAlignment = false;
            this.xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAddress2
            // 
            this.xrAddress2.Dpi = 100F;
            this.xrAddress2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAddress2.LocationFloat = new DevExpress.Utils.PointFloat(14.58331F, 61.47957F);
            this.xrAddress2.Name = "xrAddress2";
            this.xrAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress2.SizeF = new System.Drawing.SizeF(405.21F, 20F);
            this.xrAddress2.StylePriority.UseFont = false;
            this.xrAddress2.StylePriority.UseTextAlignment = false;
            this.xrAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTel
            // 
            this.xrTel.Dpi = 100F;
            this.xrTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrTel.LocationFloat = new DevExpress.Utils.PointFloat(80.41503F, 82.47956F);
            this.xrTel.Name = "xrTel";
            this.xrTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTel.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrTel.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(14.58331F, 82.47956F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(50F, 18F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "TEL";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblSSTCompany
            // 
            this.xrLblSSTCompany.Dpi = 100F;
            this.xrLblSSTCompany.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblSSTCompany.LocationFloat = new DevExpress.Utils.PointFloat(14.58331F, 100.8125F);
            this.xrLblSSTCompany.Name = "xrLblSSTCompany";
            this.xrLblSSTCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSSTCompany.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblSSTCompany.StylePriority.UseFont = false;
            this.xrLblSSTCompany.StylePriority.UseTextAlignment = false;
            this.xrLblSSTCompany.Text = "SST ID";
            this.xrLblSSTCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAddress1
            // 
            this.xrAddress1.Dpi = 100F;
            this.xrAddress1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAddress1.LocationFloat = new DevExpress.Utils.PointFloat(14.58331F, 41.47958F);
            this.xrAddress1.Name = "xrAddress1";
            this.xrAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress1.SizeF = new System.Drawing.SizeF(455.21F, 20F);
            this.xrAddress1.StylePriority.UseFont = false;
            this.xrAddress1.StylePriority.UseTextAlignment = false;
            this.xrAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(70.58332F, 82.47956F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = ":";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel22,
            this.xrLabel24,
            this.xrUser,
            this.xrLabel1,
            this.xrLabel4,
            this.xrSalesOrder,
            this.xrDotTerm,
            this.xrTerm,
            this.xrLabel25,
            this.xrLabel12,
            this.xrSalesperson,
            this.xrLabel19,
            this.xrLabel3,
            this.xrCustomerID,
            this.xrLabel7,
            this.xrDotAttn,
            this.xrAttn,
            this.xrLblAttn,
            this.xrDate,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel16,
            this.xrLabel17,
            this.xrInvNo,
            this.xrCusAdd1,
            this.xrLabel14,
            this.xrDotTel,
            this.xrLabel2,
            this.xrLblSST,
            this.xrLblTel,
            this.xrCusPH,
            this.xrCusAdd2,
            this.xrDotSST,
            this.xrCusGST,
            this.xrLine2,
            this.xrTaxInvoice,
            this.xrGSTNo,
            this.xrDotSSTCompany,
            this.xrCompany,
            this.xrAddress2,
            this.xrTel,
            this.xrLabel5,
            this.xrLblSSTCompany,
            this.xrAddress1,
            this.xrCompany1});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 335.3056F;
            this.PageHeader.Name = "PageHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 100F;
            this.ReportFooter.HeightF = 77.24997F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrSign
            // 
            this.xrSign.Dpi = 100F;
            this.xrSign.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrSign.LocationFloat = new DevExpress.Utils.PointFloat(15.58332F, 87.00001F);
            this.xrSign.Name = "xrSign";
            this.xrSign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSign.SizeF = new System.Drawing.SizeF(337.2916F, 22F);
            this.xrSign.StylePriority.UseFont = false;
            this.xrSign.StylePriority.UseTextAlignment = false;
            this.xrSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 100F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(15.58332F, 72.50002F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(337.2916F, 6.999996F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 44.79167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.BackColor = System.Drawing.Color.Transparent;
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.Format = "Page {0} of {1}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(319.2708F, 10.89586F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(476.7291F, 23F);
            this.xrPageInfo1.StylePriority.UseBackColor = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 100F;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(457.2917F, 72.49995F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(337.2916F, 7F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 100F;
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(457.2917F, 87.00001F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(337.2916F, 22F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "CUSTOMER CHOP & SIGN";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrESign,
            this.xrLabel6,
            this.xrLine3,
            this.xrLine1,
            this.xrSign});
            this.GroupFooter1.Dpi = 100F;
            this.GroupFooter1.HeightF = 169.3551F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PrintAtBottom = true;
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // xrESign
            // 
            this.xrESign.Dpi = 100F;
            this.xrESign.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrESign.LocationFloat = new DevExpress.Utils.PointFloat(98.12337F, 37.70834F);
            this.xrESign.Name = "xrESign";
            this.xrESign.SizeF = new System.Drawing.SizeF(177.5451F, 34.37503F);
            this.xrESign.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // rptTaxInvoice
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter,
            this.GroupFooter1});
            this.DisplayName = "TaxInvoice";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 5, 12);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ShowPrintMarginsWarning = false;
            this.Version = "16.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.rptTaxInvoice_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}

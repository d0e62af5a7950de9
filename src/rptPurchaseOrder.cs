/*
 * Builds a printable A4 purchase order when the report raises DataSourceDemanded. The handler
 * calls dr.Open, makes three or four stored procedure calls on dr.connection for company, order
 * and member rows, writes the results into designer labels, and builds three tables in code. The
 * caller sets pInvoice, and optionally pIsBeforeBand, pCurrency and pLogoDir, after construction
 * and before generation, because the handler reads those fields only then. A header table goes
 * into PageHeader, one row per order line into Detail, and a TOTAL AMOUNT row into GroupFooter1,
 * all 780 units wide so their columns line up. GroupFooter1 repeats on every page, so
 * CellA7a_PrintOnPage blanks the amount on all but the last page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Data.SqlClient;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using System.IO;

namespace Quatetro
{
    public class rptPurchaseOrder : DevExpress.XtraReports.UI.XtraReport
    {
        private string sInvoice;
        /// <summary>
        /// When true, the handler gives GroupFooter1 a page break before the band.
        /// </summary>
        private bool sIsBeforeBand;
        /// <summary>
        /// Text placed inside the Price and Total header captions, so a value of X gives "Price(X)"
        /// and "Total(X)".
        /// </summary>
        private string sCurrency;

        private string sDollar;
        private string sSen;

        private string sCountry;
        private bool sIsGSTRegd;
        private bool sIsIncGST;

        private string sBusinessType;
        private string sFooter1;
        private string sFooter2;
        private string sFooter3;
        private string sFooter4;

        /// <summary>
        /// Joined directly in front of "eSign", with no separator added, so a directory value needs
        /// its own trailing separator for the file lookup to hit.
        /// </summary>
        private string sLogoDir;
        private string sLogoPath;

        public string pLogoDir
        {
            get { return sLogoDir; }
            set { sLogoDir = value; }
        }

        public string pLogoPath
        {
            get { return sLogoPath; }
            set { sLogoPath = value; }
        }
    
        /// <summary>
        /// Must be assigned before the report is generated, since the DataSourceDemanded handler
        /// reads it then and sends it as the only parameter to spPurchaseOrder.
        /// </summary>
        public string pInvoice
        {
            get { return sInvoice; }
            set { sInvoice = value; }
        }

        /// <summary>
        /// Read only inside the DataSourceDemanded handler, so setting it after generation has no
        /// effect on that run.
        /// </summary>
        public bool pIsBeforeBand
        {
            get { return sIsBeforeBand; }
            set { sIsBeforeBand = value; }
        }

        public string pFooter1
        {
            get { return sFooter1; }
            set { sFooter1 = value; }
        }

        public string pFooter2
        {
            get { return sFooter2; }
            set { sFooter2 = value; }
        }

        public string pFooter3
        {
            get { return sFooter3; }
            set { sFooter3 = value; }
        }

        public string pFooter4
        {
            get { return sFooter4; }
            set { sFooter4 = value; }
        }

        public string pCurrency
        {
            get { return sCurrency; }
            set { sCurrency = value; }
        }

        public string pDollar
        {
            get { return sDollar; }
            set { sDollar = value; }
        }

        public string pSen
        {
            get { return sSen; }
            set { sSen = value; }
        }

        public string pCountry
        {
            get { return sCountry; }
            set { sCountry = value; }
        }

        public string pBusinessType
        {
            get { return sBusinessType; }
            set { sBusinessType = value; }
        }

        public bool pIsGSTRegd
        {
            get { return sIsGSTRegd; }
            set { sIsGSTRegd = value; }
        }

        public bool pIsIncGST
        {
            get { return sIsIncGST; }
            set { sIsIncGST = value; }
        }

        /// <summary>
        /// The handler calls dr.Open, hands dr.connection to every SqlDataAdapter, and closes
        /// dr.connection in its finally block.
        /// </summary>
        Drop dr = new Drop();

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Holds the designer labels plus the column header table added at runtime, so the column
        /// titles repeat on each page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// The designer marks this band PrintAtBottom and RepeatEveryPage, which is why its runtime
        /// amount cell needs the last-page check in CellA7a_PrintOnPage.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrCompany;
        private DevExpress.XtraReports.UI.XRLabel xrAddress1;
        private DevExpress.XtraReports.UI.XRLabel xrAddress2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrTel;
        private DevExpress.XtraReports.UI.XRLabel xrDotSSTCompany;
        private DevExpress.XtraReports.UI.XRLabel xrGSTNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLblSSTCompany;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrTaxInvoice;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrVendorCompany;
        private DevExpress.XtraReports.UI.XRLabel xrVendorAddress1;
        private DevExpress.XtraReports.UI.XRLabel xrVendorAddress2;
        private DevExpress.XtraReports.UI.XRLabel xrDotTel;
        private DevExpress.XtraReports.UI.XRLabel xrShipCompany;
        private DevExpress.XtraReports.UI.XRLabel xrLblTel;
        private DevExpress.XtraReports.UI.XRLabel xrDotTerm;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrUser;
        private DevExpress.XtraReports.UI.XRLabel xrSalesOrder;
        private DevExpress.XtraReports.UI.XRLabel xrVendorID;
        private DevExpress.XtraReports.UI.XRLabel xrInvNo;
        private DevExpress.XtraReports.UI.XRLabel xrDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrShipAddress2;
        private DevExpress.XtraReports.UI.XRLabel xrShipAddress1;
        private DevExpress.XtraReports.UI.XRPictureBox xrESign;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrSign;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrRemark;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;

        /// <summary>
        /// Stays null unless the designer adds components, and Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public rptPurchaseOrder()
        {
            // Only builds bands and controls and wires DataSourceDemanded; no data is read here,
            // so property values set after construction are still seen by the handler.
            InitializeComponent();
        }
        
        /// <summary>
        /// Runs all data loading and dynamic layout; everything inside the try shares
        /// dr.connection, and an exception from any query or row index propagates after the finally
        /// block closes the connection.
        /// </summary>
        private void rptPurchaseOrder_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {

                dr.Open();

                // The break is only switched on here; a false value leaves the band's designer
                // setting unchanged.
                if (sIsBeforeBand) GroupFooter1.PageBreak = PageBreak.BeforeBand;

               int i;
               // The first result table of spCompany supplies the letterhead; the code reads its
               // columns by position, so the procedure's column order is a fixed contract.
               SqlDataAdapter MyAdapter = new SqlDataAdapter("spCompany", dr.connection);
               MyAdapter.SelectCommand.CommandType=CommandType.StoredProcedure;
               DataSet rset=new DataSet();
               MyAdapter.Fill(rset,"spCompany");
                
               // With no company row the letterhead labels and xrSign keep their designer text,
               // which is empty.
               if (rset.Tables[0].Rows.Count > 0 )
               {
                    // Column 1 followed by column 3 in brackets, so values X and Y print as "X
                    // (Y)".
                    xrCompany.Text = rset.Tables[0].Rows[0][1].ToString() + " (" + rset.Tables[0].Rows[0][3].ToString() + ")";
                    xrAddress1.Text = rset.Tables[0].Rows[0][5].ToString() + rset.Tables[0].Rows[0][6].ToString();
                    xrAddress2.Text = rset.Tables[0].Rows[0][7].ToString() + rset.Tables[0].Rows[0][8].ToString();
                    xrGSTNo.Text = rset.Tables[0].Rows[0][4].ToString();
                    // Column 14 is a second phone number, appended after a comma only when
                    // non-empty: 13 = A and 14 = B gives "A, B", while an empty 14 gives just "A".
                    if (rset.Tables[0].Rows[0][14].ToString() != "") xrTel.Text = rset.Tables[0].Rows[0][13].ToString() + ", " + rset.Tables[0].Rows[0][14].ToString();
                    else xrTel.Text = rset.Tables[0].Rows[0][13].ToString();
                    xrSign.Text = "FOR " + rset.Tables[0].Rows[0][1].ToString(); 
               }


               // spPurchaseOrder must return at least three tables: table 0 holds the order
               // header, table 1 the item lines and table 2 the totals read by position below.
               MyAdapter = new SqlDataAdapter("spPurchaseOrder", dr.connection);
               MyAdapter.SelectCommand.CommandType=CommandType.StoredProcedure;
               MyAdapter.SelectCommand.Parameters.Add("@RecNo",SqlDbType.VarChar).Value=sInvoice ;
               rset=new DataSet();
               MyAdapter.Fill(rset,"spPurchaseOrder");

                Decimal dAmt, dAmt1;
                Decimal dDiscAmt;
                String sAmt1, sAmt2, sAmt3, sDiscAmt, sTotalAmt, sTotalAmt1, sLocalCur;
                decimal dBalanceAmt;
                Decimal dRoundingAmt;
                string sVendorID;

                dAmt = 0.00m;
                dDiscAmt = 0.00m;
                dRoundingAmt = 0.00m;
                dBalanceAmt = 0.00m;
                sAmt1 = "";
                sAmt2 = "";
                sAmt3 = "";
                sDiscAmt = "";
                sTotalAmt = "";
                sTotalAmt1 = "";
                sLocalCur = "";
                sVendorID = "";


                // Rows[0] is read without a row-count check, so an unknown record number throws
                // here and the finally block still closes the connection. Column 2 is the member
                // ID later used for the vendor lookup.
                xrVendorID.Text = rset.Tables[0].Rows[0][2].ToString().Trim();  
                // Column 7 selects the ship-to member; the value "-" skips that lookup.
                sVendorID = rset.Tables[0].Rows[0][7].ToString().Trim();
                 
                // Column 15 fills both xrUser and the signature file name below.
                sLocalCur = rset.Tables[0].Rows[0][15].ToString().Trim();
   

                // Math.Round without a MidpointRounding argument rounds halves to even, so 2.345
                // becomes 2.34 and 2.355 becomes 2.36.
                dAmt = Math.Round(Convert.ToDecimal( rset.Tables[2].Rows[0][3] ), 2);
                string tst = Convert.ToString(dAmt);
                // This string becomes the TOTAL AMOUNT cell text: 1234.5 gives "1,234.50" and 0
                // gives "0.00".
                sAmt1 = string.Format("{0:##,#0.00}", dAmt);

               dBalanceAmt = Math.Round(Convert.ToDecimal (rset.Tables[2].Rows[0][1]),2 );
               sAmt2 = string.Format("{0:##,#0.00}", dBalanceAmt);

                dAmt1 = Math.Round(Convert.ToDecimal(rset.Tables[2].Rows[0][0]), 2);
                sAmt3 = string.Format("{0:##,#0.00}", dAmt1);

                dRoundingAmt = Math.Round(Convert.ToDecimal(rset.Tables[0].Rows[0][4]), 2);
                // The three-part format gives separate positive, negative and zero patterns: 3.2
                // gives "3.20", -3.2 gives "- 3.20" and 0 gives "0.00".
                sDiscAmt = string.Format("{0:#,##0.00;- #,##0.00;0.00}", dRoundingAmt); 

                // sAmt1 was formatted before this addition, so the footer cell shows table 2's
                // amount without the value from column 4; only sTotalAmt carries the sum, for
                // example 100.00 + (-0.02) gives "- " never and "99.98" with sCurrency in front.
                dAmt = dAmt + dRoundingAmt;
                sTotalAmt = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", dAmt);
                
                                    // For "-" the ship-to labels keep their empty designer text;
                                    // otherwise a missing member row leaves them empty as well.
                                    if (sVendorID != "-")
                    {


                        SqlDataAdapter MyAdpMember1 = new SqlDataAdapter("spSelectAllMember", dr.connection);
                        MyAdpMember1.SelectCommand.CommandType = CommandType.StoredProcedure;
                        MyAdpMember1.SelectCommand.Parameters.Add("@MemberID",SqlDbType.VarChar).Value=sVendorID;
                        DataSet rsetMember1 = new DataSet();
                        MyAdpMember1.Fill(rsetMember1, "spSelectAllMember");
              
                        if (rsetMember1.Tables[0].Rows.Count > 0)
                        {
                            // Member columns 3, 11 to 14 are the name and two address lines, each
                            // line joining two columns with a single space.
                            xrShipCompany.Text  = rsetMember1.Tables[0].Rows[0][3].ToString();
                            xrShipAddress1.Text = rsetMember1.Tables[0].Rows[0][11].ToString() + " " + rsetMember1.Tables[0].Rows[0][12].ToString();
                            xrShipAddress2.Text = rsetMember1.Tables[0].Rows[0][13].ToString() + " " + rsetMember1.Tables[0].Rows[0][14].ToString();
                        }

                    }

                   
                xrInvNo.Text = sInvoice;

                // The hh and tt specifiers give a 12-hour clock with the current culture's AM/PM
                // designator, so a 14:05 time prints as 02:05 PM.
                xrDate.Text = String.Format("{0:dd-MM-yyyy hh:mm tt}", rset.Tables[0].Rows[0][1]);

                xrUser.Text = sLocalCur;
                   
                // With sLocalCur equal to AB the file looked up is eSignAB.png in sLogoDir; when
                // it is absent xrESign stays blank and no error is raised.
                string sFileNamePath = sLogoDir + "eSign" + sLocalCur + ".png";

                    if (System.IO.File.Exists(sFileNamePath) == true)
                    {
                        Image imge = Image.FromFile(sFileNamePath);
                        xrESign.Image = imge;
                    }

                // Column 5 of the order header is printed under Notes in the footer band.
                xrRemark.Text = rset.Tables[0].Rows[0][5].ToString();
                  


          
                    // Uses xrVendorID.Text, so the assignment from order column 2 above must run
                    // before this lookup; no row leaves the vendor labels empty.
                    SqlDataAdapter MyAdpMember = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    MyAdpMember.SelectCommand.CommandType = CommandType.StoredProcedure;
                    MyAdpMember.SelectCommand.Parameters.Add("@MemberID",SqlDbType.VarChar).Value= xrVendorID.Text;
                    DataSet rsetMember = new DataSet();
                    MyAdpMember.Fill(rsetMember, "spSelectAllMember");
              
                    if (rsetMember.Tables[0].Rows.Count > 0)
                    {

                        xrVendorCompany.Text  = rsetMember.Tables[0].Rows[0][3].ToString();
                        xrVendorAddress1.Text = rsetMember.Tables[0].Rows[0][11].ToString() + " " + rsetMember.Tables[0].Rows[0][12].ToString();
                        xrVendorAddress2.Text = rsetMember.Tables[0].Rows[0][13].ToString() + " " + rsetMember.Tables[0].Rows[0][14].ToString(); 

                    }


                


                XRTable tabHdr;
                XRTableRow rowHdr;
                XRTableCell cellHdr;
                
                tabHdr = new XRTable();
                tabHdr.Height = 150;
                // The five header widths 40 + 465 + 90 + 95 + 90 sum to 780, matching the item
                // table width so headings sit over their columns.
                tabHdr.Width = 780;

                tabHdr.BeginInit();
                // This position is replaced before EndInit by the one that places the table below
                // the designer labels in PageHeader.
                tabHdr.LocationF = (new PointF(10, 0.5f));
                


                rowHdr = new XRTableRow();

                // Font, alignment and a 2-unit black border are set on the row so every header
                // cell inherits them.
                rowHdr.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);
                rowHdr.TextAlignment = TextAlignment.MiddleCenter;
                rowHdr.BorderColor = System.Drawing.Color.Black;
                rowHdr.BorderWidth = 2;
             	rowHdr.Borders = BorderSide.All;

                //define the first title (serial) cell
                cellHdr = new XRTableCell();
                cellHdr.WidthF = 40;
                cellHdr.HeightF = 80;
                cellHdr.Text = "S.No";
                cellHdr.CanShrink=true ;
			    cellHdr.CanGrow=true;
                rowHdr.Cells.Add(cellHdr);


                //define the second cell (item name)
                cellHdr = new XRTableCell();
                cellHdr.WidthF = 465;
                 cellHdr.HeightF = 80;
                cellHdr.Text = "Description";
                cellHdr.Padding = new PaddingInfo(0, 0, 5,5);
                 cellHdr.CanShrink=true ;
			     cellHdr.CanGrow=true;
                rowHdr.Cells.Add(cellHdr);

                //define the third cell (quantity)
                cellHdr = new XRTableCell();
                cellHdr.WidthF = 90;
                cellHdr.HeightF = 80;
                cellHdr.Text = "Qty";
                cellHdr.Padding = new PaddingInfo(0, 0, 5,5);
                cellHdr.CanShrink=true ;
			    cellHdr.CanGrow=true;
                rowHdr.Cells.Add(cellHdr);

                //define the fourth cell (price per unit)
                cellHdr = new XRTableCell();
                cellHdr.WidthF = 95;
                cellHdr.HeightF = 80;
                // The currency text comes from pCurrency; when it is null the caption prints as
                // "Price()".
                cellHdr.Text = "Price" + "(" + sCurrency + ")";
                cellHdr.Padding = new PaddingInfo(0, 0, 5,5);
                cellHdr.CanShrink=true ;
			    cellHdr.CanGrow=true;
                rowHdr.Cells.Add(cellHdr);

                //define the fifth cell (line total)
                cellHdr = new XRTableCell();
                cellHdr.WidthF = 90;
                cellHdr.HeightF = 80;
                cellHdr.Text = "Total" + "(" + sCurrency + ")";
                cellHdr.CanShrink=true ;
			    cellHdr.CanGrow=true;
                rowHdr.Cells.Add(cellHdr);

               
               
                //add the header row to the table
                tabHdr.Rows.Add(rowHdr);

               

                //Set the table position
                tabHdr.LocationF = new PointF(10.58F, 283.42F);
                tabHdr.EndInit();


                PageHeader.Controls.Add(tabHdr);

               
                XRTable tab;
                tab = new XRTable();
                tab.BeginInit();
                // Same 780 width as the header table; each row repeats the header's cell widths
                // exactly, so changing one column means changing it in both places.
                tab.WidthF = 780;
                tab.Borders = BorderSide.All;
                tab.LocationF = (new PointF(10, 0.5f));


                // One table row per line of spPurchaseOrder's second table; with zero lines the
                // empty table is still added to Detail.
                for (i = 0; i <= rset.Tables[1].Rows.Count - 1; i++)
                {
                    XRTableRow row;
				    XRTableCell cell;
                    
                    row = new XRTableRow();
                    row.HeightF = 80;
                    row.Borders = BorderSide.None;
                    //define the first cell (serial)
                    cell = new XRTableCell();
                    cell.WidthF = 40;
                    cell.HeightF = 80;
                    cell.ForeColor = Color.Black;
                    cell.Font = new System.Drawing.Font("Times New Roman", 11);
                    // Serial numbers are 1-based: the first line (i = 0) prints 1.
                    cell.Text = Convert.ToString(i+1);
                    cell.TextAlignment = TextAlignment.MiddleCenter;
                    cell.CanShrink=true ;
			        cell.CanGrow=true;
                    row.Cells.Add(cell);

                    //define the second cell (item name)
                    cell = new XRTableCell();
                    cell.WidthF = 465;
                    cell.HeightF = 80;
                    cell.ForeColor = Color.Black;
                    cell.Font = new System.Drawing.Font("Times New Roman", 11);
                    // Column 1 of the line table is the item description, left aligned with 10
                    // units of left padding.
                    cell.Text = rset.Tables[1].Rows[i][1].ToString();
                    cell.Padding = new PaddingInfo(10, 0, 5,5);
                    cell.TextAlignment = TextAlignment.MiddleLeft;
                    cell.CanShrink=true ;
			        cell.CanGrow=true;
                    row.Cells.Add(cell);

                    //define the third cell (quantity)
                    cell = new XRTableCell();
                    cell.WidthF = 90;
                    cell.HeightF = 80;
                    cell.ForeColor = Color.Black;
                    cell.Font = new System.Drawing.Font("Times New Roman", 11);
                    // Quantity from column 4 shows up to two decimals with trailing zeros dropped,
                    // then the unit from column 2 in upper case: 12.5 and "pcs" give "12.5 PCS", 3
                    // gives "3".
                    cell.Text = String.Format("{0:#,##0.##}", rset.Tables[1].Rows[i][4]) + " " + rset.Tables[1].Rows[i][2].ToString().ToUpper();
                    
                    cell.TextAlignment = TextAlignment.MiddleRight;
                    cell.Padding = new PaddingInfo(0, 10, 0, 0);
                    cell.CanShrink=true ;
			        cell.CanGrow=true;
                    row.Cells.Add(cell);

                    //define the fourth cell (price per unit)
                    cell = new XRTableCell();
                    cell.WidthF = 95;
                    cell.HeightF = 80;
                    cell.ForeColor = Color.Black;
                    cell.Font = new System.Drawing.Font("Times New Roman", 11);
                    // Column 6 is the unit price, always shown with two decimals, for example 8
                    // gives "8.00".
                    cell.Text = String.Format("{0:#,##0.00}", rset.Tables[1].Rows[i][6]);  
                    cell.TextAlignment = TextAlignment.MiddleRight;
                    cell.Padding = new PaddingInfo(0, 10, 0, 0);
                    cell.CanShrink=true ;
			        cell.CanGrow=true;
                    row.Cells.Add(cell);


                    //define the fifth cell (line total)
                    cell = new XRTableCell();
                    cell.WidthF = 90;
                    cell.HeightF = 80;
                    cell.ForeColor = Color.Black;
                    cell.Font = new System.Drawing.Font("Times New Roman", 11);
                    // Column 10 is the line total as returned by the query; it is formatted, not
                    // recomputed from quantity and price.
                    cell.Text = String.Format("{0:#,##0.00}", rset.Tables[1].Rows[i][10]);
                    cell.TextAlignment = TextAlignment.MiddleRight;
                    cell.Padding = new PaddingInfo(0,10,0, 0);
                    cell.CanShrink=true ;
			        cell.CanGrow=true;
                    row.Cells.Add(cell);


                //add the row to the table
                    tab.Rows.Add(row);

                }
               

                tab.EndInit();


                // Detail holds a single table containing every line, so the engine splits that
                // table across pages as it grows.
                Detail.Controls.Add(tab);


                //Add table to GroupFooter1
                XRTable tabSubTotal;
                XRTableRow rowSubTotal;
                XRTableCell cellSubTotal;
                tabSubTotal = new XRTable();
                tabSubTotal.BeginInit();
                tabSubTotal.WidthF = 780;

                rowSubTotal = new XRTableRow();
                rowSubTotal.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);
                rowSubTotal.TextAlignment = TextAlignment.MiddleCenter;
                rowSubTotal.Borders = BorderSide.All;
                rowSubTotal.HeightF = 85;
                rowSubTotal.BorderWidth = 2;

                //define the title cell
                cellSubTotal = new XRTableCell();
                // 690 equals 40 + 465 + 90 + 95, so the amount cell lands exactly under the Total
                // column of the tables above.
                cellSubTotal.WidthF = 690;
                cellSubTotal.HeightF = 80;
                
                cellSubTotal.Text = "TOTAL AMOUNT";
                cellSubTotal.TextAlignment = TextAlignment.MiddleRight;
                cellSubTotal.Padding = new PaddingInfo(0, 10, 0, 0);
                cellSubTotal.CanShrink = true;
                cellSubTotal.CanGrow = true;
                rowSubTotal.Cells.Add(cellSubTotal);


                //define the amount cell, shown on the last page only
                cellSubTotal = new XRTableCell();
                cellSubTotal.WidthF = 90;
                cellSubTotal.HeightF = 80;
                // Holds the rounded table 2 amount formatted earlier, not sTotalAmt.
                cellSubTotal.Text =sAmt1;
                // Needed because GroupFooter1 repeats on every page; without it the total would
                // print on each page of a multi-page order.
                cellSubTotal.PrintOnPage += new PrintOnPageEventHandler(CellA7a_PrintOnPage);
                cellSubTotal.TextAlignment = TextAlignment.MiddleRight;
                cellSubTotal.Padding = new PaddingInfo(0, 10, 0, 0);
                cellSubTotal.CanShrink=true ;
			    cellSubTotal.CanGrow=true;
                cellSubTotal.Borders = BorderSide.All;
                
                rowSubTotal.Cells.Add(cellSubTotal);


                //add this row to the table
                tabSubTotal.Rows.Add(rowSubTotal);

                //Set the table position
                tabSubTotal.LocationF = new PointF(10, 0.5f);
                tabSubTotal.EndInit();

                // Added beside the designer labels already in the footer band; its top sits near y
                // = 0.5 within the band.
                GroupFooter1.Controls.Add(tabSubTotal);
            
            }

            finally
            {
                // Runs on success and on any exception from the queries, indexing or layout.
                dr.connection.Close();
            }
        }

        /// <summary>
        /// Clears the amount cell on every page except the last. PageIndex is zero-based, so with 3
        /// pages only index 2 satisfies PageCount == PageIndex + 1 and pages 1 and 2 print blank.
        /// </summary>
        private void CellA7a_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // The handler is attached only to the amount cell, so sender is always that
            // XRTableCell.
            XRTableCell cell = sender as XRTableCell;
            if (!(e.PageCount == e.PageIndex + 1))
            {
                // Changing Text here affects only the page being printed.
                cell.Text = string.Empty;
            }
        }

 
        /// <summary>
        /// Standard designer disposal: components is released when owned, then the base report
        /// cleans up its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotSSTCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGSTNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSSTCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTaxInvoice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVendorCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVendorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVendorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShipAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShipAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShipCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotTerm = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSalesOrder = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVendorID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrInvNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRemark = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrESign = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrSign = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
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
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrCompany,
            this.xrAddress1,
            this.xrAddress2,
            this.xrLabel2,
            this.xrTel,
            this.xrDotSSTCompany,
            this.xrGSTNo,
            this.xrLabel5,
            this.xrLblSSTCompany,
            this.xrLine2,
            this.xrTaxInvoice,
            this.xrLabel14,
            this.xrVendorCompany,
            this.xrVendorAddress1,
            this.xrVendorAddress2,
            this.xrDotTel,
            this.xrShipAddress2,
            this.xrShipAddress1,
            this.xrShipCompany,
            this.xrLblTel,
            this.xrDotTerm,
            this.xrLabel12,
            this.xrLabel3,
            this.xrLabel20,
            this.xrLabel17,
            this.xrLabel16,
            this.xrLabel21,
            this.xrLabel7,
            this.xrLabel19,
            this.xrLabel25,
            this.xrUser,
            this.xrSalesOrder,
            this.xrVendorID,
            this.xrInvNo,
            this.xrDate});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 335.3056F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(70.00002F, 133.3104F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = ":";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCompany
            // 
            this.xrCompany.Dpi = 100F;
            this.xrCompany.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrCompany.LocationFloat = new DevExpress.Utils.PointFloat(14F, 13.12503F);
            this.xrCompany.Name = "xrCompany";
            this.xrCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany.SizeF = new System.Drawing.SizeF(591.0884F, 28F);
            this.xrCompany.StylePriority.UseFont = false;
            this.xrCompany.StylePriority.UseTextAlignment = false;
            this.xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAddress1
            // 
            this.xrAddress1.Dpi = 100F;
            this.xrAddress1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAddress1.LocationFloat = new DevExpress.Utils.PointFloat(14F, 41.50002F);
            this.xrAddress1.Name = "xrAddress1";
            this.xrAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress1.SizeF = new System.Drawing.SizeF(455.21F, 20F);
            this.xrAddress1.StylePriority.UseFont = false;
            this.xrAddress1.StylePriority.UseTextAlignment = false;
            this.xrAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAddress2
            // 
            this.xrAddress2.Dpi = 100F;
            this.xrAddress2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAddress2.LocationFloat = new DevExpress.Utils.PointFloat(14F, 61.5F);
            this.xrAddress2.Name = "xrAddress2";
            this.xrAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress2.SizeF = new System.Drawing.SizeF(405.21F, 20F);
            this.xrAddress2.StylePriority.UseFont = false;
            this.xrAddress2.StylePriority.UseTextAlignment = false;
            this.xrAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(70.00002F, 82.50001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = ":";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTel
            // 
            this.xrTel.Dpi = 100F;
            this.xrTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrTel.LocationFloat = new DevExpress.Utils.PointFloat(79.83173F, 82.50001F);
            this.xrTel.Name = "xrTel";
            this.xrTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTel.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrTel.StylePriority.UseFont = false;
            // 
            // xrDotSSTCompany
            // 
            this.xrDotSSTCompany.Dpi = 100F;
            this.xrDotSSTCompany.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotSSTCompany.LocationFloat = new DevExpress.Utils.PointFloat(70.00002F, 100.8329F);
            this.xrDotSSTCompany.Name = "xrDotSSTCompany";
            this.xrDotSSTCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotSSTCompany.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotSSTCompany.StylePriority.UseFont = false;
            this.xrDotSSTCompany.StylePriority.UseTextAlignment = false;
            this.xrDotSSTCompany.Text = ":";
            this.xrDotSSTCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGSTNo
            // 
            this.xrGSTNo.Dpi = 100F;
            this.xrGSTNo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrGSTNo.LocationFloat = new DevExpress.Utils.PointFloat(79.83173F, 100.8329F);
            this.xrGSTNo.Name = "xrGSTNo";
            this.xrGSTNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGSTNo.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrGSTNo.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(14F, 82.50001F);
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
            this.xrLblSSTCompany.LocationFloat = new DevExpress.Utils.PointFloat(14F, 100.8329F);
            this.xrLblSSTCompany.Name = "xrLblSSTCompany";
            this.xrLblSSTCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSSTCompany.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblSSTCompany.StylePriority.UseFont = false;
            this.xrLblSSTCompany.StylePriority.UseTextAlignment = false;
            this.xrLblSSTCompany.Text = "SST ID";
            this.xrLblSSTCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 100F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(15.60414F, 119.7283F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(780F, 7F);
            // 
            // xrTaxInvoice
            // 
            this.xrTaxInvoice.Dpi = 100F;
            this.xrTaxInvoice.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTaxInvoice.ForeColor = System.Drawing.Color.Black;
            this.xrTaxInvoice.LocationFloat = new DevExpress.Utils.PointFloat(584.3991F, 235.8942F);
            this.xrTaxInvoice.Name = "xrTaxInvoice";
            this.xrTaxInvoice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTaxInvoice.SizeF = new System.Drawing.SizeF(210.205F, 24.41791F);
            this.xrTaxInvoice.StylePriority.UseFont = false;
            this.xrTaxInvoice.StylePriority.UseForeColor = false;
            this.xrTaxInvoice.StylePriority.UseTextAlignment = false;
            this.xrTaxInvoice.Text = "PURCHASE ORDER";
            this.xrTaxInvoice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 100F;
            this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(14.00414F, 133.3104F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(55.9959F, 18F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Vendor";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrVendorCompany
            // 
            this.xrVendorCompany.Dpi = 100F;
            this.xrVendorCompany.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrVendorCompany.LocationFloat = new DevExpress.Utils.PointFloat(79.83173F, 133.3104F);
            this.xrVendorCompany.Name = "xrVendorCompany";
            this.xrVendorCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVendorCompany.SizeF = new System.Drawing.SizeF(449.1683F, 18F);
            this.xrVendorCompany.StylePriority.UseFont = false;
            this.xrVendorCompany.StylePriority.UseTextAlignment = false;
            this.xrVendorCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrVendorAddress1
            // 
            this.xrVendorAddress1.Dpi = 100F;
            this.xrVendorAddress1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrVendorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(79.83173F, 153.3125F);
            this.xrVendorAddress1.Name = "xrVendorAddress1";
            this.xrVendorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVendorAddress1.SizeF = new System.Drawing.SizeF(449.1724F, 18F);
            this.xrVendorAddress1.StylePriority.UseFont = false;
            this.xrVendorAddress1.StylePriority.UseTextAlignment = false;
            this.xrVendorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrVendorAddress2
            // 
            this.xrVendorAddress2.Dpi = 100F;
            this.xrVendorAddress2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrVendorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(79.83173F, 173.3104F);
            this.xrVendorAddress2.Name = "xrVendorAddress2";
            this.xrVendorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVendorAddress2.SizeF = new System.Drawing.SizeF(449.1683F, 18F);
            this.xrVendorAddress2.StylePriority.UseFont = false;
            this.xrVendorAddress2.StylePriority.UseTextAlignment = false;
            this.xrVendorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotTel
            // 
            this.xrDotTel.Dpi = 100F;
            this.xrDotTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotTel.LocationFloat = new DevExpress.Utils.PointFloat(70.00002F, 193.3125F);
            this.xrDotTel.Name = "xrDotTel";
            this.xrDotTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotTel.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotTel.StylePriority.UseFont = false;
            this.xrDotTel.StylePriority.UseTextAlignment = false;
            this.xrDotTel.Text = ":";
            this.xrDotTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShipAddress2
            // 
            this.xrShipAddress2.Dpi = 100F;
            this.xrShipAddress2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrShipAddress2.LocationFloat = new DevExpress.Utils.PointFloat(79.83173F, 236.3121F);
            this.xrShipAddress2.Name = "xrShipAddress2";
            this.xrShipAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrShipAddress2.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrShipAddress2.StylePriority.UseFont = false;
            this.xrShipAddress2.StylePriority.UseTextAlignment = false;
            this.xrShipAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShipAddress1
            // 
            this.xrShipAddress1.Dpi = 100F;
            this.xrShipAddress1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrShipAddress1.LocationFloat = new DevExpress.Utils.PointFloat(79.83173F, 214.3125F);
            this.xrShipAddress1.Name = "xrShipAddress1";
            this.xrShipAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrShipAddress1.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrShipAddress1.StylePriority.UseFont = false;
            this.xrShipAddress1.StylePriority.UseTextAlignment = false;
            this.xrShipAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShipCompany
            // 
            this.xrShipCompany.Dpi = 100F;
            this.xrShipCompany.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrShipCompany.LocationFloat = new DevExpress.Utils.PointFloat(79.83173F, 193.3125F);
            this.xrShipCompany.Name = "xrShipCompany";
            this.xrShipCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrShipCompany.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrShipCompany.StylePriority.UseFont = false;
            this.xrShipCompany.StylePriority.UseTextAlignment = false;
            this.xrShipCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblTel
            // 
            this.xrLblTel.Dpi = 100F;
            this.xrLblTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblTel.LocationFloat = new DevExpress.Utils.PointFloat(14F, 193.3126F);
            this.xrLblTel.Name = "xrLblTel";
            this.xrLblTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTel.SizeF = new System.Drawing.SizeF(56.00002F, 17.99998F);
            this.xrLblTel.StylePriority.UseFont = false;
            this.xrLblTel.StylePriority.UseTextAlignment = false;
            this.xrLblTel.Text = "Ship To";
            this.xrLblTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotTerm
            // 
            this.xrDotTerm.Dpi = 100F;
            this.xrDotTerm.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotTerm.LocationFloat = new DevExpress.Utils.PointFloat(627.0883F, 214.3125F);
            this.xrDotTerm.Name = "xrDotTerm";
            this.xrDotTerm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotTerm.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotTerm.StylePriority.UseFont = false;
            this.xrDotTerm.StylePriority.UseTextAlignment = false;
            this.xrDotTerm.Text = ":";
            this.xrDotTerm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(627.0883F, 193.3125F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = ":";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(627.0883F, 173.3104F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = ":";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Dpi = 100F;
            this.xrLabel20.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(627.0883F, 153.3125F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = ":";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 100F;
            this.xrLabel17.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(627.0883F, 133.3104F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = ":";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Dpi = 100F;
            this.xrLabel16.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(539.9218F, 133.3104F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "P/O Date";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Dpi = 100F;
            this.xrLabel21.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(539.9218F, 153.3125F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "P/O No";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(539.9218F, 173.3104F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Vendor ID";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 100F;
            this.xrLabel19.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(539.9218F, 193.3125F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "P/O Ref";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 100F;
            this.xrLabel25.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(539.9218F, 214.3125F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "User";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrUser
            // 
            this.xrUser.Dpi = 100F;
            this.xrUser.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrUser.LocationFloat = new DevExpress.Utils.PointFloat(636.0884F, 214.3125F);
            this.xrUser.Name = "xrUser";
            this.xrUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUser.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrUser.StylePriority.UseFont = false;
            this.xrUser.StylePriority.UseTextAlignment = false;
            this.xrUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSalesOrder
            // 
            this.xrSalesOrder.Dpi = 100F;
            this.xrSalesOrder.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrSalesOrder.LocationFloat = new DevExpress.Utils.PointFloat(636.0884F, 193.3125F);
            this.xrSalesOrder.Name = "xrSalesOrder";
            this.xrSalesOrder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSalesOrder.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrSalesOrder.StylePriority.UseFont = false;
            this.xrSalesOrder.StylePriority.UseTextAlignment = false;
            this.xrSalesOrder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrVendorID
            // 
            this.xrVendorID.Dpi = 100F;
            this.xrVendorID.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrVendorID.LocationFloat = new DevExpress.Utils.PointFloat(636.0884F, 173.3104F);
            this.xrVendorID.Name = "xrVendorID";
            this.xrVendorID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVendorID.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrVendorID.StylePriority.UseFont = false;
            this.xrVendorID.StylePriority.UseTextAlignment = false;
            this.xrVendorID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrInvNo
            // 
            this.xrInvNo.Dpi = 100F;
            this.xrInvNo.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrInvNo.LocationFloat = new DevExpress.Utils.PointFloat(636.0884F, 153.3125F);
            this.xrInvNo.Name = "xrInvNo";
            this.xrInvNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrInvNo.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrInvNo.StylePriority.UseFont = false;
            this.xrInvNo.StylePriority.UseTextAlignment = false;
            this.xrInvNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDate
            // 
            this.xrDate.Dpi = 100F;
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(636.0884F, 133.3104F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrRemark,
            this.xrLabel8,
            this.xrESign,
            this.xrLine1,
            this.xrSign});
            this.GroupFooter1.Dpi = 100F;
            this.GroupFooter1.HeightF = 169.3551F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PrintAtBottom = true;
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(71.60415F, 28.16668F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = ":";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrRemark
            // 
            this.xrRemark.Dpi = 100F;
            this.xrRemark.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrRemark.LocationFloat = new DevExpress.Utils.PointFloat(81.43586F, 28.16668F);
            this.xrRemark.Name = "xrRemark";
            this.xrRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRemark.SizeF = new System.Drawing.SizeF(360.6266F, 51.33333F);
            this.xrRemark.StylePriority.UseFont = false;
            this.xrRemark.StylePriority.UseTextAlignment = false;
            this.xrRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 100F;
            this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(15.60414F, 28.16668F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(56.00002F, 17.99998F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Notes";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrESign
            // 
            this.xrESign.Dpi = 100F;
            this.xrESign.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrESign.LocationFloat = new DevExpress.Utils.PointFloat(539.9218F, 38.03172F);
            this.xrESign.Name = "xrESign";
            this.xrESign.SizeF = new System.Drawing.SizeF(177.5451F, 34.37503F);
            this.xrESign.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 100F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(457.29F, 72.50001F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(326.8749F, 7F);
            // 
            // xrSign
            // 
            this.xrSign.Dpi = 100F;
            this.xrSign.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrSign.LocationFloat = new DevExpress.Utils.PointFloat(457.29F, 87F);
            this.xrSign.Name = "xrSign";
            this.xrSign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSign.SizeF = new System.Drawing.SizeF(337.2916F, 22F);
            this.xrSign.StylePriority.UseFont = false;
            this.xrSign.StylePriority.UseTextAlignment = false;
            this.xrSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 100F;
            this.ReportFooter.HeightF = 77.24997F;
            this.ReportFooter.Name = "ReportFooter";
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(319.27F, 10.9F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(476.7291F, 23F);
            this.xrPageInfo1.StylePriority.UseBackColor = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // rptPurchaseOrder
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupFooter1,
            this.ReportFooter,
            this.PageFooter});
            this.DisplayName = "Purchase Order";
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 5, 12);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ShowPrintMarginsWarning = false;
            this.Version = "16.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.rptPurchaseOrder_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }

}

/*
 * Builds an A4 closing sales report for one date-time range, one counter and one cashier, with the
 * layout assembled in code once the report asks for data. Callers set the public properties first,
 * because the DataSourceDemanded handler reads only the backing fields. That handler turns the
 * date and time values into a start and end DateTime and fills the header from the first spCompany
 * row. It then reads one scalar from each of 18 result sets of spClosingSales and adds five
 * stacked tables to the Detail band: cash-in rows, cash-out rows and the closing balances.
 * InitializeComponent builds the bands and the fixed header labels and subscribes the handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraCharts;

namespace Quatetro
{
	/// <summary>
	/// Report whose Detail band starts empty; every table shown in it is created at run time by
	/// rptClosingReport_DataSourceDemanded.
	/// </summary>
	public class rptClosingReport : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Start and end dates are kept as object and formatted with a "dd-MM-yyyy" pattern. Only a
		/// boxed DateTime or another IFormattable value takes that pattern. A string is passed
		/// through as it is and must already be in that 10-character shape for the fixed-position
		/// parsing to work.
		/// </summary>
		private object sDate;
		private object sDate1;
		
		
		/// <summary>
		/// Only the hour and minute of these two values are used, through the "HH:mm" pattern. The
		/// calendar date always comes from sDate and sDate1.
		/// </summary>
		private object sDateTime;
		private object sDateTime1;
		private string sCounter;
		/// <summary>
		/// Used only as display text after "Counter :" in the header line.
		/// </summary>
		private string sCounterName;
		private string sSign;
		/// <summary>
		/// Inserted into the amount column headers as "Amt (…)". A null value prints as "Amt ()".
		/// </summary>
		private string sCurrency;
		/// <summary>
		/// Plain pass-through properties with no validation. They must be set before the document
		/// is created, because the data handler reads the fields when the report demands data.
		/// </summary>
		public object pDate
		{
			get{return sDate;} 
			set {sDate = value;}
		}
		public object pDate1
		{
			get{return sDate1;} 
			set {sDate1 = value;}
		}
		
		
		public object pDateTime
		{
			get{return sDateTime;} 
			set {sDateTime = value;}
		}
		public object pDateTime1
		{
			get{return sDateTime1;} 
			set {sDateTime1 = value;}
		}
		public string pCounter
		{
			get{return sCounter;} 
			set {sCounter = value;}
		}
		public string pCounterName
		{
			get{return sCounterName;} 
			set {sCounterName = value;}
		}
		public string pSign
		{
			get{return sSign;} 
			set {sSign = value;}
		}
		public string pCurrency
		{
			get{return sCurrency;} 
			set {sCurrency = value;}
		}


		/// <summary>
		/// Detail has no controls of its own. The data handler adds the five tables to it on every
		/// call.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		/// <summary>
		/// The designer gives this label the caption "Reg No :" and places it beside xrRegNo.
		/// xrLabel8 carries the "GST ID :" caption beside xrGSTNo.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrlblGST;
		/// <summary>
		/// Left blank by the designer and set by the data handler to the range, cashier and counter
		/// line.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrDate;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		/// <summary>
		/// The company, address, registration, GST and phone labels below are filled from the first
		/// spCompany row. If that result set has no rows, they keep their empty designer text.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCompany;
		private DevExpress.XtraReports.UI.XRLabel xrAddress1;
		private DevExpress.XtraReports.UI.XRLabel xrAddress2;
		private DevExpress.XtraReports.UI.XRLabel xrGSTNo;
		private DevExpress.XtraReports.UI.XRLabel xrRegNo;
		private DevExpress.XtraReports.UI.XRLabel xrTel;	
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		
		private Drop dr = new Drop();

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent also subscribes the DataSourceDemanded handler, so the report builds
		/// its contents only through a constructed instance.
		/// </summary>
		public rptClosingReport()
		{
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Runs when the report asks for data. It reads the company row and the closing totals,
		/// then adds the cash-in, cash-out and totals tables to the Detail band. Any failure inside
		/// the try is shown and leaves the report with whatever was built up to that point, and the
		/// connection is still closed in finally.
		/// </summary>
		private void rptClosingReport_DataSourceDemanded(object sender, EventArgs e)
		{
			// Every step, parsing included, sits inside this try. A bad date, a missing result set
			// or a database error shows a message box instead of propagating.
			try
			{
				dr.Open();
				// The fixed patterns give known character positions: the day is at 0–1, the month
				// at 3–4 and the year at 6–9, with the hour at 0–1 and the minute at 3–4. The
				// literal "-" and ":" are not replaced by the culture's separators.
				string P1 = String.Format("{0:dd-MM-yyyy}", sDate);
				string P2 = String.Format("{0:dd-MM-yyyy}", sDate1);
				string P3 = String.Format("{0:HH:mm}", sDateTime);
				string P4 = String.Format("{0:HH:mm}", sDateTime1);
				int dd,mm,yy;
				int hh,n;
				// A null sDate formats as an empty string, so the Substring calls throw and
				// control goes straight to the catch before any table is built.
				dd = Convert.ToInt32(P1.Substring(0,2));
				mm = Convert.ToInt32(P1.Substring(3,2));
				yy = Convert.ToInt32(P1.Substring(6,4));
				// For a time formatted as "14:05", hh becomes 14 and n becomes 5.
				hh = Convert.ToInt32(P3.Substring(0,2));
				n = Convert.ToInt32(P3.Substring(3,2));

				int dd1,mm1,yy1;
				int hh1,n1;
				dd1 = Convert.ToInt32(P2.Substring(0,2));
				mm1 = Convert.ToInt32(P2.Substring(3,2));
				yy1 = Convert.ToInt32(P2.Substring(6,4));
				hh1 = Convert.ToInt32(P4.Substring(0,2));
				n1 = Convert.ToInt32(P4.Substring(3,2));
				// The start is taken at second 0 and the end at second 59, so the whole closing
				// minute falls inside the range. For example, 18:30 becomes 18:30:59. A component
				// out of range, such as a month of 13, makes the DateTime constructor throw into
				// the catch.
				DateTime d1 = new DateTime(yy,mm,dd,hh,n,0);
				DateTime d2 = new DateTime(yy1,mm1,dd1,hh1,n1,59);
				// The name combines both bounds in "dd-MMM-yyyy-HH-mm" form. A start at 09:05
				// therefore ends its part in "-09-05", and the month appears as the culture's
				// abbreviated name.
				this.DisplayName = "CS_Report _" + String.Format("{0:dd-MMM-yyyy-HH-mm}", d1) + "_To_" + String.Format("{0:dd-MMM-yyyy-HH-mm}", d2);

				// The header text uses a 12-hour clock with the AM/PM designator, so 14:05 is
				// shown as "02:05 PM". The date part uses the culture's date separator in place of
				// "/".
				string dateS = String.Format("{0:dd/MMM/yyyy}", sDate) + " " + String.Format("{0:hh:mm tt}", sDateTime);
				string dateS1 = String.Format("{0:dd/MMM/yyyy}", sDate1) + " " + String.Format("{0:hh:mm tt}", sDateTime1);



				// The PDF metadata is set before any query runs, so it is in place even when a
				// later step fails.
				this.ExportOptions.Pdf.DocumentOptions.Author = sSign;
				this.ExportOptions.Pdf.DocumentOptions.Application = "Point Of Sales";
				this.ExportOptions.Pdf.DocumentOptions.Keywords = "Sales,Purchase,CashInHand,MemberAccount";
				this.ExportOptions.Pdf.DocumentOptions.Subject = "Closing_Sales_Report";


				// The stored procedure is called with no parameters. Only the first row of its
				// first result set is read, and the columns are read by position rather than by
				// name.
				SqlDataAdapter da= new SqlDataAdapter("spCompany",dr.connection);
				da.SelectCommand.CommandType = CommandType.StoredProcedure;
				DataSet dsCompany = new DataSet();
				da.Fill(dsCompany,"spCompany");			
				if (dsCompany.Tables[0].Rows.Count > 0)
				{
					// Columns 1 and 2 are joined with a space for the company line. Columns 5+6
					// and 7+8 are joined with no separator for the two address lines.
					xrCompany.Text = dsCompany.Tables[0].Rows[0][1].ToString() +  " " +dsCompany.Tables[0].Rows[0][2].ToString() ;
					xrAddress1.Text = dsCompany.Tables[0].Rows[0][5].ToString() +  dsCompany.Tables[0].Rows[0][6].ToString() ;
					xrAddress2.Text = dsCompany.Tables[0].Rows[0][7].ToString() +  dsCompany.Tables[0].Rows[0][8].ToString() ;
					xrRegNo.Text = dsCompany.Tables[0].Rows[0][3].ToString();
					xrGSTNo.Text = dsCompany.Tables[0].Rows[0][4].ToString();

					// Column 14 is appended after ", " only when its text is not empty, so a
					// single phone number prints without a trailing comma. DBNull also converts to
					// an empty string here.
					if (dsCompany.Tables[0].Rows[0][14].ToString() != "")
						xrTel.Text = dsCompany.Tables[0].Rows[0][13].ToString() +  ", " + dsCompany.Tables[0].Rows[0][14].ToString();
					else
						xrTel.Text = dsCompany.Tables[0].Rows[0][13].ToString();
				}
				// The PDF title is set only when a company row exists. Otherwise it keeps whatever
				// value it had before.
				if (dsCompany.Tables[0].Rows.Count > 0)
					this.ExportOptions.Pdf.DocumentOptions.Title = dsCompany.Tables[0].Rows[0][1].ToString();

				// Every amount starts at 0 and every invoice or return number starts at "". A
				// result set with no rows, or with DBNull in its first cell, leaves the default in
				// place.
				decimal dOpenBal = 0;
				decimal dCash = 0;
				decimal dATM = 0;
				decimal dCheque = 0;
				decimal dSales = 0;
				decimal dAddAmt = 0;
				decimal dRevised = 0;
				decimal dCustomerC = 0;
				decimal dReturn = 0;
				decimal dDrop = 0;
				decimal dVenDue = 0;
				decimal dCustomerD = 0;
				decimal dCashless = 0;
				decimal dCardli = 0;
				decimal dChequeli = 0;
				string sInvoice = "";
				string sInvoice1 = "";
				string sReturn = "";
				string sReturn1 = "";

					// The four branches cover every combination of "counter is '0'" and "cashier
					// is 'All'", so sSelect always ends as "0" to "3". For example, counter "0"
					// with cashier "All" gives "0", and counter "2" with cashier "Ann" gives "3".
					string sSelect = "";
					if (sCounter == "0" && sSign=="All")
					{
						sSelect = "0";
					}
					else if (sCounter == "0" && sSign != "All")
					{
						sSelect = "1";
					}
					else if (sCounter != "0" && sSign=="All")
					{
						sSelect = "2";
					}
					else if (sCounter != "0" && sSign!="All")
					{
						sSelect = "3";
					}
					SqlDataAdapter da11 = new SqlDataAdapter("spClosingSales",dr.connection);
					da11.SelectCommand.CommandType = CommandType.StoredProcedure;
					// The start and end go to the procedure as SmallDateTime, together with the
					// raw counter and cashier strings and the one-character mode chosen above.
					da11.SelectCommand.Parameters.Add("@Date1",SqlDbType.SmallDateTime).Value = d1;
					da11.SelectCommand.Parameters.Add("@Date2",SqlDbType.SmallDateTime).Value = d2;
					da11.SelectCommand.Parameters.Add("@Counter",SqlDbType.VarChar).Value = sCounter;
					da11.SelectCommand.Parameters.Add("@Mode",SqlDbType.Char).Value = sSelect;
					da11.SelectCommand.Parameters.Add("@EditBy",SqlDbType.VarChar).Value = sSign;
				
					DataSet dsTran1 = new DataSet();
					// The procedure must return at least 18 result sets, because indexes 0 to 17
					// are read directly. Fewer sets cause an IndexOutOfRangeException, which is
					// caught before any table is added.
					da11.Fill(dsTran1,"spClosingSales");
					// Only cell [0][0] of each set is read. Sets 0–10 fill dCash, dAddAmt, dSales,
					// dRevised, dVenDue, dCustomerC, dCustomerD, dCardli, dCheque, dChequeli and
					// dCashless in that order. Sets 11 and 12 fill the invoice range, 13 fills
					// dDrop, 14 fills dReturn, 15 and 16 fill the return range, and 17 fills
					// dOpenBal.
					if(dsTran1.Tables[0].Rows.Count>0)
					{
						if (dsTran1.Tables[0].Rows[0][0] != DBNull.Value)	
						{
							dCash =  Convert.ToDecimal(dsTran1.Tables[0].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[1].Rows.Count>0)
					{
						if (dsTran1.Tables[1].Rows[0][0] != DBNull.Value)	
						{
							dAddAmt =  Convert.ToDecimal(dsTran1.Tables[1].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[2].Rows.Count>0)
					{
						if (dsTran1.Tables[2].Rows[0][0] != DBNull.Value)	
						{
							dSales =  Convert.ToDecimal(dsTran1.Tables[2].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[3].Rows.Count>0)
					{
						if (dsTran1.Tables[3].Rows[0][0] != DBNull.Value)	
						{
							dRevised =  Convert.ToDecimal(dsTran1.Tables[3].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[4].Rows.Count>0)
					{
						if (dsTran1.Tables[4].Rows[0][0] != DBNull.Value)	
						{
							dVenDue =  Convert.ToDecimal(dsTran1.Tables[4].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[5].Rows.Count>0)
					{
						if (dsTran1.Tables[5].Rows[0][0] != DBNull.Value)	
						{
							dCustomerC =  Convert.ToDecimal(dsTran1.Tables[5].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[6].Rows.Count>0)
					{
						if (dsTran1.Tables[6].Rows[0][0] != DBNull.Value)	
						{
							dCustomerD =  Convert.ToDecimal(dsTran1.Tables[6].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[7].Rows.Count>0)
					{
						if (dsTran1.Tables[7].Rows[0][0] != DBNull.Value)	
						{
							dCardli =  Convert.ToDecimal(dsTran1.Tables[7].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[8].Rows.Count>0)
					{
						if (dsTran1.Tables[8].Rows[0][0] != DBNull.Value)	
						{
							dCheque =  Convert.ToDecimal(dsTran1.Tables[8].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[9].Rows.Count>0)
					{
						if (dsTran1.Tables[9].Rows[0][0] != DBNull.Value)	
						{
							dChequeli=  Convert.ToDecimal(dsTran1.Tables[9].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[10].Rows.Count>0)
					{
						if (dsTran1.Tables[10].Rows[0][0] != DBNull.Value)	
						{
							dCashless =  Convert.ToDecimal(dsTran1.Tables[10].Rows[0][0]);
						}
						
					}
					// Sets 11 and 12 are kept as text and printed as the first and last values of
					// the range in the Sales label.
					if(dsTran1.Tables[11].Rows.Count>0)
					{
						if (dsTran1.Tables[11].Rows[0][0] != DBNull.Value)	
						{
							sInvoice =  dsTran1.Tables[11].Rows[0][0].ToString();
						}
						
					}
					if(dsTran1.Tables[12].Rows.Count>0)
					{
						if (dsTran1.Tables[12].Rows[0][0] != DBNull.Value)	
						{
							sInvoice1=  dsTran1.Tables[12].Rows[0][0].ToString();
						}
						
					}

					// Set 13 is not shown on its own row. It is added into the Sales amount below.
					if(dsTran1.Tables[13].Rows.Count>0)
					{
						if (dsTran1.Tables[13].Rows[0][0] != DBNull.Value)	
						{
							dDrop =  Convert.ToDecimal(dsTran1.Tables[13].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[14].Rows.Count>0)
					{
						if (dsTran1.Tables[14].Rows[0][0] != DBNull.Value)	
						{
							dReturn =  Convert.ToDecimal(dsTran1.Tables[14].Rows[0][0]);
						}
						
					}
					if(dsTran1.Tables[15].Rows.Count>0)
					{
						if (dsTran1.Tables[15].Rows[0][0] != DBNull.Value)	
						{
							sReturn =  dsTran1.Tables[15].Rows[0][0].ToString();
						}
						
					}
					if(dsTran1.Tables[16].Rows.Count>0)
					{
						if (dsTran1.Tables[16].Rows[0][0] != DBNull.Value)	
						{
							sReturn1=  dsTran1.Tables[16].Rows[0][0].ToString();
						}
						
					}

					// The last set read is 17, dOpenBal, which is folded into the Sales Return
					// amount below.
					if(dsTran1.Tables[17].Rows.Count>0)
					{
						if (dsTran1.Tables[17].Rows[0][0] != DBNull.Value)	
						{
							dOpenBal =  Convert.ToDecimal(dsTran1.Tables[17].Rows[0][0]);
						}
						
					}
					
					// These merges must run before any table is built, because both the rows and
					// all three totals use the merged values. For example, a sales figure of 900
					// plus 100 from set 13 prints Sales as 1,000.00.
					dSales= dSales +   dDrop;
					dReturn = dReturn  +  dOpenBal;

					// The "Cheque" row shows sets 8 and 9 added together, and the "Cashless
					// Payment" row shows sets 7 and 10 added together. Both sums are later
					// subtracted to reach the balance cash.
					dATM = dCheque + dChequeli;
					dCardli = dCardli + dCashless;

					xrDate.Text = "Date : " + dateS + "   To   " + dateS1 +  "      Cashier : " + sSign +  "      Counter : " + sCounterName ; 
					
					// Each table is a separate control at x = 210. Its y offset is the sum of the
					// HeightF values of the tables above it plus a small gap, so changing a height
					// moves every table below it.
					XRTable tableCashIn= new XRTable();
					tableCashIn.HeightF = 90;
					tableCashIn.WidthF = 110;
					tableCashIn.BeginInit();
					tableCashIn.LocationFloat = new PointFloat(210, 0.5F);
					XRTableRow xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 12, FontStyle.Bold);
					xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableRow1.BackColor = Color.DarkGray;			
					xrTableRow1.Borders =  BorderSide.None;
					XRTableCell xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 108;
					xrTableCell2.HeightF = 90;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 5, 5);
					xrTableCell2.Text = "CASH IN";
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableCashIn.Rows.Add(xrTableRow1);					
					tableCashIn.EndInit();	
					this.Detail.Controls.Add(tableCashIn);

					// Two columns of 250 and 100 give the 350 width used by the body tables.
					// Header rows are DarkGray with no borders, and data rows are LightGray with
					// white borders on all sides.
					XRTable tableRe = new XRTable();
					tableRe.WidthF = 350;
					tableRe.BeginInit();
					tableRe.LocationFloat = new PointFloat(210, tableCashIn.HeightF + 0.50F);
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Bold);
					xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
					xrTableRow1.BackColor = Color.DarkGray;			
					xrTableRow1.Borders =  BorderSide.None;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Description";
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Amt (" + pCurrency + ")";
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);

					tableRe.Rows.Add(xrTableRow1);
					// The "Cash In" row is always added, even when the amount is zero. Every
					// amount is formatted with "#,##0.00", so 1234.5 prints as "1,234.50" and a
					// negative value gets a leading minus.
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
					xrTableRow1.BackColor = Color.LightGray;
					xrTableRow1.BorderColor = Color.White;
					xrTableRow1.Borders =  BorderSide.All;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Cash In";
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = String.Format("{0:#,##0.00}", dCash);
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableRe.Rows.Add(xrTableRow1);
					// This row, like the Customer (C), Sales Return and Drop Cash rows, appears
					// only for amounts above zero. A zero or negative amount hides the row, but
					// its value still enters the totals.
					if (dAddAmt > 0.00M)
					{
						xrTableRow1 = new XRTableRow();
						xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
						xrTableRow1.BackColor = Color.LightGray;
						xrTableRow1.BorderColor = Color.White;
						xrTableRow1.Borders =  BorderSide.All;
						xrTableCell2 = new XRTableCell();
						xrTableCell2.WidthF = 250;
						xrTableCell2.HeightF = 80;
						xrTableCell2.Text = "Add Amt";
						xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
						xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
						xrTableCell2.CanShrink = true;
						xrTableCell2.CanGrow = true;
						xrTableRow1.Cells.Add(xrTableCell2);
						xrTableCell2 = new XRTableCell();
						xrTableCell2.WidthF = 100;
						xrTableCell2.HeightF = 80;
						xrTableCell2.Text = String.Format("{0:#,##0.00}", dAddAmt);
						xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
						xrTableCell2.CanShrink = true;
						xrTableCell2.CanGrow = true;
						xrTableRow1.Cells.Add(xrTableCell2);
						tableRe.Rows.Add(xrTableRow1);
					}

					if (dCustomerC > 0.00M)
					{
						xrTableRow1 = new XRTableRow();
						xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
						xrTableRow1.BackColor = Color.LightGray;
						xrTableRow1.BorderColor = Color.White;
						xrTableRow1.Borders =  BorderSide.All;
						xrTableCell2 = new XRTableCell();
						xrTableCell2.WidthF = 250;
						xrTableCell2.HeightF = 80;
						xrTableCell2.Text = "Customer (C)";
						xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
						xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
						xrTableCell2.CanShrink = true;
						xrTableCell2.CanGrow = true;
						xrTableRow1.Cells.Add(xrTableCell2);
						xrTableCell2 = new XRTableCell();
						xrTableCell2.WidthF = 100;
						xrTableCell2.HeightF = 80;
						xrTableCell2.Text = String.Format("{0:#,##0.00}", dCustomerC);
						xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
						xrTableCell2.CanShrink = true;
						xrTableCell2.CanGrow = true;
						xrTableRow1.Cells.Add(xrTableCell2);
						tableRe.Rows.Add(xrTableRow1);
					}
							
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
					xrTableRow1.BackColor = Color.LightGray;
					xrTableRow1.BorderColor = Color.White;
					xrTableRow1.Borders =  BorderSide.All;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					// When neither invoice number was returned, the label reads "Sales (-)".
					xrTableCell2.Text = "Sales (" + sInvoice + "-" + sInvoice1 + ")";
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = String.Format("{0:#,##0.00}", dSales);
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableRe.Rows.Add(xrTableRow1);

				
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
					xrTableRow1.BackColor = Color.LightGray;
					xrTableRow1.BorderColor = Color.White;
					xrTableRow1.Borders =  BorderSide.All;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Total (+)";
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					// Total (+) adds every cash-in amount, whether its row is visible or not. For
					// example, 100 + 50 + 0 + 1,000 gives 1,150.00.
					xrTableCell2.Text = String.Format("{0:#,##0.00}", dCash + dAddAmt + dCustomerC + dSales);
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableRe.Rows.Add(xrTableRow1);

					tableRe.EndInit();	
					this.Detail.Controls.Add(tableRe);

					XRTable tableCashOut= new XRTable();
					tableCashOut.WidthF = 110;
					tableCashOut.BeginInit();
					// The extra 5.5 adds a small gap between the end of the cash-in table and the
					// CASH OUT heading.
					tableCashOut.LocationFloat = new PointFloat(210, tableCashIn.HeightF + tableRe.HeightF + 5.50F);
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 12, FontStyle.Bold);
					xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableRow1.BackColor = Color.DarkGray;			
					xrTableRow1.Borders =  BorderSide.None;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 108;
					xrTableCell2.HeightF = 90;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 5, 5);
					xrTableCell2.Text = "CASH OUT";
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableCashOut.Rows.Add(xrTableRow1);					
					tableCashOut.EndInit();	
					this.Detail.Controls.Add(tableCashOut);

					XRTable tableOut = new XRTable();
					tableOut.WidthF = 350;
					tableOut.BeginInit();
					tableOut.LocationFloat = new PointFloat(210, tableCashIn.HeightF + tableRe.HeightF + tableCashOut.HeightF + 5.50F);
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Bold);
					xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
					xrTableRow1.BackColor = Color.DarkGray;			
					xrTableRow1.Borders =  BorderSide.None;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Description";
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Amt (" + pCurrency + ")";
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
			
					tableOut.Rows.Add(xrTableRow1);

					// dReturn already includes the opening balance from set 17, so the row can
					// appear even when no return amount came back.
					if (dReturn > 0.00M)
					{
						xrTableRow1 = new XRTableRow();
						xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
						xrTableRow1.BackColor = Color.LightGray;
						xrTableRow1.BorderColor = Color.White;
						xrTableRow1.Borders =  BorderSide.All;
						xrTableCell2 = new XRTableCell();
						xrTableCell2.WidthF = 250;
						xrTableCell2.HeightF = 80;
						xrTableCell2.Text = "Sales Return (" + sReturn + "-" + sReturn1 + ")";
						xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
						xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
						xrTableCell2.CanShrink = true;
						xrTableCell2.CanGrow = true;
						xrTableRow1.Cells.Add(xrTableCell2);
						xrTableCell2 = new XRTableCell();
						xrTableCell2.WidthF = 100;
						xrTableCell2.HeightF = 80;
						xrTableCell2.Text = String.Format("{0:#,##0.00}", dReturn);
						xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
						xrTableCell2.CanShrink = true;
						xrTableCell2.CanGrow = true;
						xrTableRow1.Cells.Add(xrTableCell2);
						tableOut.Rows.Add(xrTableRow1);
					}

					if (dRevised > 0.00M)
					{
						xrTableRow1 = new XRTableRow();
						xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
						xrTableRow1.BackColor = Color.LightGray;
						xrTableRow1.BorderColor = Color.White;
						xrTableRow1.Borders =  BorderSide.All;
						xrTableCell2 = new XRTableCell();
						xrTableCell2.WidthF = 250;
						xrTableCell2.HeightF = 80;
						// This row is labelled "Drop Cash" but shows dRevised from set 3. The set
						// 13 value was already added into Sales.
						xrTableCell2.Text = "Drop Cash";
						xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
						xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
						xrTableCell2.CanShrink = true;
						xrTableCell2.CanGrow = true;
						xrTableRow1.Cells.Add(xrTableCell2);
						xrTableCell2 = new XRTableCell();
						xrTableCell2.WidthF = 100;
						xrTableCell2.HeightF = 80;
						xrTableCell2.Text = String.Format("{0:#,##0.00}", dRevised);
						xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
						xrTableCell2.CanShrink = true;
						xrTableCell2.CanGrow = true;
						xrTableRow1.Cells.Add(xrTableCell2);
						tableOut.Rows.Add(xrTableRow1);
					}

					// The Vendor Due and Customer (D) rows are always shown, including at zero.
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
					xrTableRow1.BackColor = Color.LightGray;
					xrTableRow1.BorderColor = Color.White;
					xrTableRow1.Borders =  BorderSide.All;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Vendor Due";
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = String.Format("{0:#,##0.00}", dVenDue);
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableOut.Rows.Add(xrTableRow1);
			
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
					xrTableRow1.BackColor = Color.LightGray;
					xrTableRow1.BorderColor = Color.White;
					xrTableRow1.Borders =  BorderSide.All;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Customer (D)";
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = String.Format("{0:#,##0.00}", dCustomerD);
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableOut.Rows.Add(xrTableRow1);		
			
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
					xrTableRow1.BackColor = Color.LightGray;
					xrTableRow1.BorderColor = Color.White;
					xrTableRow1.Borders =  BorderSide.All;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Total (-)";
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					// Total (-) is the sum of the four cash-out amounts. For example, 20 + 30 + 0
					// + 0 gives 50.00.
					xrTableCell2.Text = String.Format("{0:#,##0.00}", dReturn + dRevised + dVenDue + dCustomerD);
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableOut.Rows.Add(xrTableRow1);

					tableOut.EndInit();	
					this.Detail.Controls.Add(tableOut);

					XRTable tableGT = new XRTable();
					tableGT.WidthF = 350;
					tableGT.BeginInit();
					// The 30.5 gap sets the closing table further apart from the cash-out table
					// than the other tables are from each other.
					tableGT.LocationFloat = new PointFloat(210, tableCashIn.HeightF + tableRe.HeightF + tableCashOut.HeightF + tableOut.HeightF + 30.50F);
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
					xrTableRow1.BackColor = Color.LightGray;
					xrTableRow1.BorderColor = Color.White;
					xrTableRow1.Borders =  BorderSide.All;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Grand Total (Cash In - Cash Out)";
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					// The Grand Total repeats the Total (+) and Total (-) expressions rather than
					// reading them back from the cells. With the figures above, 1,150 − 50 =
					// 1,100.00.
					xrTableCell2.Text = String.Format("{0:#,##0.00}", dCash + dAddAmt + dCustomerC + dSales - (dReturn + dRevised + dVenDue + dCustomerD));
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableGT.Rows.Add(xrTableRow1);

	
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
					xrTableRow1.BackColor = Color.LightGray;
					xrTableRow1.BorderColor = Color.White;
					xrTableRow1.Borders =  BorderSide.All;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Cheque";
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = String.Format("{0:#,##0.00}", dATM);
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableGT.Rows.Add(xrTableRow1);

					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
					xrTableRow1.BackColor = Color.LightGray;
					xrTableRow1.BorderColor = Color.White;
					xrTableRow1.Borders =  BorderSide.All;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Cashless Payment";
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 4, 4);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = String.Format("{0:#,##0.00}", dCardli);
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableGT.Rows.Add(xrTableRow1);
				

					// The final row uses 14-point bold text and taller padding so that the closing
					// figure stands out.
					xrTableRow1 = new XRTableRow();
					xrTableRow1.Font = new Font("Times New Roman", 14, FontStyle.Bold);
					xrTableRow1.BackColor = Color.LightGray;
					xrTableRow1.BorderColor = Color.White;
					xrTableRow1.Borders =  BorderSide.All;
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 250;
					xrTableCell2.HeightF = 80;
					xrTableCell2.Text = "Balance Cash";
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					xrTableCell2.Padding = new PaddingInfo(10, 0, 6, 6);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					xrTableCell2 = new XRTableCell();
					xrTableCell2.WidthF = 100;
					xrTableCell2.HeightF = 80;
					// Balance Cash is the grand total minus the cheque sum and the cashless sum.
					// For example, 1,100 − 200 − 150 = 750.00. This figure can be negative, and it
					// then prints with a minus sign.
					xrTableCell2.Text = String.Format("{0:#,##0.00}", dCash + dAddAmt + dCustomerC + dSales - (dReturn + dRevised + dVenDue + dCustomerD) - (dATM + dCardli));
					xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell2.Padding = new PaddingInfo(0, 10, 0, 0);
					xrTableCell2.CanShrink = true;
					xrTableCell2.CanGrow = true;
					xrTableRow1.Cells.Add(xrTableCell2);
					tableGT.Rows.Add(xrTableRow1);

					tableGT.EndInit();	
					this.Detail.Controls.Add(tableGT);
				}
				catch (Exception ex)
				{
					// The message includes only the exception text. Header labels that were
					// already set keep their values, and tables already added stay in the Detail
					// band.
					DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					// The connection is closed here whether the handler succeeded or failed. It is
					// skipped only when the connection reference is null.
					if (dr.connection  != null)
					{
						dr.connection.Close();
					}
				}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization. The base class then disposes the bands and controls it owns.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblGST = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCompany = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAddress1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAddress2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGSTNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRegNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Dpi = 100F;
			this.Detail.HeightF = 33.33333F;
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
			this.BottomMargin.HeightF = 11.99999F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xrlblGST,
            this.xrDate,
            this.xrLine1,
            this.xrLine2,
            this.xrLabel1,
            this.xrCompany,
            this.xrAddress1,
            this.xrAddress2,
            this.xrGSTNo,
            this.xrRegNo,
            this.xrTel,
            this.xrLabel5,
            this.xrLabel2});
			this.ReportHeader.Dpi = 100F;
			this.ReportHeader.HeightF = 136.8334F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// xrLabel8
			// 
			this.xrLabel8.Dpi = 100F;
			this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(626.7057F, 33.38747F);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel8.SizeF = new System.Drawing.SizeF(56F, 18F);
			this.xrLabel8.StylePriority.UseFont = false;
			this.xrLabel8.StylePriority.UseTextAlignment = false;
			this.xrLabel8.Text = "GST ID :";
			this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblGST
			// 
			this.xrlblGST.Dpi = 100F;
			this.xrlblGST.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrlblGST.LocationFloat = new DevExpress.Utils.PointFloat(626.7057F, 7.012466F);
			this.xrlblGST.Name = "xrlblGST";
			this.xrlblGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblGST.SizeF = new System.Drawing.SizeF(56F, 18F);
			this.xrlblGST.StylePriority.UseFont = false;
			this.xrlblGST.StylePriority.UseTextAlignment = false;
			this.xrlblGST.Text = "Reg No :";
			this.xrlblGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrDate
			// 
			this.xrDate.Dpi = 100F;
			this.xrDate.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(8.604097F, 97.05331F);
			this.xrDate.Name = "xrDate";
			this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrDate.SizeF = new System.Drawing.SizeF(780F, 26.83421F);
			this.xrDate.StylePriority.UseFont = false;
			this.xrDate.StylePriority.UseTextAlignment = false;
			this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLine1
			// 
			this.xrLine1.Dpi = 100F;
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8.604101F, 126.2375F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(780F, 5F);
			// 
			// xrLine2
			// 
			this.xrLine2.Dpi = 100F;
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8.604101F, 90.0533F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(780F, 7F);
			// 
			// xrLabel1
			// 
			this.xrLabel1.Dpi = 100F;
			this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Bold);
			this.xrLabel1.ForeColor = System.Drawing.Color.Black;
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(513.3307F, 55.8874F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(275.2734F, 34F);
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.StylePriority.UseForeColor = false;
			this.xrLabel1.StylePriority.UseTextAlignment = false;
			this.xrLabel1.Text = "Closing Sales Report";
			this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrCompany
			// 
			this.xrCompany.Dpi = 100F;
			this.xrCompany.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
			this.xrCompany.LocationFloat = new DevExpress.Utils.PointFloat(13F, 7.012466F);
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
			this.xrAddress1.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrAddress1.LocationFloat = new DevExpress.Utils.PointFloat(13F, 35.38747F);
			this.xrAddress1.Name = "xrAddress1";
			this.xrAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrAddress1.SizeF = new System.Drawing.SizeF(455.21F, 18F);
			this.xrAddress1.StylePriority.UseFont = false;
			this.xrAddress1.StylePriority.UseTextAlignment = false;
			this.xrAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrAddress2
			// 
			this.xrAddress2.Dpi = 100F;
			this.xrAddress2.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrAddress2.LocationFloat = new DevExpress.Utils.PointFloat(13F, 53.38747F);
			this.xrAddress2.Name = "xrAddress2";
			this.xrAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrAddress2.SizeF = new System.Drawing.SizeF(455.21F, 18F);
			this.xrAddress2.StylePriority.UseFont = false;
			this.xrAddress2.StylePriority.UseTextAlignment = false;
			this.xrAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrGSTNo
			// 
			this.xrGSTNo.Dpi = 100F;
			this.xrGSTNo.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrGSTNo.LocationFloat = new DevExpress.Utils.PointFloat(683.39F, 32.39F);
			this.xrGSTNo.Name = "xrGSTNo";
			this.xrGSTNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrGSTNo.SizeF = new System.Drawing.SizeF(105.2133F, 18F);
			this.xrGSTNo.StylePriority.UseFont = false;
			this.xrGSTNo.StylePriority.UseTextAlignment = false;
			this.xrGSTNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRegNo
			// 
			this.xrRegNo.Dpi = 100F;
			this.xrRegNo.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrRegNo.LocationFloat = new DevExpress.Utils.PointFloat(683.39F, 7.01F);
			this.xrRegNo.Name = "xrRegNo";
			this.xrRegNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrRegNo.SizeF = new System.Drawing.SizeF(105.2133F, 18F);
			this.xrRegNo.StylePriority.UseFont = false;
			this.xrRegNo.StylePriority.UseTextAlignment = false;
			this.xrRegNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTel
			// 
			this.xrTel.Dpi = 100F;
			this.xrTel.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrTel.LocationFloat = new DevExpress.Utils.PointFloat(72F, 71.38747F);
			this.xrTel.Name = "xrTel";
			this.xrTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTel.SizeF = new System.Drawing.SizeF(221.88F, 18F);
			this.xrTel.StylePriority.UseFont = false;
			this.xrTel.StylePriority.UseTextAlignment = false;
			this.xrTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel5
			// 
			this.xrLabel5.Dpi = 100F;
			this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(13F, 71.38747F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(50F, 18F);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.StylePriority.UseTextAlignment = false;
			this.xrLabel5.Text = "TEL";
			this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel2
			// 
			this.xrLabel2.Dpi = 100F;
			this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(63F, 71.38747F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(9F, 18F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel2.Text = ":";
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// PageFooter
			// 
			this.PageFooter.Dpi = 100F;
			this.PageFooter.HeightF = 31.25F;
			this.PageFooter.Name = "PageFooter";
			// 
			// rptClosingReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter});
			this.Margins = new System.Drawing.Printing.Margins(10, 5, 5, 12);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.Version = "16.2";
			this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.rptClosingReport_DataSourceDemanded);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}

}

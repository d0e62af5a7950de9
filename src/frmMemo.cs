/*
 * Part of a full-screen DevExpress form that prints a credit-note slip for an invoice and resets
 * its own entry controls. Bixolon loads one invoice's header, item and total tables from the
 * spSalesReturn stored procedure over the connection held in dr. It then sends the slip line by
 * line through BXLAPI, moving a running vertical position down by the height each print call
 * returns. What gets printed depends on the instance's business and company fields, and nothing
 * prints unless COUNTRY is exactly MALAYSIA and BXLAPI.ConnectPrinter accepts RECEIPTPRINTER.
 * GoInvoice clears the controls and grid, then opens dr's connection and calls DeleteTable, Sales
 * and SalesItem in that order, closing the connection whatever happens.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Configuration;

using System.Printing;
using System.Data.SqlClient;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
#endregion

namespace Quatetro
{
	public partial class frmMemo : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Read once from the application settings when the form is constructed;
        /// ConfigurationManager.AppSettings gives null here if the ShowSalesperson key is absent,
        /// so code that reads this field must allow for null.
        /// </summary>
        public string _SALESPERSONONSALE = ConfigurationManager.AppSettings["ShowSalesperson"];
        public string _MEMBERID = string.Empty;
        /// <summary>
        /// GoInvoice opens dr, and both methods use its connection; Bixolon also reads
        /// dr.connection and GoInvoice reads dr.msgTitle for its error box.
        /// </summary>
        private Drop dr = new Drop();
        
        public string passUser { get; set; }
        public string _INVOICE = string.Empty;
        private string _CNNo = string.Empty;
        private string _CNNoX = string.Empty;
        private int tik = 2;
        private string _TRANSNO = "0.00";
        private string _TOTAL = "0.00";
        private decimal _RND = 0.00M;

        //BUSINESS
        private string BUSINESSTYPE = "";
        /// <summary>
        /// Bixolon compares this with "MALAYSIA" using an ordinal, case-sensitive test, so
        /// "Malaysia" or a value with trailing spaces makes the method return without loading or
        /// printing anything.
        /// </summary>
        private string COUNTRY = "";
        /// <summary>
        /// Put in front of the subtotal, total and grand total strings and inside the item column
        /// header; the tax and rounding strings are printed without it.
        /// </summary>
        private string CURRENCY = "";
        private string LANGUAGE = "";
        /// <summary>
        /// Passed as it stands to BXLAPI.ConnectPrinter; when that call returns false, Bixolon
        /// prints nothing and reports nothing.
        /// </summary>
        private string RECEIPTPRINTER = "";
        private string FOOTER1 = "";
        private string FOOTER2 = "";
        private string DISPLAYMSG1 = "";
        private string DISPLAYMSG2 = "";
        /// <summary>
        /// When true, the slip gains an SST number line and the two rows for the amount before tax
        /// and the tax, its total row is relabelled, and item amounts come from column 9 instead of
        /// column 13.
        /// </summary>
        private bool isGSTREGISTERED = false;
        private bool isINCGST = false;
        private string PORT = "";
        private bool isPORT = false;
        private bool isSYNC = false;
        private bool isMEMBERPOINTS = false;
        private bool isNEGATIVESTOCK = false;
        private string PRINTCUSTOMERMODE = "0";
        private string PRINTSALESPERSONMODE = "0";
        private bool isSHOWMEMBER = false;
        private bool isDOTMatrix = false;
        private string _SALESPERSONID = "-";
        private int _LENGTHINVOICE = 0;
        private int _LENGTHMEMBERID = 0;
        private int _LENGTHPRODUCTID = 0;
        private bool isPRINTPOINTS = false;
        /// <summary>
        /// When true, the invoice number is also printed with the Code128 font just below the
        /// closing separator block.
        /// </summary>
        private bool isPRINTBARCODE = false;
        private bool isDISCOUNT = false;
        private bool isSHOWMEMBERPRICE = false;
        private bool SHOWSALESTYPE = false;

        private string _PAPERSIZE = "";
        private short _PRINTCOPY = 1;
        private bool isSHOWSALESPERSON = false;

        /// <summary>
        /// An extra header line under the company name, printed with HeaderFont2 only when it is
        /// not empty.
        /// </summary>
        private string REGD = "";
        private string ImageDir = "";
        private string ImagePath = "";
        private string LogoDir = "";
        private string LogoPath = "";
        private string hSize = "";
        private string aSize = "";
        private string gap1 = "";
        private string gap2 = "";
        private string gap3 = "";
        private string gap4 = "";
        private System.Drawing.Printing.PrintDocument pdoc = null;

        private bool isTouchScreen = false; 
        
        //Extended
        private string HeaderFont1 = "";
        /// <summary>
        /// HeaderFont1 is used for the company name and HeaderFont2 for REGD; both go straight to
        /// BXLAPI.PrintDeviceFont as font names, so an empty value sends an empty font name.
        /// </summary>
        private string HeaderFont2 = "";
        private string ReceiptTitle = "";
        private string PRINTERMODEL = "";
        /// <summary>
        /// FOOTER3 to FOOTER10 are optional and only printed when not empty, each on its own line;
        /// FOOTER1 and FOOTER2 are always printed, even when empty.
        /// </summary>
        private string FOOTER3 = "";
        private string FOOTER4 = "";
        private string FOOTER5 = "";
        private string FOOTER6 = "";
        private string FOOTER7 = "";
        private string FOOTER8 = "";
        private string FOOTER9 = "";
        private string FOOTER10 = "";

        private string STATECODE = "";

        private bool isWEIGHTSCALE = false;
        /// <summary>
        /// When true, Bixolon sends a separate one-page document before the receipt document, both
        /// on the same printer connection.
        /// </summary>
        private bool DRAWEROPEN = false;
        //BUSINESS

        public string newFocus = "";

        /// <summary>
        /// The company fields feed the slip header; ADDRESS1 is joined to ADDRESS2 and ADDRESS3 to
        /// ADDRESS4 with no separator, so any spacing has to be part of the stored values.
        /// </summary>
        private string COMPANY = string.Empty;
        private string ADDRESS1 = string.Empty;
        private string ADDRESS2 = string.Empty;
        private string ADDRESS3 = string.Empty;
        private string ADDRESS4 = string.Empty;
        private string GSTNO = string.Empty;
        private string REGDNO = string.Empty;
        private string PH1 = string.Empty;
        private string PH2 = string.Empty;
        /// <summary>
        /// FAX is printed only when longer than 7 characters; only if it is not does PH2 get the
        /// same test, so at most one of the two appears next to PH1.
        /// </summary>
        private string FAX = string.Empty;
        /// <summary>
        /// The EMAIL line is printed only when the value is longer than 10 characters; otherwise no
        /// line is printed and no space is left for it.
        /// </summary>
        private string EMAIL = string.Empty;
        private string WEBSITE = string.Empty;

        private string VersionNo = "0";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The controls below are created by InitializeComponent; GoInvoice relies on tileTotal
        /// having at least two elements and on gvSalesItem being the grid's view.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupMemo;
        private CheckEdit chbIncGST;
        private LabelControl lblCNNo;
        private GridControl gridControl1;
        private GridView gvSalesItem;
        private ComboBoxEdit cmbCustType;
        private TextEdit txtAddress2;
        private TextEdit txtAddress1;
        private TextEdit txtReceiver;
        private TextEdit txtPH;
        private TextEdit txtRegNo;
        private ComboBoxEdit cmbReason;
        private ComboBoxEdit cmbCN;
        private TileControl tileControlTotal;
        private TileGroup tileGroup1;
        private TileItem tileTotal;
        private PanelControl panelDone;
        private LabelControl lblMessage;
        private SimpleButton btnMiscInvoice;
        private Timer timer1;
        private SearchLookUpEdit searchInvoice;
        private GridView searchItemView;
        private SearchLookUpEdit searchCustomerID;
        private GridView gridView1;
        private TextEdit txtCustomerID;
        public TextEdit txtName;
        private ComboBoxEdit cmbCustType1;
        private TextEdit txtGSTNo;
        private PanelControl panelBalance;
        private LabelControl labelControl1;
        private LabelControl lblDue;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl lblPaid;
        private LabelControl lblTotal;
        private LabelControl lblinvoiceNo;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl lblDone;
        private LabelControl lblInvDate;
        private ButtonEdit txtInvoiceNo;
        private DevExpress.XtraEditors.GroupControl PanelPayment;
        private PanelControl panelControl4;
        private DevExpress.XtraBars.Navigation.TileBar tileBarPayment;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1;
        private DevExpress.XtraBars.Navigation.TileBarItem itemPayment1;
        private DevExpress.XtraBars.Navigation.TileBarItem itemPaymentCancel;
        private DevExpress.XtraBars.Navigation.TileBarItem itemPayment2;
        private LabelControl lblPayable;
        private LabelControl labelControl2;
        private PanelControl panelControl1;
        private PictureEdit pictureEdit1;
        private TextEdit txtPaid;
        private LabelControl lblBalance;
        private TextEdit txtBalance;
        private LabelControl labelControl11;
        private LabelControl lblPayment;
        private LabelControl lblCheque;
        private ComboBoxEdit cmbPayment;
        private TextEdit txtCheque;
        private SimpleButton xbtnEasyKey1;
        private ListBoxControl listBoxControl1;
        private PanelControl panelPrice;
        public ButtonEdit txtPrice;

		public frmMemo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Screen.Bounds covers the whole primary screen, including any taskbar area, so the
            // form is sized to the full display and not to the working area.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
		}

        /// <summary>
        /// Prints the credit-note slip for InvoiceNo. It needs at least one row in tables 0 and 2
        /// of the procedure's result, or the Rows[0] lookups throw before the printer is opened.
        /// The method catches no exception, so data or conversion errors go to the caller.
        /// </summary>
        public void Bixolon(string InvoiceNo)
        {
            string txtIC = string.Empty;
            string txtSST = string.Empty;

            if (COUNTRY == "MALAYSIA")
            {
                // Label placed before GSTNO on the header line, shown only when isGSTREGISTERED is
                // true.
                txtIC = "SST NO:";

                //.LOAD DATA....................................................... .
                string _CASHIER = string.Empty;
                string _PAYMENT = string.Empty;
                decimal _TOTAL = 0.00M;
                decimal _TAX = 0.00M;
                decimal _ROUNDING = 0.00M;
                decimal _DueC = 0.00M;

                // Fill opens dr.connection if it is closed and returns it to its earlier state, so
                // this method can run without GoInvoice having opened it.
                SqlDataAdapter cmd = new SqlDataAdapter("spSalesReturn", this.dr.connection);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNo;

                DataSet ds = new DataSet();
                // The procedure must return at least three result sets: 0 is the invoice header, 1
                // holds one row per item and 2 holds the totals; every column is then read by its
                // position.
                cmd.Fill(ds, "spSalesReturn");

                // Header columns used: 24 cashier, 14 payment, 17 rounding and 2 the date printed
                // further down.
                _CASHIER = ds.Tables[0].Rows[0][24].ToString().Trim();
                _PAYMENT = ds.Tables[0].Rows[0][14].ToString().Trim(); ;

                //.TOTAL AMT........................................................ .
                _TOTAL = Convert.ToDecimal(ds.Tables[2].Rows[0][3]);
                // Math.Round on a decimal uses banker's rounding by default, so a value of 2.345
                // becomes 2.34 and 2.355 becomes 2.36.
                _TOTAL = System.Math.Round(_TOTAL, 2);
                // Despite its name, txtSST holds the formatted total with the currency prefix; the
                // format groups thousands, so 1234.5 prints as 1,234.50 after CURRENCY.
                txtSST = CURRENCY + string.Format("{0:##,#0.00}", _TOTAL);

                //.SST.............................................................. .
                _TAX = Convert.ToDecimal(ds.Tables[2].Rows[0][1]);
                _TAX = System.Math.Round(_TAX, 2);

                // The tax string has no currency prefix, unlike the subtotal and total strings.
                string strTax = string.Format("{0:##,#0.00}", _TAX);

                //.SUBTOTAL......................................................... .
                _DueC = Convert.ToDecimal(ds.Tables[2].Rows[0][0]);
                _DueC = System.Math.Round(_DueC, 2);
                // Totals column 0 is the subtotal before tax, 1 is the tax and 3 is the total.
                string strSubTotal = CURRENCY + string.Format("{0:##,#0.00}", _DueC);

                //.ROUNDING......................................................... .
                _ROUNDING = Convert.ToDecimal(ds.Tables[0].Rows[0][17]);
                _ROUNDING = System.Math.Round(_ROUNDING, 2);
                // The three format sections give negatives a "- " prefix and zero the text 0.00,
                // so -0.02 prints as "- 0.02".
                string strRounding = string.Format("{0:#,##0.00;- #,##0.00;0.00}", _ROUNDING);

                //._GRAND TOTAL..................................................... .
                decimal _GRANDTOTAL = 0.00M;
                // Example: a total of 45.67 and a rounding of -0.02 give 45.65, printed as
                // CURRENCY followed by 45.65 in the large font near the end.
                _GRANDTOTAL = _TOTAL + _ROUNDING;
                string strGrandTotal = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", _GRANDTOTAL);

                if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
                {
                    // xaxis stays 0 for nearly every line; yaxis only grows, and ImageN1 holds the
                    // height returned by the last print call, which the next line adds to yaxis.
                    int xaxis = 0;
                    int yaxis = 0;
                    int ImageN1 = 0;
                    int ImageN2 = 0;

                    // This document is separate from the receipt and printed first, with its own
                    // Start_Doc, page and End_Doc, only when Start_Doc succeeds.
                    if (DRAWEROPEN)
                    {
                        if (BXLAPI.Start_Doc("Print Receipt1"))
                        {
                            BXLAPI.Start_Page();
                            string kick = "F";
                            ImageN2 = BXLAPI.PrintDeviceFont(0, 0, "FontControl", 9, kick);
                            BXLAPI.End_Page();
                            BXLAPI.End_Doc();
                        }
                    }

                    // If Start_Doc returns false, the drawer document may already have been sent,
                    // but no receipt is printed and no error is raised.
                    if (BXLAPI.Start_Doc("Print Receipt"))
                    {
                        BXLAPI.Start_Page();

                        // These one-character strings are printed with the FontControl font, not
                        // as text; the same QRCodelogo call also appears after the totals.
                        string fControl = "w";
                        string QRCodelogo = "x";

                        // Separator line reused between every section of the slip.
                        string SetLineSpacing = "------------------------------------------";

                        //..Logo

                        yaxis = yaxis + ImageN1 + 5;
                        // The first step gives yaxis = 0 + 0 + 5 = 5, since ImageN1 starts at 0;
                        // each later line is placed the same way, 5 units below the height of the
                        // one before.
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontControl", 9, QRCodelogo);

                        //.Start Printing.................................................. .
                        yaxis = yaxis + ImageN1 + 5;
                        // Company name in the larger size 13 font; the header lines that follow
                        // use the 9-point FontA1x1 font.
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, HeaderFont1, 13, this.COMPANY);

                        //REGD
                        if (REGD != "")
                        {
                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, HeaderFont2, 13, REGD);
                        }

                        yaxis = yaxis + ImageN1 + 5;
                        // The registration number is shifted 200 units to the right and is printed
                        // even when REGDNO is empty, which gives "()".
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis + 200, yaxis, "FontB1x1", 7, "(" + REGDNO + ")");

                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, ADDRESS1 + ADDRESS2);

                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, ADDRESS3 + ADDRESS4);

                        yaxis = yaxis + ImageN1 + 5;
                        // Example: with an empty FAX and a 9-character PH2, the line reads "TEL: "
                        // followed by PH1, a comma, two spaces and PH2.
                        if (FAX != "" && FAX.Length > 7)
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, "TEL: " + PH1 + " FAX: " + FAX);
                        else if (PH2 != "" && PH2.Length > 7)
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, "TEL: " + PH1 + ",  " + PH2);
                        else
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, "TEL: " + PH1);

                        yaxis = yaxis + ImageN1 + 5;
                        // yaxis has already moved, so when EMAIL is skipped the gap before the
                        // next line still includes the previous height plus 5.
                        if (EMAIL != "" && EMAIL.Length > 10)
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, "EMAIL: " + EMAIL);

                        if (isGSTREGISTERED)
                        {
                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, txtIC + GSTNO);
                        }

                        // The wider 15-unit gap sets the CREDIT NOTE title apart from the header
                        // block.
                        yaxis = yaxis + ImageN1 + 15;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, "CREDIT NOTE");

                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontControl", 9, fControl);

                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, SetLineSpacing);

                        yaxis = yaxis + ImageN1 + 5;
                        // InvoiceNo is the value passed in, not a column from the data set; the
                        // cashier name is uppercased.
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9,
                            "INVOICE NO:   " + InvoiceNo + "   CASHIER:" + _CASHIER.ToUpper());

                        yaxis = yaxis + ImageN1 + 5;
                        // The header date column is formatted as day, three-letter month,
                        // four-digit year and 24-hour time, then uppercased together with the
                        // labels.
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, "DATE: " + string.Format("{0:dd-MMM-yyyy HH:mm}",
                            ds.Tables[0].Rows[0][2]).ToUpper() + "   PAYMENT:"
                            + _PAYMENT.ToUpper());

                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, SetLineSpacing);

                        yaxis = yaxis + ImageN1 + 5;
                        // Column header whose widths match the padding below: 23 characters for
                        // the description, 7 for the quantity and 9 for the amount.
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, "       DESCRIPTION         QTY   AMT[" + this.CURRENCY + "]");

                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, SetLineSpacing);

                        // One printed line per item row; an empty item table just leaves the two
                        // separators next to each other.
                        for (int i = 0; i < ds.Tables[1].Rows.Count; ++i)
                        {
                            string ftQTY = "";
                            string ffQTY = "";
                            string gtQTY = "";

                            // Descriptions shorter than 23 characters are padded with spaces after
                            // the text; longer ones are cut to 23, so every line keeps its columns
                            // lined up.
                            string ProductDescription = ds.Tables[1].Rows[i][2].ToString();
                            if (ProductDescription.Length < 23)
                            {
                                int NoSpace = 23 - ProductDescription.Length;
                                for (int h = 0; h < NoSpace; ++h)
                                {
                                    ffQTY += " ";
                                }
                            }
                            else if (ProductDescription.Length > 23)
                            {
                                ProductDescription = ProductDescription.Substring(0, 23);
                            }

                            // Quantities with a decimal point lose zero fractions: "2.000" prints
                            // as 2 and "1.500" as 1.50; Convert.ToInt32 on the part after the
                            // point throws if that part is not numeric.
                            string ProductQTY = ds.Tables[1].Rows[i][7].ToString();
                            if (ProductQTY.Contains("."))
                            {
                                string[] strArr = null;
                                strArr = ProductQTY.Split('.');

                                if (Convert.ToInt32(strArr[1]) > 0)
                                    ProductQTY = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                                else
                                    ProductQTY = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                            }

                            // Item amount from column 13 by default, or column 9 when GST
                            // registered, always with two decimals.
                            string TGST = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                            if (isGSTREGISTERED)
                                TGST = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                            // Always empty here, so each item line ends with one trailing space.
                            string GST = "";

                            // The quantity is right-aligned in 7 characters and the amount in 9;
                            // values that are already at least as wide get no padding and push the
                            // line wider.
                            if (ProductQTY.Length < 7)
                            {
                                int NoSpace = 7 - ProductQTY.Length;
                                for (int h = 0; h < NoSpace; ++h)
                                {
                                    ftQTY += " ";
                                }
                            }

                            if (TGST.Length < 9)
                            {
                                int NoSpace = 9 - TGST.Length;
                                for (int h = 0; h < NoSpace; ++h)
                                {
                                    gtQTY += " ";
                                }
                            }

                            // Example: "Soap" gets 19 spaces, quantity "2" gets 6 and amount
                            // "12.50" gets 4, giving a 40-character line plus the trailing space.
                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9,
                                ProductDescription + ffQTY + ftQTY + ProductQTY
                                + gtQTY + TGST + " " + GST);
                        }

                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, SetLineSpacing);

                        // Each loop starts at its string's current length, so a string of 16
                        // characters or more (10 for the grand total) gets no leading spaces,
                        // while shorter ones are right-aligned in that width.
                        string lz9 = "";
                        string lz8 = "";
                        string lz7 = "";
                        string lz5 = "";
                        string lz = "";

                        // Example: txtSST of RM45.67 is 7 characters, so 9 spaces go before it and
                        // the amount ends in column 16 after the label.
                        for (int x = txtSST.Length; x < 16; ++x)
                        {
                            lz += " ";
                        }

                        for (int x = strSubTotal.Length; x < 16; ++x)
                        {
                            lz5 += " ";
                        }

                        for (int x = strTax.Length; x < 16; ++x)
                        {
                            lz7 += " ";
                        }

                        for (int x = strRounding.Length; x < 16; ++x)
                        {
                            lz8 += " ";
                        }

                        // The grand total uses a width of 10 because it is printed in the wider
                        // FontB2x2 font.
                        for (int x = strGrandTotal.Length; x < 10; ++x)
                        {
                            lz9 += " ";
                        }

                        yaxis = yaxis + ImageN1 + 5;
                        // yaxis is not advanced after this call, so when GST registered the next
                        // row is placed at the same yaxis as this control character.
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontControl", 9, fControl);

                        // Both labels are 25 characters long, so the padded amounts line up under
                        // one another whichever label is used.
                        string strTotalX = "   TOTAL                :";
                        // The tax-exclusive and tax rows are printed only for GST-registered
                        // businesses and come before the total row.
                        if (isGSTREGISTERED)
                        {
                            strTotalX = "   TOTAL (Inc.SST)      :";

                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9,
                                "   TOTAL (Exc.SST)      :" + lz5 + strSubTotal);

                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9,
                                "   SST @6%              :" + lz7 + strTax);
                        }

                        // The total row is always printed; only its label changes with
                        // isGSTREGISTERED.
                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9,
                            strTotalX + lz + txtSST);

                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9,
                            "   ROUNDING ADJ         :" + lz8 + strRounding);

                        // A 10-unit gap sets the grand total, printed in the larger font, apart
                        // from the rows above.
                        yaxis = yaxis + ImageN1 + 10;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontB2x2", 13,
                            "  GRAND TOTAL   : " + lz9 + strGrandTotal);

                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, SetLineSpacing);

                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontControl", 9, QRCodelogo);

                        // Code128 is passed as the font name, so the barcode takes InvoiceNo as it
                        // stands.
                        if (this.isPRINTBARCODE)
                        {
                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "Code128", 15, InvoiceNo);
                        }

                        yaxis = yaxis + ImageN1 + 5;
                        // FOOTER1 and FOOTER2 are printed without an emptiness check, so empty
                        // values still take a line each.
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, FOOTER1);

                        yaxis = yaxis + ImageN1 + 5;
                        ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, FOOTER2);

                        // Each optional footer moves yaxis only when it is printed, so skipped
                        // footers leave no gaps.
                        if (FOOTER3 != "")
                        {
                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, FOOTER3);
                        }
                        if (FOOTER4 != "")
                        {
                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, FOOTER4);
                        }
                        if (FOOTER5 != "")
                        {
                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, FOOTER5);
                        }
                        if (FOOTER6 != "")
                        {
                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, FOOTER6);
                        }
                        if (FOOTER7 != "")
                        {
                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, FOOTER7);
                        }
                        if (FOOTER8 != "")
                        {
                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, FOOTER8);
                        }
                        if (FOOTER9 != "")
                        {

                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, FOOTER9);
                        }
                        if (FOOTER10 != "")
                        {
                            yaxis = yaxis + ImageN1 + 5;
                            ImageN1 = BXLAPI.PrintDeviceFont(xaxis, yaxis, "FontA1x1", 9, FOOTER10);
                        }

                        // The page and document are closed only on this path; the printer
                        // connection opened by ConnectPrinter is not closed within this method.
                        BXLAPI.End_Page();
                        BXLAPI.End_Doc();
                    }
                }
            }
        }
        
        /// <summary>
        /// Resets the form for a new invoice and then runs DeleteTable, Sales and SalesItem(false,
        /// 0) in that order on the opened connection. Any exception from these steps is shown in a
        /// message box instead of being passed on.
        /// </summary>
        public void GoInvoice()
        {
            // The chained assignment sets every listed control's text to the empty string.
            this.lblInvDate.Text = this.txtAddress1.Text = this.txtAddress2.Text = this.txtCustomerID.Text = this.txtName.Text = txtPH.Text = this.txtReceiver.Text = this.txtRegNo.Text = this.txtGSTNo.Text = "";
            // Elements[1] is the total figure on the tile; it is reset to CURRENCY followed by
            // 0.00 before any data is loaded.
            this.tileTotal.Elements[1].Text = this.CURRENCY + " 0.00";
            this.cmbReason.SelectedIndex = -1;
            // Dropping both the data source and the columns empties the grid before the calls
            // below run, so if one of them fails the last invoice's rows are not left on screen.
            if (this.gridControl1.DataSource != null) this.gridControl1.DataSource = null;
            this.gvSalesItem.Columns.Clear();

            try
            {
                // The connection is opened before the three calls and closed in finally, so they
                // run on one open connection and it does not stay open after an error.
                this.dr.Open();
                this.DeleteTable();
                this.Sales();
                this.SalesItem(false, 0);

                // Reached only when all three calls succeed; after an exception the invoice number
                // box keeps its text.
                this.txtInvoiceNo.Text = string.Empty;
            }
            catch (Exception ex)
            {
                // The message box is titled with dr.msgTitle and shows the exception message after
                // a fixed prefix.
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, this.dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // The null check keeps finally from throwing again when dr has no connection
                // object; closing an already closed SqlConnection does nothing.
                if (this.dr.connection != null)
                {
                    this.dr.connection.Close();
                }
            }
        }
	}
}

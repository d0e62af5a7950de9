/*
 * A full-screen DevExpress sales form that keeps its settings in fields and drives a serial
 * customer display, a payment-method lookup and a hold dialog. The constructor sizes the form to
 * the primary screen, centers the payment panel and attaches handlers to both timers. ShortKey
 * maps a short key to a payment method through the spSalesPay stored procedure on the shared Drop
 * connection. Each display method opens its own SerialPort at 9600 baud, 8 data bits, no parity
 * and one stop bit, writes a few control-prefixed strings, then closes it, and swallows any
 * exception. HoldWindow first restores the normal layout if the message area is showing, then may
 * open the hold dialog.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Data;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using System.Threading;
using System.Configuration;
using DevExpress.XtraReports.UI;
namespace Quatetro
{
	public partial class frmFnb : DevExpress.XtraEditors.XtraForm
	{
		#region Setup
		/// <summary>
		/// Public and null until assigned, so readers must handle the null case.
		/// </summary>
		public string receiptno = null;
		/// <summary>
		/// Declared without an initializer, yet the constructor subscribes to its Tick event after
		/// InitializeComponent, so it must exist by then or the constructor throws.
		/// </summary>
		System.Windows.Forms.Timer timer1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarStaticItem staticUserName;
		private DevExpress.XtraBars.SkinBarSubItem skinBar;
		private DevExpress.XtraBars.BarStaticItem staticUser;
		private DevExpress.XtraBars.BarStaticItem staticCompany;
		private DevExpress.XtraBars.BarStaticItem staticCounter;
		private DevExpress.XtraBars.BarStaticItem staticLoggedOn;
		private DevExpress.XtraBars.BarStaticItem barStaticItem6;
		private DevExpress.XtraBars.BarStaticItem staticDate;
		private DevExpress.XtraBars.BarButtonItem btnClose;
		private DevExpress.XtraBars.BarLargeButtonItem btnMinimize;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.PanelControl panelItemCode;
		private DevExpress.XtraEditors.ButtonEdit txtItemCode;
		private DevExpress.XtraLayout.LayoutControlItem itemBarcode;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSales;
		private DevExpress.XtraLayout.LayoutControlItem itemSalesList;
		private DevExpress.XtraEditors.GroupControl groupCustomer;
		private DevExpress.XtraEditors.TextEdit txtCustomerName;
		private DevExpress.XtraEditors.ButtonEdit txtCustID;
		private DevExpress.XtraEditors.LabelControl lblCustomer;
		private DevExpress.XtraEditors.LabelControl lblDue;
		private DevExpress.XtraLayout.LayoutControlItem itemCustomer;
		private DevExpress.XtraEditors.GroupControl groupSalesperson;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ComboBoxEdit cmbSalesperson;
		private DevExpress.XtraLayout.LayoutControlItem itemSalesperson;
		private DevExpress.XtraEditors.GroupControl groupGST;
		private DevExpress.XtraEditors.LabelControl lblGST;
		private DevExpress.XtraEditors.LabelControl lblGSTSummary;
		private DevExpress.XtraLayout.LayoutControlItem itemGST;
		private DevExpress.XtraBars.Navigation.TileBar tileBarButtons;
		private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroupTables;
		private DevExpress.XtraBars.Navigation.TileBarItem tileDrawer;
		private DevExpress.XtraBars.Navigation.TileBarItem tileReprint;
		private DevExpress.XtraBars.Navigation.TileBarItem tileVoidSales;
		private DevExpress.XtraBars.Navigation.TileBarItem tileAdd;
		private DevExpress.XtraBars.Navigation.TileBarItem tileDelete;
		private DevExpress.XtraBars.Navigation.TileBarItem tileHold;
		private DevExpress.XtraBars.Navigation.TileBarItem tileRetrieve;
		private DevExpress.XtraLayout.LayoutControlItem itemButtons;
		private DevExpress.XtraEditors.TileControl tileTotal;
		private DevExpress.XtraEditors.TileGroup tileTotalGroup;
		private DevExpress.XtraEditors.TileItem tileTotalItem;
		private DevExpress.XtraLayout.LayoutControlItem itemTotal;
		private DevExpress.XtraEditors.PanelControl panelDone;
		private DevExpress.XtraBars.Navigation.TileBar tileBarPrint;
		private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
		private DevExpress.XtraBars.Navigation.TileBarItem tileLastInvoice;
		private DevExpress.XtraEditors.LabelControl lblSec;
		private DevExpress.XtraEditors.LabelControl lblMessage;
		private DevExpress.XtraEditors.LabelControl lblPay;
		private DevExpress.XtraEditors.LabelControl lblDue2;
		private DevExpress.XtraEditors.LabelControl lblTotal;
		private DevExpress.XtraEditors.LabelControl lblInvNo;
		private DevExpress.XtraEditors.LabelControl lblDone;
		private DevExpress.XtraLayout.LayoutControlItem itemMessage;
		private DevExpress.XtraEditors.PanelControl panelLogo;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private DevExpress.XtraEditors.PanelControl panelVersion;
		private DevExpress.XtraEditors.PanelControl panelIn;
		private DevExpress.XtraEditors.LabelControl lblVersion;
		private DevExpress.XtraEditors.PictureEdit picQuatetro;
		private DevExpress.XtraEditors.PictureEdit picSword;
		private DevExpress.XtraLayout.LayoutControlItem itemLogo;
		private DevExpress.XtraLayout.EmptySpaceItem itemEmptySpace;
		private DevExpress.XtraGrid.GridControl gridPriceList;
		private DevExpress.XtraLayout.LayoutControlItem itemProductList;
		private DevExpress.XtraBars.Navigation.TileBarItem tileVoidSales1;
		private DevExpress.XtraBars.Navigation.TileBarItem tileHold1;
		private DevExpress.XtraBars.Navigation.TileBarItem tileRetrieve1;
		private DevExpress.XtraGrid.Views.Tile.TileView gvTile;
		private DevExpress.XtraGrid.GridControl gridGroup;
		private DevExpress.XtraGrid.Views.Tile.TileView gvGroup;
		private DevExpress.XtraLayout.LayoutControlItem itemGroup;
		private DevExpress.XtraEditors.GroupControl PanelPayment;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.SimpleButton xbtn000;
		private DevExpress.XtraEditors.SimpleButton xbtnEasyKey5;
		private DevExpress.XtraEditors.SimpleButton xbtnEasyKey4;
		private DevExpress.XtraEditors.SimpleButton xbtnEasyKey3;
		private DevExpress.XtraEditors.SimpleButton xbtnEasyKey2;
		private DevExpress.XtraEditors.SimpleButton xbtnEasyKey1;
		private DevExpress.XtraEditors.SimpleButton xbtn1;
		private DevExpress.XtraEditors.SimpleButton xbtn00;
		private DevExpress.XtraEditors.SimpleButton xbtn2;
		private DevExpress.XtraEditors.SimpleButton xbtn3;
		private DevExpress.XtraEditors.SimpleButton xbtnCE;
		private DevExpress.XtraEditors.SimpleButton xbtn4;
		private DevExpress.XtraEditors.SimpleButton xbtnDot;
		private DevExpress.XtraEditors.SimpleButton xbtn5;
		private DevExpress.XtraEditors.SimpleButton xbtn0;
		private DevExpress.XtraEditors.SimpleButton xbtn6;
		private DevExpress.XtraEditors.SimpleButton xbtn9;
		private DevExpress.XtraEditors.SimpleButton xbtn7;
		private DevExpress.XtraEditors.SimpleButton xbtn8;
		private DevExpress.XtraBars.Navigation.TileBar tileBarPayment;
		private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1;
		private DevExpress.XtraBars.Navigation.TileBarItem itemPayment1;
		private DevExpress.XtraBars.Navigation.TileBarItem itemPaymentCancel;
		private DevExpress.XtraBars.Navigation.TileBarItem itemPayment2;
		private DevExpress.XtraEditors.LabelControl lblPayable;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txtPaid;
		private DevExpress.XtraEditors.LabelControl lblBalance;
		private DevExpress.XtraEditors.TextEdit txtBalance;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl lblCheque;
		private DevExpress.XtraEditors.ComboBoxEdit cmbPayment;
		private DevExpress.XtraEditors.TextEdit txtCheque;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.GroupControl PanelValue;
		private DevExpress.XtraEditors.PanelControl panelValue1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton xmbtnEnter;
		private DevExpress.XtraEditors.SimpleButton xmbtn000;
		private DevExpress.XtraEditors.SimpleButton xmbtn1;
		private DevExpress.XtraEditors.SimpleButton xmbtn00;
		private DevExpress.XtraEditors.SimpleButton xmbtn2;
		private DevExpress.XtraEditors.SimpleButton xmbtn3;
		private DevExpress.XtraEditors.SimpleButton xmbtnCE;
		private DevExpress.XtraEditors.SimpleButton xmbtn4;
		private DevExpress.XtraEditors.SimpleButton xmbtnDot;
		private DevExpress.XtraEditors.SimpleButton xmbtn5;
		private DevExpress.XtraEditors.SimpleButton xmbtn0;
		private DevExpress.XtraEditors.SimpleButton xmbtn6;
		private DevExpress.XtraEditors.SimpleButton xmbtn9;
		private DevExpress.XtraEditors.SimpleButton xmbtn7;
		private DevExpress.XtraEditors.SimpleButton xmbtn8;
		private DevExpress.XtraEditors.TextEdit txtPrice;
		private DevExpress.XtraEditors.LabelControl lblPrice;
		private DevExpress.XtraEditors.TextEdit txtQty;
		private DevExpress.XtraEditors.LabelControl lblPaid;
		private DevExpress.XtraEditors.LabelControl lblPLU;
		private DevExpress.XtraBars.Navigation.TileBarItem tileExit;
		private DevExpress.XtraEditors.LabelControl lblCurDate;
		private System.Windows.Forms.Timer timer2;
		private DevExpress.XtraEditors.CheckButton chbBtnPay1;
		private DevExpress.XtraEditors.CheckButton chbBtnPay4;
		private DevExpress.XtraEditors.CheckButton chbBtnPay5;
		private DevExpress.XtraEditors.CheckButton chbBtnPay6;
		private DevExpress.XtraEditors.CheckButton chbBtnPay3;
		private DevExpress.XtraEditors.CheckButton chbBtnPay2;


		/// <summary>
		/// Shared Drop instance whose connection ShortKey hands to its SqlDataAdapter, and which
		/// exists from the moment the form is constructed.
		/// </summary>
		Drop dr = new Drop();
		/// <summary>
		/// The dual-screen form is built together with this form, whether or not isDUALSCREEN is
		/// ever true.
		/// </summary>
		frmDualSales dScreen = new frmDualSales();
		/// <summary>
		/// These pass properties are plain auto-properties holding false or null until a caller
		/// sets them; nothing in this form validates them.
		/// </summary>
		public bool passAdmin
		{
			get;
			set;
		}
		public string passEditDate
		{
			get;
			set;
		}
		public string passHoldNo
		{
			get;
			set;
		}
		public bool passRetrieve
		{
			get;
			set;
		}
		public string passUser
		{
			set;
			get;
		}
		public string passProductID
		{
			set;
			get;
		}
		public string passPrice
		{
			set;
			get;
		}

		#endregion
		/// <summary>
		/// AppSettings values are read while fields initialize, before the constructor body runs,
		/// and a key that is absent from the config file gives null rather than an empty string.
		/// </summary>
		public string _SALESPERSONONSALE = ConfigurationManager.AppSettings["ShowSalesperson"];
		public string _SELFSERVICE = ConfigurationManager.AppSettings["OS"];
		public string _SHOWORDER = ConfigurationManager.AppSettings["ShowOrder"];
		private string FullScreen = ConfigurationManager.AppSettings["FullScreen"];
		public int rc = 0;
		/// <summary>
		/// Starts null.
		/// </summary>
		SqlDataReader subReader = null;
		private string focusText = string.Empty;
		private PrintDocument pdoc = null;
		private string _SALESPERSONNAME = "-";
		private int tik = 1;
		/// <summary>
		/// Held as text, not a number, starting at "0.00".
		/// </summary>
		private string _TRANSNO = "0.00";
		private string _TOTAL = "0.00";
		/// <summary>
		/// A decimal starting at zero, kept apart from the string totals above.
		/// </summary>
		private decimal _RND = 0.00m;
		private string _ORDERID = "-";
		private string BUSINESSTYPE = "";
		private string COUNTRY = "";
		private string CURRENCY = "";
		private string LANGUAGE = "";
		private string RECEIPTPRINTER = "";
		private string _DEFAULTPAYMODE = "";
		private string FOOTER1 = "";
		private string FOOTER2 = "";
		private string DISPLAYMSG1 = "";
		private string DISPLAYMSG2 = "";
		private bool isGSTREGISTERED = false;
		/// <summary>
		/// Serial port name passed to SerialPort.PortName by every display method; it starts empty.
		/// </summary>
		private string PORT = "";
		/// <summary>
		/// Gates DisplayPaidDue, DisplayWelcome and DisplaySalesItem; when false those methods
		/// return without touching any port. DisplayOrderTotal does not read it.
		/// </summary>
		private bool isPORT = false;
		private bool isShift = false;
		private bool isINCGST = false;
		private bool isMEMBERPOINTS = false;
		private bool isPRINTPOINTS = false;
		private bool isNEGATIVESTOCK = false;
		private string PRINTCUSTOMERMODE = "0";
		private string PRINTSALESPERSONMODE = "0";
		private bool isSHOWMEMBER = false;
		private bool isDOTMatrix = false;
		private int _LENGTHINVOICE = 0;
		private int _LENGTHMEMBERID = 0;
		private int _LENGTHPRODUCTID = 0;
		private bool isDUALSCREEN = false;
		private bool isDISCOUNT = false;
		private bool isSHOWMEMBERPRICE = false;
		private bool SHOWSALESTYPE = false;
		private bool isCellClick = false;
		private string _PAPERSIZE = "";
		/// <summary>
		/// Copy count kept as a short, starting at one.
		/// </summary>
		private short _PRINTCOPY = 1;
		private bool isSHOWSALESPERSON = false;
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
		private bool isTouchScreen = false;
		private string HeaderFont1 = "";
		private string HeaderFont2 = "";
		private string ReceiptTitle = "";
		private string PRINTERMODEL = "";
		private bool isPRINTBARCODE = false;
		private string FOOTER3 = "";
		private string FOOTER4 = "";
		private string FOOTER5 = "";
		private string FOOTER6 = "";
		private string FOOTER7 = "";
		private string FOOTER8 = "";
		private string FOOTER9 = "";
		private string FOOTER10 = "";
		private string STATECODE = "";
		private string ZEROSALES = "0";
		private bool isADDON = false;
		private bool isSELFORDER = false;
		private bool isWEIGHTSCALE = false;
		private bool DRAWEROPEN = false;
		public string newFocus = "";
		private string COMPANY = string.Empty;
		private string COMPANY1 = string.Empty;
		private string ADDRESS1 = string.Empty;
		private string ADDRESS2 = string.Empty;
		private string ADDRESS3 = string.Empty;
		private string ADDRESS4 = string.Empty;
		private string GSTNO = string.Empty;
		private string REGDNO = string.Empty;
		private string PH1 = string.Empty;
		private string PH2 = string.Empty;
		private string FAX = string.Empty;
		private string EMAIL = string.Empty;
		private string WEBSITE = string.Empty;
		private string _F7 = string.Empty;
		private string _F8 = string.Empty;
		private string _F9 = string.Empty;
		private string _F10 = string.Empty;
		private string _F11 = string.Empty;
		private string _F12 = string.Empty;
		private string VersionNo = "0";
		/// <summary>
		/// Read from AppSettings like the settings above, so these are null when their keys are
		/// absent.
		/// </summary>
		public string msgTitle = ConfigurationManager.AppSettings["Title"];
		public string counter = ConfigurationManager.AppSettings["Counter"];
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Builds the designer controls first, because every later line reads controls that
		/// InitializeComponent creates.
		/// </summary>
		public frmFnb()
		{
			InitializeComponent();
#region "Adjust the size of the form to fit any screen resolution"
			// Uses the full bounds of the primary screen, not its working area, so the form spans
			// the whole primary monitor regardless of which monitor it opens on.
			this.Width = Screen.PrimaryScreen.Bounds.Width;
			this.Height = Screen.PrimaryScreen.Bounds.Height;
			// Centers a 636 by 500 area: on a 1920 by 1080 screen the panel goes to (642, 290). A
			// screen narrower than 636 gives a negative x and pushes the panel partly off the left
			// edge.
			PanelPayment.Location = new Point((this.Width - 636) / 2, (this.Height - 500) / 2);
#endregion
			txtItemCode.Focus();

			// Handlers are attached only here; attaching them again elsewhere would make each tick
			// run its handler twice.
			timer1.Tick += new EventHandler(timer1_Tick);
            timer2.Tick += new EventHandler(timer2_Tick);
            txtItemCode.Focus();
		}

		#region Metro Payment
		public string ShortKey(string passKey)
		{
			string salesPayMethod = string.Empty;
			SqlDataAdapter adapter = new SqlDataAdapter("spSalesPay", dr.connection);
			adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
			adapter.SelectCommand.Parameters.Add("@ShortKey", SqlDbType.NVarChar).Value = passKey;

			DataSet dSet = new DataSet();
			adapter.Fill(dSet, "spSalesPay");

			// The row count is tested before indexing, so a key with no match returns an empty
			// string instead of throwing, and a DBNull value is not turned into text.
			if (dSet.Tables[0].Rows.Count > 0 && dSet.Tables[0].Rows[0][0] != DBNull.Value)
				salesPayMethod = dSet.Tables[0].Rows[0][0].ToString();

			return salesPayMethod;
		}

		#endregion
		#region Customer Display
		/// <summary>
		/// For example, DisplayPaidDue("50.00", "5.00") writes "\f", then "\vPaid: 50.00", then
		/// "\v\nBalance: 5.00", so the balance follows a newline after the paid line.
		/// </summary>
		public void DisplayPaidDue(string dPaid, string dDue)
		{
			// With isPORT false the call does nothing, so callers need no check of their own.
			if (isPORT)
			{
				// Any failure while setting up, opening or writing to the port is swallowed, so
				// the sale continues without the customer display.
				try
				{
					SerialPort port;
					port = new SerialPort();
					port.PortName = PORT;
					port.BaudRate = 9600;
					port.Parity = Parity.None;
					port.DataBits = 8;
					port.StopBits = StopBits.One;

					port.Open();

					port.Write("\f");
					port.Write("\vPaid: " + dPaid);
					port.Write("\v" + "\n" + "Balance: " + dDue);

					// Closing and disposing after every message frees the port for the next
					// display call, which opens it again from scratch.
					port.Close();
					port.Dispose();
					port = null;
				}
				catch
				{
				}
			}
		}
		public void DisplayWelcome()
		{
			if (isPORT)
			{
				try
				{
					SerialPort port;
					port = new SerialPort();
					port.PortName = PORT;
					port.BaudRate = 9600;
					port.Parity = Parity.None;
					port.DataBits = 8;
					port.StopBits = StopBits.One;

					port.Open();
					port.Write("\f");
					// The two messages are joined with no separator, so any space or line break
					// between them must be part of the message text itself.
					port.Write("\v" + DISPLAYMSG1 + DISPLAYMSG2);
					port.Close();
					port.Dispose();
					port = null;
				}
				catch
				{
				}
			}
		}

		public void DisplaySalesItem(string productName, string Rate)
		{
			if (isPORT)
			{
				try
				{
					SerialPort port;
					port = new SerialPort();
					port.PortName = PORT;
					port.BaudRate = 9600;
					port.Parity = Parity.None;
					port.DataBits = 8;
					port.StopBits = StopBits.One;
					port.Open();

					string display = "";
					string rateItem;
					// Takes the text of the second element of the total tile and strips its spaces
					// before measuring the line.
					string total = tileTotalItem.Elements[1].Text.Replace(" ","");

					// The plain join is used only to measure a length, and the label is chosen so
					// the final line fits in 20 characters. For example, "$" + "10.50" + "112.50"
					// is 12 long, so the two-space " TOTAL:" form gives 20. Lengths 13 to 17 take
					// shorter labels that also land on 19 or 20. A length under 12 or over 17
					// shows only the currency and the rate, without the total.
					rateItem = CURRENCY + Rate + total;

					if (rateItem.Length == 12)
						rateItem = CURRENCY + Rate + "  TOTAL:" + total;
					else if (rateItem.Length == 13)
						rateItem = CURRENCY + Rate + " TOTAL:" + total;
					else if (rateItem.Length == 14 || rateItem.Length == 15)
						rateItem = CURRENCY + Rate + " TOT:" + total;
					else if (rateItem.Length == 16)
						rateItem = CURRENCY + Rate + "  T:" + total;
					else if (rateItem.Length == 17)
						rateItem = CURRENCY + Rate + " T:" + total;
					else
						rateItem = CURRENCY + Rate;

					// A name of 20 characters or more is cut to its first 19, and a 19-character
					// name passes whole, so the first line never exceeds 19 characters.
					if (productName.Length >= 20)
						display = productName.Substring(0, 19);
					else
						display = productName;
					port.Write("\f");
					port.Write("\v" + display);
					port.Write("\v" + "\n" + rateItem);
					port.Close();
					port.Dispose();
					port = null;

				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Unlike the other display methods it writes whenever it is called, without checking
		/// isPORT. The total goes on a second line after "TOTAL:" and the currency.
		/// </summary>
		public void DisplayOrderTotal(string total)
		{
			try
			{
				SerialPort port;
				port = new SerialPort();
				port.PortName = PORT;
				port.BaudRate = 9600;
				port.Parity = Parity.None;
				port.DataBits = 8;
				port.StopBits = StopBits.One;

				port.Open();

				port.Write("\f");
				port.Write("\vTOTAL:");
				port.Write("\v" + "\n" + CURRENCY + total);

				port.Close();
				port.Dispose();
				port = null;
			}
			catch
			{
			}
		}

		#endregion
		#region Event Trigger
		public void HoldWindow()
		{
			// Runs only while the message area is showing. It swaps that area for the normal sales
			// layout: it hides the print bar and the message item, shows the empty space, logo,
			// total, button and GST items, and shows the salesperson item only when
			// isSHOWSALESPERSON is true.
			if (this.itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
			{
				{
					this.tileBarPrint.Visible = false;
					this.itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					// A chained assignment sets all four layout items to Always in one statement.
					this.itemEmptySpace.Visibility = this.itemLogo.Visibility = this.itemTotal.Visibility = this.itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					if (isSHOWSALESPERSON)
						this.itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
			}
			// The hold dialog opens only when the sales grid has no rows and isNEGATIVESTOCK is
			// true; otherwise the method ends after any layout change.
			if (this.gvSales.RowCount == 0)
			{
				if (isNEGATIVESTOCK)
				{
					frmHold child = new frmHold();
					// The handler is attached before ShowDialog, so holdClosed runs while the
					// dialog closes, before ShowDialog returns and before focus moves back.
					child.FormClosed += new FormClosedEventHandler(holdClosed);
					child.ShowDialog();
					// Returns focus to the item code box once the modal dialog has closed.
					txtItemCode.Focus();
				}
			}
		}
		#endregion
	}
}

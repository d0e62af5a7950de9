/*
 * Loads sales-screen settings and company details into form fields, and lets the cashier clear the
 * sale or change the focused line of the sales grid gvSales. Setup reads two settings rows and a
 * company row by column position, then shows or hides layout items and fetches function-key
 * strings through ShortKey. VoidSales and VoidSalesList empty the grid and reset the running
 * total. The add and delete methods act on the focused grid row, run stored procedures keyed by
 * its TempNo, then refresh the grid or the total tile. The captions of tileAdd and tileDelete
 * decide which action runs, and Elements[1] of tileTotalItem always holds the displayed total.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Setup constants
        /// </summary>
		public void Setup() {
		
			// Setting(false) and Setting(true) supply two different settings rows, and only row 0
			// of the first table in each is read. Each block runs only when its table has a row,
			// so with an empty table the related fields keep whatever values they held before.
			DataSet dsSetting=new DataSet();
			dsSetting=Setting(false);
			
			DataSet dsSetting2=new DataSet();
			dsSetting2=Setting(true);
		
			
			if (dsSetting.Tables[0].Rows.Count>0)
			{
			 // Text settings are trimmed and upper-cased here, so later checks such as COUNTRY ==
			 // "INDIA" depend on this normalization. STATECODE below is left as stored.
			 BUSINESSTYPE=dsSetting.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
			 COUNTRY=dsSetting.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
			 CURRENCY=dsSetting.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
			 LANGUAGE=dsSetting.Tables[0].Rows[0][6].ToString().Trim().ToUpper();
			
			 STATECODE = dsSetting.Tables[0].Rows[0][7].ToString();
			 // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, and Setup has no catch, so a
			 // null in any of these columns ends Setup at that point and the exception goes to the
			 // caller.
			 _LENGTHINVOICE =System.Convert.ToInt32(dsSetting.Tables[0].Rows[0][8]);
			 _LENGTHMEMBERID = System.Convert.ToInt32(dsSetting.Tables[0].Rows[0][9]);
			 _LENGTHPRODUCTID = System.Convert.ToInt32(dsSetting.Tables[0].Rows[0][10]);
			
			 isGSTREGISTERED=System.Convert.ToBoolean(dsSetting.Tables[0].Rows[0][11]);
			 isINCGST=System.Convert.ToBoolean(dsSetting.Tables[0].Rows[0][12]);
			 isMEMBERPOINTS =System.Convert.ToBoolean(dsSetting.Tables[0].Rows[0][13]) ;
			 isDISCOUNT =System.Convert.ToBoolean(dsSetting.Tables[0].Rows[0][17]);
			}
			
		
			if (dsSetting2.Tables[0].Rows.Count>0)
			{
			 // This second row covers receipt printing, customer display and screen options. Its
			 // columns are read by fixed index, so the procedure behind Setting(true) must keep
			 // this column order.
			 ReceiptTitle=dsSetting2.Tables[0].Rows[0][2].ToString();

			 RECEIPTPRINTER =dsSetting2.Tables[0].Rows[0][5].ToString();
			 PORT =dsSetting2.Tables[0].Rows[0][9].ToString();
			 PRINTERMODEL = dsSetting2.Tables[0].Rows[0][10].ToString();
			 HeaderFont1=dsSetting2.Tables[0].Rows[0][11].ToString();
			 HeaderFont2=dsSetting2.Tables[0].Rows[0][12].ToString();
			 hSize =System.Convert.ToInt32( dsSetting2.Tables[0].Rows[0][13]);
			 aSize =System.Convert.ToInt32( dsSetting2.Tables[0].Rows[0][14]);
			 gap1 =System.Convert.ToInt32(dsSetting2.Tables[0].Rows[0][15]);
			 gap2 =System.Convert.ToInt32(dsSetting2.Tables[0].Rows[0][16]);
			 gap3 =System.Convert.ToInt32(dsSetting2.Tables[0].Rows[0][17]);
			 gap4 =System.Convert.ToInt32(dsSetting2.Tables[0].Rows[0][18]);
			 ImageDir=dsSetting2.Tables[0].Rows[0][19].ToString();
			 // The Path copies replace every backslash with two forward slashes, so "a\b" becomes
			 // "a//b". ImageDir and LogoDir keep the original text.
			 ImagePath =ImageDir.Replace("\\", "//"); 	
			 LogoDir =dsSetting2.Tables[0].Rows[0][20].ToString();
			 LogoPath =LogoDir.Replace("\\", "//");  
			 isTouchScreen = System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][25]);
			 DRAWEROPEN  = System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][26]);
			 isWEIGHTSCALE  = System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][27]);
			 isDUALSCREEN  = System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][28]);
			 isPORT  = System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][29]);
			 isDOTMatrix  = System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][30]);
			 isShift =  System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][31]);
			 isPRINTPOINTS =  System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][33]);
			 isPRINTBARCODE =  System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][34]);
			 isSHOWSALESPERSON =  System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][35]);
			 isSHOWMEMBER =  System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][36]);
			 isSHOWMEMBERPRICE =  System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][37]);
				 SHOWSALESTYPE =  System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][38]);
			 // This sets the retailer combo selection straight from the stored index, so Setup
			 // needs the form's controls to exist already.
			 cmbRetailer.SelectedIndex  =System.Convert.ToInt32(dsSetting2.Tables[0].Rows[0][39]);
			 isNEGATIVESTOCK =  System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][40]);
			 _PAPERSIZE  =dsSetting2.Tables[0].Rows[0][42].ToString();
			 _PRINTCOPY =System.Convert.ToInt16( dsSetting2.Tables[0].Rows[0][43]);
			 // The chained assignment stores the default pay mode and selects the same string in
			 // cmbPayment.
			 cmbPayment.SelectedItem= _DEFAULTPAYMODE  =dsSetting2.Tables[0].Rows[0][44].ToString();
			 PRINTCUSTOMERMODE =dsSetting2.Tables[0].Rows[0][46].ToString();
			 PRINTSALESPERSONMODE = dsSetting2.Tables[0].Rows[0][48].ToString();
			 DISPLAYMSG1 =dsSetting2.Tables[0].Rows[0][52].ToString();
			 DISPLAYMSG2 =dsSetting2.Tables[0].Rows[0][53].ToString();
			 FOOTER1 =dsSetting2.Tables[0].Rows[0][54].ToString();
			 FOOTER2 =dsSetting2.Tables[0].Rows[0][55].ToString();
			 FOOTER3 =dsSetting2.Tables[0].Rows[0][56].ToString();
			 FOOTER4 =dsSetting2.Tables[0].Rows[0][57].ToString();
			 FOOTER5 =dsSetting2.Tables[0].Rows[0][58].ToString();
			 FOOTER6 =dsSetting2.Tables[0].Rows[0][59].ToString();
			 FOOTER7 =dsSetting2.Tables[0].Rows[0][60].ToString();
			 FOOTER8 =dsSetting2.Tables[0].Rows[0][61].ToString();
			 FOOTER9 =dsSetting2.Tables[0].Rows[0][62].ToString();
			 FOOTER10 =dsSetting2.Tables[0].Rows[0][63].ToString();
			 isALWAYSSHOWPRODUCTLIST=System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][64]);
			 isSHOWSTOCK = System.Convert.ToBoolean(dsSetting2.Tables[0].Rows[0][65]);

				// These visibility toggles sit inside the second-settings block, so they change
				// only when that row exists. isGSTREGISTERED comes from the first block, so if the
				// first table was empty the GST item follows its earlier value.
				if (SHOWSALESTYPE)
				{
					itemRetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					itemRetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; 
				}
				
				if (isSHOWSALESPERSON)
				{
					itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; 
				}
				
				if (isSHOWMEMBER)
				{
					itemCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					itemCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; 
				}
				
				if (isGSTREGISTERED)
				{
					itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; 
				}	

			}



			// Company details come from the parameterless procedure spCompany. SqlDataAdapter.Fill
			// opens and closes a closed connection by itself.
			System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter("spCompany", dr.connection);
			myCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
			DataSet ds4 = new DataSet();
			myCommand.Fill(ds4, "spCompany");

				if (ds4.Tables[0].Rows.Count>0)
				{
					 COMPANY =(ds4.Tables[0].Rows[0][1].ToString());
					 COMPANY1 =ds4.Tables[0].Rows[0][2].ToString();
					 ADDRESS1 =ds4.Tables[0].Rows[0][5].ToString();
					 ADDRESS2 =ds4.Tables[0].Rows[0][6].ToString();
					 ADDRESS3 =ds4.Tables[0].Rows[0][7].ToString();
					 ADDRESS4 =ds4.Tables[0].Rows[0][8].ToString();
					 REGDNO =ds4.Tables[0].Rows[0][3].ToString();
					 GSTNO =ds4.Tables[0].Rows[0][4].ToString();
					 PH1 =ds4.Tables[0].Rows[0][13].ToString();
					 PH2 =ds4.Tables[0].Rows[0][14].ToString();
					 FAX =ds4.Tables[0].Rows[0][15].ToString();
					 EMAIL =ds4.Tables[0].Rows[0][16].ToString();
					 WEBSITE =ds4.Tables[0].Rows[0][17].ToString();
					 
					 // VersionNo and LOGOPRINT are assigned only when their column is not null.
					 // The other columns go through ToString, which gives an empty string for
					 // DBNull.
					 if (!object.ReferenceEquals(ds4.Tables[0].Rows[0][22],System.DBNull.Value))
						VersionNo=ds4.Tables[0].Rows[0][22].ToString();
						
					 if (!object.ReferenceEquals(ds4.Tables[0].Rows[0][24],System.DBNull.Value))
						LOGOPRINT=ds4.Tables[0].Rows[0][24].ToString();

				}

				   // Each function key costs one spSalesPay round trip through ShortKey. A key
				   // with no matching row is stored as an empty string.
				   _F7=this.ShortKey("F7");
				   _F8=this.ShortKey("F8");
				   _F9=this.ShortKey("F9");
				   _F10=this.ShortKey("F10");
				   _F11=this.ShortKey("F11");
				   _F12=this.ShortKey("F12");
		}
		
		
		public string ShortKey(string passKey)
		{
		
		
 	  	string _PAYCRLIST =string.Empty;;
	 

		System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter("spSalesPay", dr.connection);
		myCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
		myCommand.SelectCommand.Parameters.Add("@ShortKey", System.Data.SqlDbType.NVarChar).Value = passKey;
		DataSet ds1 = new DataSet();
		myCommand.Fill(ds1, "spSalesPay");

	  	if (ds1.Tables[0].Rows.Count>0)
			{
				if (!object.ReferenceEquals(ds1.Tables[0].Rows[0][0],System.DBNull.Value))
					_PAYCRLIST=ds1.Tables[0].Rows[0][0].ToString();

			}
			
			
			return _PAYCRLIST;
		}
		
		
		
		
		/// <summary>
		/// Showing handler that VoidSales attaches to its confirmation box. It sets the box font to
		/// Tahoma 28 bold, resizes the Yes and No buttons to 90 by 55, and gives their labels a
		/// 28-point font. VoidSales asks for exactly these two buttons.
		/// </summary>
		private void args_Showing(object sender, DevExpress.XtraEditors.XtraMessageShowingArgs e)
		{
		  ((DevExpress.XtraEditors.XtraForm)e.Form).Appearance.Font = new System.Drawing.Font("Tahoma", 28, System.Drawing.FontStyle.Bold);

		  DevExpress.XtraEditors.MessageButtonCollection buttons = e.Buttons;
		  DevExpress.XtraEditors.SimpleButton yesBtn = buttons[DialogResult.Yes];
		  DevExpress.XtraEditors.SimpleButton noBtn = buttons[DialogResult.No];
		  yesBtn.Size=new System.Drawing.Size(90,55);
		  noBtn.Size=new System.Drawing.Size(90,55);

		  if (yesBtn != null)
			yesBtn.Font = new System.Drawing.Font(yesBtn.Font.FontFamily, 28);
		  if (noBtn != null)
			noBtn.Font= new System.Drawing.Font(noBtn.Font.FontFamily, 28);
		}
		
		/// <summary>
		/// Delete Current Sales Order
		/// </summary>
		public void VoidSales()
		{

			// With an empty grid nothing happens at all, not even the focus move at the end.
			if (this.gvSales.RowCount>0)
			{
				   
				  // HTML text is enabled both on these args and on the static
				  // XtraMessageBox.AllowHtmlText, and the static flag stays true for later message
				  // boxes.
				  DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs(null, null, null, null, null, null, 0, DevExpress.Utils.DefaultBoolean.Default, DevExpress.XtraEditors.MessageBeepSound.None);
				  args.AllowHtmlText= DevExpress.Utils.DefaultBoolean.True;
				  args.Caption = msgTitle;
				  args.Text = "Do you want to clear all items ?";
				  args.Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.Yes, System.Windows.Forms.DialogResult.No};
				  args.Showing += new System.EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(args_Showing);
				  DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
				  DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(args);


				// Only Yes clears the sale. Any other answer just returns focus to the item-code
				// box.
				if (result==System.Windows.Forms.DialogResult.Yes)
				{

				  // MultiSelect is switched on only so SelectAll can mark every row for
				  // DeleteSelectedRows, then it is switched back to single selection.
				  this.gvSales.OptionsSelection.MultiSelect = true;
				  this.gvSales.SelectAll();
				  this.gvSales.DeleteSelectedRows();
				  this.gvSales.OptionsSelection.MultiSelect = false;
				  this.gvSales.PostEditor();
				  this.gvSales.UpdateTotalSummary();
				  
				   _RND = 0.00M;
				   _TOTAL = "0.00";
                   _ORDERID = "-";
					
					// The total tile is reset to the CURRENCY value followed by " 0.00", so
					// currency "X" shows "X 0.00".
					this.tileTotalItem.Elements[1].Text = CURRENCY + " " + "0.00";
						
						
					// The customer display gets the zero total before ClearSales runs.
					if (isDUALSCREEN)
					{
						dScreen.TotalValue(this.tileTotalItem.Elements[1].Text);
						dScreen.ClearSales();
					}	
						
						DisplayWelcome();
	
			
					 // The tax label is reset only for INDIA and MALAYSIA. Any other country keeps
					 // its previous label text.
					 if (isGSTREGISTERED)
					{
					 if ((COUNTRY =="INDIA"))
						this.lblGST.Text ="CGST (" + CURRENCY + ") :0.00 SGST (" + CURRENCY + ") :0.00";
						
					else if ((COUNTRY =="MALAYSIA"))
					this.lblGST.Text ="SST (" + CURRENCY + ") :0.00";
					}

					
					// DeleteSalesTemp runs after dr.Open. Any exception shows an error box, and
					// finally disposes dr.connection whenever it is non-null. Because of this,
					// every method here calls dr.Open again before database work.
					try {
								this.dr.Open();
						
					 				DeleteSalesTemp();

					}
					 catch (Exception ex) {
						DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					} finally {
						if ((this.dr.connection != null)) {
							this.dr.connection.Dispose();
						}
					}
				}

			  this.txtItemCode.Focus();
			}
		}
		
		/// <summary>
		/// Clears the sale without asking, and also resets _SALESPERSONNAME. Unlike VoidSales it
		/// skips the customer display, the welcome message and the refocus, and it calls
		/// DeleteSalesTemp outside any try block, so exceptions go to the caller.
		/// </summary>
		public void VoidSalesList()
		{

			if (this.gvSales.RowCount>0)
			{
				this.gvSales.OptionsSelection.MultiSelect = true;
				this.gvSales.SelectAll();
				this.gvSales.DeleteSelectedRows();
				this.gvSales.OptionsSelection.MultiSelect = false;
				this.gvSales.PostEditor();
				this.gvSales.UpdateTotalSummary();


				_RND = 0.00M;
				_TOTAL = "0.00";
				// The chained assignment sets both the salesperson name and the order id to "-".
				_SALESPERSONNAME = _ORDERID = "-";

				  this.tileTotalItem.Elements[1].Text = CURRENCY + " " + "0.00";

						 if (isGSTREGISTERED)
						{
						 if ((COUNTRY =="INDIA"))
							this.lblGST.Text ="CGST (" + CURRENCY + ") :0.00 SGST (" + CURRENCY + ") :0.00";
							
						else if ((COUNTRY =="MALAYSIA"))
						this.lblGST.Text ="SST (" + CURRENCY + ") :0.00";
						}
						
						
						DeleteSalesTemp();
			}
		}

		/// <summary>
		/// Works on the focused row's Code and TempNo. It looks up the line price and product data,
		/// but deletes only when tileDelete's caption is exactly "Delete -Active"; with any other
		/// caption it just does the lookups. After deleting it shows the new sum with an "RM"
		/// prefix and reloads the grid through InsertGridSales(false, 0).
		/// </summary>
		private void DeleteItem1()
		{
			if (this.gvSales.RowCount>0)
			{
			 try {
			 dr.Open();

          
					
					double UnitPrice =0, Qty =0, Disc =0, item=0;
				
					double mmin =0.00;

					
					string proID= gvSales.GetFocusedDataRow()["Code"].ToString();
					string tempNo= gvSales.GetFocusedDataRow()["TempNo"].ToString();
		  			
						System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter("spTempSalesByID", dr.connection);
						myCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
						myCommand.SelectCommand.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = tempNo;
						myCommand.SelectCommand.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = proID;
						myCommand.SelectCommand.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = counter;
						DataSet ds1 = new DataSet();
						myCommand.Fill(ds1, "spTempSalesByID");
						
    					// UnitPrice stays 0 when spTempSalesByID returns no row or a null price.
    					if (ds1.Tables[0].Rows.Count>0 && !object.ReferenceEquals(ds1.Tables[0].Rows[0][0],System.DBNull.Value ))
									UnitPrice=System.Convert.ToDouble(ds1.Tables[0].Rows[0][0]);
							
					


					System.Data.SqlClient.SqlDataAdapter SA = new System.Data.SqlClient.SqlDataAdapter("spProduct", dr.connection);
					SA.SelectCommand.CommandType =CommandType.StoredProcedure;
					SA.SelectCommand.Parameters.Add("@ProductID",System.Data.SqlDbType.VarChar).Value =proID;

					DataSet DS = new DataSet();
					SA.Fill(DS, "spProduct");
					string _PRODUCTNAME, _MIN;
					string _PACKING;
					int _PACKINGQTY = 0;
					 _PACKING =string.Empty;
					 _MIN =string.Empty;
					_PRODUCTNAME =string.Empty;
					if (DS.Tables[0].Rows.Count >0 && !object.ReferenceEquals(DS.Tables[0].Rows[0][0],DBNull.Value))
					{
						_PACKINGQTY=System.Convert.ToInt32(DS.Tables[0].Rows[0][15]);
						mmin=System.Convert.ToDouble(DS.Tables[0].Rows[0][32]);
						_PRODUCTNAME=DS.Tables[0].Rows[0][1].ToString();
						_MIN=DS.Tables[0].Rows[0][18].ToString();
						_PACKING=DS.Tables[0].Rows[0][31].ToString();
					}


					if (tileDelete.Text=="Delete -Active")
					{
						System.Data.SqlClient.SqlCommand myComm=dr.connection.CreateCommand();
						myComm.CommandText="EXEC spDeleteTempSalesByID @TempNo,@ProductID,@Counter";
						myComm.Parameters.Add("@TempNo",System.Data.SqlDbType.VarChar).Value =tempNo;
						myComm.Parameters.Add("@ProductID",System.Data.SqlDbType.VarChar).Value =proID;
						myComm.Parameters.Add("@Counter",System.Data.SqlDbType.VarChar).Value =counter;
						myComm.ExecuteNonQuery();

				
						  System.Data.SqlClient.SqlDataAdapter myCommand2 = new System.Data.SqlClient.SqlDataAdapter("spTempSalesSum", dr.connection);
						  myCommand2.SelectCommand.CommandType = CommandType.StoredProcedure;
						  myCommand2.SelectCommand.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = counter;
						  DataSet ds2 = new DataSet();
						  myCommand2.Fill(ds2, "spTempSalesSum");


				// ntotal stays 0 when spTempSalesSum has no row or a null in column 3, so the tile
				// then reads "RM 0.00". A sum of 1234.5 displays as "RM 1,234.50".
				double ntotal=0;


				if (ds2.Tables[0].Rows.Count>0)
				{
				  if (!object.ReferenceEquals(ds2.Tables[0].Rows[0][3],System.DBNull.Value ))
					 ntotal=System.Convert.ToDouble( ds2.Tables[0].Rows[0][3]);
				}

					this.tileTotalItem.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}",  ntotal);

				InsertGridSales(false, 0);
				}
			 }
			 catch (Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			 } finally {
				if ((this.dr.connection != null)) {
					this.dr.connection.Dispose();
				}
			 }

			}
			else if (this.gvSales.RowCount==0)
			{
            // With an empty grid the item-code box is cleared and the total tile is set to "RM
            // 0.00".
            this.txtItemCode.Text="";
			this.tileTotalItem.Elements[1].Text = "RM 0.00";

			}
		
		}
		
		/// <summary>
		/// Deletes the focused line by TempNo alone through spDeleteSalesTempItem, but only when
		/// tileDelete's caption is exactly "Delete -Active". It then reloads the grid, and the
		/// customer display reads the total tile only after InsertGridSales has run.
		/// </summary>
		private void DeleteItem()
		{
			if (this.gvSales.RowCount>0)
			{
			 try {
			 dr.Open();
          
					string tempNo= gvSales.GetFocusedDataRow()["TempNo"].ToString();


					if (tileDelete.Text=="Delete -Active")
					{
						System.Data.SqlClient.SqlCommand myComm=dr.connection.CreateCommand();
						myComm.CommandText="EXEC spDeleteSalesTempItem @TempNo";
						myComm.Parameters.Add("@TempNo",System.Data.SqlDbType.VarChar).Value =tempNo;
						myComm.ExecuteNonQuery();

	
						InsertGridSales(false, 0);
						
							if (isDUALSCREEN)
							{
								
								dScreen.RefreshText();
								dScreen.TotalValue(this.tileTotalItem.Elements[1].Text);
							}
					}
			 }
			 catch (Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			 } finally {
				if ((this.dr.connection != null)) {
					this.dr.connection.Dispose();
				}
			 }

			}
			}
		
		
		
		

		/// <summary>
		/// Changes the focused line's quantity by one according to tileAdd's caption. The update is
		/// saved only when the line's discounted rate still meets the product minimum, and
		/// afterwards the total tile is recomputed from spTempSalesSum.
		/// </summary>
		private void AddItem1()
		{
			if (this.gvSales.RowCount>0)
			{
			 try {
			 dr.Open();

          
					
					double UnitPrice =0, Qty =0, Disc =0, item=0;
				
					double mmin =0.00;

					
					string proID= gvSales.GetFocusedDataRow()["Code"].ToString();
					string tempNo= gvSales.GetFocusedDataRow()["TempNo"].ToString();
		  			
						System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter("spTempSalesByID", dr.connection);
						myCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
						myCommand.SelectCommand.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = tempNo;
						myCommand.SelectCommand.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = proID;
						myCommand.SelectCommand.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = counter;
						DataSet ds1 = new DataSet();
						myCommand.Fill(ds1, "spTempSalesByID");
						
    					if (ds1.Tables[0].Rows.Count>0 && !object.ReferenceEquals(ds1.Tables[0].Rows[0][0],System.DBNull.Value ))
									UnitPrice=System.Convert.ToDouble(ds1.Tables[0].Rows[0][0]);
							
					


					System.Data.SqlClient.SqlDataAdapter SA = new System.Data.SqlClient.SqlDataAdapter("spProduct", dr.connection);
					SA.SelectCommand.CommandType =CommandType.StoredProcedure;
					SA.SelectCommand.Parameters.Add("@ProductID",System.Data.SqlDbType.VarChar).Value =proID;

					DataSet DS = new DataSet();
					SA.Fill(DS, "spProduct");
					string _PRODUCTNAME, _MIN;
					string _PACKING;
					int _PACKINGQTY = 0;
					 _PACKING =string.Empty;
					 _MIN =string.Empty;
					_PRODUCTNAME =string.Empty;
					if (DS.Tables[0].Rows.Count >0 && !object.ReferenceEquals(DS.Tables[0].Rows[0][0],DBNull.Value))
					{
						_PACKINGQTY=System.Convert.ToInt32(DS.Tables[0].Rows[0][15]);
						mmin=System.Convert.ToDouble(DS.Tables[0].Rows[0][32]);
						_PRODUCTNAME=DS.Tables[0].Rows[0][1].ToString();
						_MIN=DS.Tables[0].Rows[0][18].ToString();
						_PACKING=DS.Tables[0].Rows[0][31].ToString();
					}
					
					
					 // The focused row handle is saved here and restored at the end, so the same
					 // line stays selected after the update.
					 int currentRowHandle =this.gvSales.FocusedRowHandle;
					

					string mPLUCode = string.Empty;
					bool isValid=false;



					// Increasing needs a unit price above 0 after rounding to two places. A
					// quantity of 2 becomes 3, and -1 would become 0, which is then replaced by 1.
					if (tileAdd.Text=="Increase Qty")
					{
						if (System.Math.Round(UnitPrice,2)> 0)
						{
							item=System.Convert.ToDouble(gvSales.GetFocusedDataRow()["Qty"])+1;
							 if (item==0) item=1;
							 
							 isValid=true;
						}
					}
					else if (tileAdd.Text=="Decrease Qty")
					{
					// Decreasing needs the current quantity above 1, so 3 becomes 2 and a line at
					// 1 stays unchanged because isValid remains false.
					if (System.Convert.ToDouble(gvSales.GetFocusedDataRow()["Qty"])>1 && System.Math.Round(UnitPrice,2)> 0)
					{
						
						item=System.Convert.ToDouble(gvSales.GetFocusedDataRow()["Qty"])-1;
												 if (item==0) item=-1;
												 
						isValid=true;
					}
						
					}
					
					// When isValid is false there is no update and no message; only the focus is
					// restored.
					if (isValid)
					{
							  
						// Despite its name, Qty holds the line's Rate column and is sent as
						// @UnitPrice, while item holds the new quantity sent as @ItemQty.
						Qty=System.Convert.ToDouble(gvSales.GetFocusedDataRow()["Rate"]);

						Disc=System.Convert.ToDouble(gvSales.GetFocusedDataRow()["Disc"]) ;
        
						// The sale is allowed only when Rate*(1-Disc/100) is at least the product
						// minimum from spProduct column 32. For example, Rate 10 and Disc 0 give
						// 10, which must be >= mmin. When the product row is missing, mmin stays 0
						// and the check always passes.
						if (((Qty*(1-Disc/100)))>= mmin)
						{
						
						
						 // The EXEC text passes the parameters by position, so their order must
						 // match what spUpdateTempSalesPrice declares.
						 System.Data.SqlClient.SqlCommand myComm=dr.connection.CreateCommand();
						 myComm.CommandText="EXEC spUpdateTempSalesPrice @Counter,@ProductID,@ItemQty,@UnitPrice,@Discount,@TempNo";
						 myComm.Parameters.Add("@Counter",System.Data.SqlDbType.VarChar).Value =counter;
						 myComm.Parameters.Add("@ProductID",System.Data.SqlDbType.VarChar).Value =proID;
						 myComm.Parameters.Add("@ItemQty",System.Data.SqlDbType.Real).Value =item;
						 myComm.Parameters.Add("@UnitPrice",System.Data.SqlDbType.Real).Value =Qty;
						 myComm.Parameters.Add("@Discount",System.Data.SqlDbType.Real).Value =Disc;
						 myComm.Parameters.Add("@TempNo",System.Data.SqlDbType.VarChar).Value =tempNo;
						 myComm.ExecuteNonQuery();
	
	
	
						  System.Data.SqlClient.SqlDataAdapter myCommand2 = new System.Data.SqlClient.SqlDataAdapter("spTempSalesSum", dr.connection);
						  myCommand2.SelectCommand.CommandType = CommandType.StoredProcedure;
						  myCommand2.SelectCommand.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = counter;
						  DataSet ds2 = new DataSet();
						  myCommand2.Fill(ds2, "spTempSalesSum");
	
	
												// The total is taken from column 3 of the sum
												// result, falling back to "RM 0.00" when there is no
												// row or the value is null.
												if (ds2.Tables[0].Rows.Count>0 && !object.ReferenceEquals(ds2.Tables[0].Rows[0][3],System.DBNull.Value ))
														this.tileTotalItem.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}", System.Convert.ToDouble(ds2.Tables[0].Rows[0][3]));
												else
												  this.tileTotalItem.Elements[1].Text = "RM 0.00";

						}
						else
						{
						DevExpress.XtraEditors.XtraMessageBox.Show("Unit Price Should be Greater Than or Equal To Minimum Selling Price of the Product", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					this.gvSales.FocusedRowHandle=currentRowHandle;
			 }
			 catch (Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			 } finally {
				if ((this.dr.connection != null)) {
					this.dr.connection.Dispose();
				}
			 }
				
				}

		}
		
		/// <summary>
		/// Sends the focused line's new quantity, as a decimal, to spAddSalesTempItem using its
		/// TempNo, then reloads the grid with the focused handle and updates the customer display.
		/// There is no price check here, unlike AddItem1.
		/// </summary>
		private void AddItem()
		{
			if (this.gvSales.RowCount>0)
			{
			 try {
			 dr.Open();

          
					// item stays 1 when tileAdd's caption matches neither mode, or when a decrease
					// is refused. In both cases spAddSalesTempItem still runs with a quantity of
					// 1, so "Decrease Qty" on a line at 1 sends 1.
					decimal item=1; 

					
					string PLUCode= gvSales.GetFocusedDataRow()["PLU"].ToString();
					string tempNo= gvSales.GetFocusedDataRow()["TempNo"].ToString();
					
					if (tileAdd.Text=="Increase Qty")
					{
						// An increase turns a quantity of 2 into 3. A result of 0, coming from -1,
						// is replaced by 1.
						item=System.Convert.ToDecimal(gvSales.GetFocusedDataRow()["Qty"])+1;
						if (item==0) item=1;
					}
					else if (tileAdd.Text=="Decrease Qty")
					{
						if (System.Convert.ToDouble(gvSales.GetFocusedDataRow()["Qty"])>1)
						{
							item=System.Convert.ToDecimal(gvSales.GetFocusedDataRow()["Qty"])-1;
							if (item==0) item=-1;
						}
					}
					
					// The handle is reapplied before InsertGridSales(true, ...) so the reload
					// receives the row to keep focused.
					int currentRowHandle =this.gvSales.FocusedRowHandle;
					System.Data.SqlClient.SqlCommand myComm=dr.connection.CreateCommand();
					myComm.CommandText="EXEC spAddSalesTempItem @TempNo,@Qty";
					myComm.Parameters.Add("@TempNo",System.Data.SqlDbType.VarChar).Value =tempNo;
					myComm.Parameters.Add("@Qty",System.Data.SqlDbType.Decimal).Value =item;
					myComm.ExecuteNonQuery();
					this.gvSales.FocusedRowHandle=currentRowHandle;
					InsertGridSales(true, this.gvSales.FocusedRowHandle);

					
					
					// The customer display is updated after the grid reload, so TotalValue reads
					// the tile text as it stands after InsertGridSales has run.
					if (isDUALSCREEN)
					{
						dScreen.RefreshText();
						dScreen.TotalValue(this.tileTotalItem.Elements[1].Text);
					}
			 }
			 catch (Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			 } finally {
				if ((this.dr.connection != null)) {
					this.dr.connection.Dispose();
				}
			 }
		

		}
		}
    }
}

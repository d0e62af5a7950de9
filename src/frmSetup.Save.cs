/*
 * Saves the counter setup shown on this form to SQL Server and reads two of its flags back.
 * UpdateSetupNew and UpdateSetup share one flow. Six numeric text boxes must first pass
 * ParseOrNegative. Then one stored-procedure command gets a named parameter for each control and
 * runs once, and dr.connection is closed in a finally block whatever the outcome. The two update
 * methods differ only in the procedure name and in two extra flags, @isDiscountRules and
 * @isShowCostPrice, which only UpdateSetupNew sends. SetupNew loads values back into the same two
 * check boxes for the counter selected in cmbCounter, so it pairs with UpdateSetupNew rather than
 * UpdateSetup.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO.Ports;

namespace Quatetro
{
	public partial class frmSetup : XtraForm
	{	
		/// <summary>
		/// Writes every setup value for the counter chosen in cmbCounter through spUpdateSetupNew
		/// and reports the outcome in a message box. It returns nothing, so callers learn of
		/// success or failure only through that box.
		/// </summary>
		public void UpdateSetupNew()
		{
			// This gate runs before any database work. Each of the six fields must parse as an int
			// and be zero or more. ParseOrNegative maps unparseable text to -1, so "abc", "" and
			// "-3" all fail. " 12 " passes because int.TryParse allows surrounding white space.
			if (ParseOrNegative(txtOffset1.Text)>= 0 && 
				ParseOrNegative(txtOffset2.Text)>= 0 &&
				ParseOrNegative(txtOffset3.Text)>= 0 &&
				ParseOrNegative(txtOffset4.Text)>= 0 &&				
				ParseOrNegative(txtHeaderFontSize.Text)>= 0 &&
				ParseOrNegative(txtAddressSize.Text)>= 0)
			{
				// Anything thrown from here lands in the single catch below and is reported in one
				// message box. That includes a missing selection, a shift time that does not
				// parse, or a database error.
				try
				{
					dr.Open();
					// With CommandType.StoredProcedure the parameters are matched by name, so
					// their order here need not follow the procedure's declaration. Each name must
					// still be one the procedure accepts.
					SqlCommand cmdUpdateSetup =new SqlCommand("spUpdateSetupNew", dr.connection);
					cmdUpdateSetup.CommandType = System.Data.CommandType.StoredProcedure;

					// cmbCounter, the two header fonts and the two payment boxes have no selection
					// check. With nothing selected, SelectedItem is null and ToString throws, so
					// the catch reports it before the procedure is run.
					cmdUpdateSetup.Parameters.Add("@CounterID", System.Data.SqlDbType.VarChar).Value = cmbCounter.SelectedItem.ToString();
					cmdUpdateSetup.Parameters.Add("@CounterName", System.Data.SqlDbType.NVarChar).Value = txtCounterName.Text;
                    cmdUpdateSetup.Parameters.Add("@TitleCashSales", System.Data.SqlDbType.NVarChar).Value = txtTitleCashSales.Text;
					
					// A printer box with no selection (SelectedIndex -1) is saved as an empty
					// string instead of failing. This makes each printer optional, while the
					// counter itself is not.
					if (cmbPrinter.SelectedIndex != -1)
						cmdUpdateSetup.Parameters.Add("@ReceiptPrinter", System.Data.SqlDbType.VarChar).Value = cmbPrinter.SelectedItem.ToString();
					else
						cmdUpdateSetup.Parameters.Add("@ReceiptPrinter", System.Data.SqlDbType.VarChar).Value = string.Empty;

                    if (cmbBarcodePrinter.SelectedIndex != -1)
                        cmdUpdateSetup.Parameters.Add("@BarcodePrinter", System.Data.SqlDbType.VarChar).Value = cmbBarcodePrinter.SelectedItem.ToString();
					else
						cmdUpdateSetup.Parameters.Add("@BarcodePrinter", System.Data.SqlDbType.VarChar).Value = string.Empty;

                    if (cmbA4Printer.SelectedIndex != -1)
                        cmdUpdateSetup.Parameters.Add("@A4Printer", System.Data.SqlDbType.VarChar).Value = cmbA4Printer.SelectedItem.ToString();
					else
						cmdUpdateSetup.Parameters.Add("@A4Printer", System.Data.SqlDbType.VarChar).Value = string.Empty;

                    if (cmbDotMatrixPrinter.SelectedIndex != -1)
                        cmdUpdateSetup.Parameters.Add("@DotMatrixPrinter", System.Data.SqlDbType.VarChar).Value = cmbDotMatrixPrinter.SelectedItem.ToString();
					else
						cmdUpdateSetup.Parameters.Add("@DotMatrixPrinter", System.Data.SqlDbType.VarChar).Value = string.Empty;

                    
                    // The port text is sent as typed; it is not part of the numeric gate above.
                    cmdUpdateSetup.Parameters.Add("@Port", System.Data.SqlDbType.VarChar).Value = txtPort.Text;
					// The brand is stored as the list position, not the shown text: the third
					// entry gives "2", and no selection gives "-1".
					cmdUpdateSetup.Parameters.Add("@PrinterBrand", System.Data.SqlDbType.Char).Value = cmbPrinterModel.SelectedIndex.ToString();
					
					cmdUpdateSetup.Parameters.Add("@HeaderFont1", System.Data.SqlDbType.VarChar).Value = cmbHeaderFont1.SelectedItem.ToString();
					cmdUpdateSetup.Parameters.Add("@HeaderFont2", System.Data.SqlDbType.VarChar).Value = cmbHeaderFont2.SelectedItem.ToString();
					// These six conversions parse the same text that already passed int.TryParse
					// in the gate. A value such as "0" is accepted and sent as 0.
					cmdUpdateSetup.Parameters.Add("@HeaderFontSize", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtHeaderFontSize.Text);
					cmdUpdateSetup.Parameters.Add("@AddressSize", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtAddressSize.Text);					
					cmdUpdateSetup.Parameters.Add("@Offset1", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtOffset1.Text);
					cmdUpdateSetup.Parameters.Add("@Offset2", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtOffset2.Text);
					cmdUpdateSetup.Parameters.Add("@Offset3", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtOffset3.Text);
					cmdUpdateSetup.Parameters.Add("@Offset4", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtOffset4.Text);					
					
					cmdUpdateSetup.Parameters.Add("@ImagePath", System.Data.SqlDbType.VarChar).Value = txtProductDirectory.Text;
					cmdUpdateSetup.Parameters.Add("@LogoPath", System.Data.SqlDbType.VarChar).Value = txtLogoDirectory.Text;
					cmdUpdateSetup.Parameters.Add("@BackupPath", System.Data.SqlDbType.VarChar).Value = txtBackupDirectory.Text;
                    cmdUpdateSetup.Parameters.Add("@PLUPath", System.Data.SqlDbType.VarChar).Value = txtPLUDirectory.Text;
					
					// Each of these flags comes from a combo's position through
					// Convert.ToBoolean(int), which is false only for 0. The first entry saves
					// false and the second saves true. No selection (-1) also saves true.
					cmdUpdateSetup.Parameters.Add("@isTouchScreen", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbTouchScreen.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isDrawer", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbDrawer.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isWeightScale", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbWeighingScale.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isDualScreen", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbDual.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isPort", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbPort.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isDotMatrix", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbDotMatrix.SelectedIndex);
					
					// A shift time is sent only when the box is ticked and the time field has
					// text.
					if (chbShift.Checked && timeShift.Text != string.Empty)
					{
						DateTime ShiftTime = new DateTime();
						// ParseExact needs the 12-hour form with seconds and an AM/PM marker in
						// the current culture, for example "02:30:00 PM". Text in any other shape
						// throws FormatException, which the catch reports, and nothing is saved.
						ShiftTime = DateTime.ParseExact(timeShift.Text, "hh:mm:ss tt", null);
						// The parsed value is resent as 24-hour text, so "02:30:00 PM" becomes
						// "14:30:00" for the Time parameter.
						cmdUpdateSetup.Parameters.Add("@ShiftTime", System.Data.SqlDbType.Time).Value = string.Format("{0:HH:mm:ss}", ShiftTime);
					}
					else
					{
						// Unticking here keeps the form in step with what is stored. A ticked box
						// with an empty time is saved as not shifting, with a null time.
						chbShift.Checked = false;
						cmdUpdateSetup.Parameters.Add("@ShiftTime", System.Data.SqlDbType.Time).Value = System.DBNull.Value;
					}

					// This line must stay after the shift block, because that block may have just
					// cleared chbShift. Reading it earlier would send true alongside a null
					// @ShiftTime.
					cmdUpdateSetup.Parameters.Add("@isShifting", System.Data.SqlDbType.Bit).Value = chbShift.Checked;


					cmdUpdateSetup.Parameters.Add("@isPrintPoints", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbPrintPoints.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isPrintBarcode", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbPrintBarcode.SelectedIndex);					
					cmdUpdateSetup.Parameters.Add("@isShowSalesperson", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbShowSalesperson.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isShowMember", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbShowMember.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isShowMemberPrice", System.Data.SqlDbType.Bit).Value = chbShowMemberPrice.Checked;
					cmdUpdateSetup.Parameters.Add("@isShowSalesType", System.Data.SqlDbType.Bit).Value = chbShowSalesType.Checked;
					cmdUpdateSetup.Parameters.Add("@isRetail", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbRetail.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isNegativeStock", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbNegativeStock.SelectedIndex);
					// This method sends false here whatever the form shows.
					cmdUpdateSetup.Parameters.Add("@isSmartPwd", System.Data.SqlDbType.Bit).Value = false;
                    // Paper size is stored as the position text, like @PrinterBrand; for example,
                    // index 1 gives "1".
                    cmdUpdateSetup.Parameters.Add("@PrintPage", System.Data.SqlDbType.Char).Value = cmbPaper.SelectedIndex.ToString();
                    // Copies count from one: the first entry means 1 copy and the third means 3.
                    // With nothing selected the value is 0.
                    cmdUpdateSetup.Parameters.Add("@PrintCopy", System.Data.SqlDbType.Int).Value = (cmbCopy.SelectedIndex + 1);

					// Default payments are saved by their displayed text, not their position,
					// unlike the mode fields below.
					cmdUpdateSetup.Parameters.Add("@DefaultPaymentSales", System.Data.SqlDbType.VarChar).Value = cmbPayment1.SelectedItem.ToString();
					cmdUpdateSetup.Parameters.Add("@DefaultPaymentPurchase", System.Data.SqlDbType.VarChar).Value =cmbPayment2.SelectedItem.ToString();
					// Both print modes are the position as a string, for example "0" for the first
					// entry and "-1" for no selection.
					cmdUpdateSetup.Parameters.Add("@PrintCustomerMode", System.Data.SqlDbType.Char).Value = Convert.ToString(cmbPrintCustomer.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@PrintSalespersonMode", System.Data.SqlDbType.Char).Value =Convert.ToString(cmbPrintSalesperson.SelectedIndex);

					cmdUpdateSetup.Parameters.Add("@Welcome1", System.Data.SqlDbType.NVarChar).Value = txtWelcome1.Text;
					cmdUpdateSetup.Parameters.Add("@Welcome2", System.Data.SqlDbType.NVarChar).Value = txtWelcome2.Text;

					cmdUpdateSetup.Parameters.Add("@Footer1", System.Data.SqlDbType.NVarChar).Value = txtFooter1.Text;
					cmdUpdateSetup.Parameters.Add("@Footer2", System.Data.SqlDbType.NVarChar).Value = txtFooter2.Text;
					cmdUpdateSetup.Parameters.Add("@Footer3", System.Data.SqlDbType.NVarChar).Value = txtFooter3.Text;
					cmdUpdateSetup.Parameters.Add("@Footer4", System.Data.SqlDbType.NVarChar).Value = txtFooter4.Text;
					cmdUpdateSetup.Parameters.Add("@Footer5", System.Data.SqlDbType.NVarChar).Value = txtFooter5.Text;
					cmdUpdateSetup.Parameters.Add("@Footer6", System.Data.SqlDbType.NVarChar).Value = txtFooter6.Text;
					cmdUpdateSetup.Parameters.Add("@Footer7", System.Data.SqlDbType.NVarChar).Value = txtFooter7.Text;
					cmdUpdateSetup.Parameters.Add("@Footer8", System.Data.SqlDbType.NVarChar).Value = txtFooter8.Text;
					cmdUpdateSetup.Parameters.Add("@Footer9", System.Data.SqlDbType.NVarChar).Value = txtFooter9.Text;
					cmdUpdateSetup.Parameters.Add("@Footer10", System.Data.SqlDbType.NVarChar).Value = txtFooter10.Text;
                    cmdUpdateSetup.Parameters.Add("@isIncGST", System.Data.SqlDbType.Bit).Value = chbIncGST.Checked;
                    cmdUpdateSetup.Parameters.Add("@isPoints", System.Data.SqlDbType.Bit).Value = chbPoints.Checked;
                    cmdUpdateSetup.Parameters.Add("@isDiscount", System.Data.SqlDbType.Bit).Value = chbShowDiscount.Checked;
                    cmdUpdateSetup.Parameters.Add("@isShowStock", System.Data.SqlDbType.Bit).Value = chbShowStock.Checked;
                    cmdUpdateSetup.Parameters.Add("@isShowProduct", System.Data.SqlDbType.Bit).Value = chbShowProduct.Checked;
                    // These two flags set this method apart from UpdateSetup. They drive the same
                    // check boxes that SetupNew fills from the database.
                    cmdUpdateSetup.Parameters.Add("@isDiscountRules", System.Data.SqlDbType.Bit).Value = chbDiscount.Checked;
                    cmdUpdateSetup.Parameters.Add("@isShowCostPrice", System.Data.SqlDbType.Bit).Value = chbShowCostPrice.Checked;

					cmdUpdateSetup.Parameters.Add("@EditBy", System.Data.SqlDbType.VarChar).Value = txtUser.Text;
					// The returned row count is not checked, so success is reported whenever this
					// call does not throw.
					cmdUpdateSetup.ExecuteNonQuery();
					
					// Reached only after ExecuteNonQuery returns; any exception skips it and goes
					// to the catch.
					DevExpress.XtraEditors.XtraMessageBox.Show("Updated Successfully",dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				catch (Exception ex)
				{
					// The text says loading, but this is also the failure report for saving.
					// ex.Message is appended on its own line.
					DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				finally
				{
					// Closing runs after both success and failure; the null check only guards the
					// Close call itself.
					if (dr.connection != null)
					{
						dr.connection.Close();
					}
				}
			}
			else
			{
				// Shown when any numeric receipt field is negative or not a whole number. In that
				// case nothing is sent to the database.
				DevExpress.XtraEditors.XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

		}

		/// <summary>
		/// Returns the parsed value as is. Any text that int.TryParse rejects, including empty text
		/// or a number beyond the int range, becomes -1. Callers therefore test &gt;= 0, which
		/// rejects real negatives and unparseable text in one comparison.
		/// </summary>
		private static int ParseOrNegative(string text)
		{
			int value;
			return int.TryParse(text, out value) ? value : -1;
		}

		public void UpdateSetup()
		{
			// Same six-field gate as in UpdateSetupNew. On failure only the message below is
			// shown, and dr.Open is never reached.
			if (ParseOrNegative(txtOffset1.Text)>= 0 && 
				ParseOrNegative(txtOffset2.Text)>= 0 &&
				ParseOrNegative(txtOffset3.Text)>= 0 &&
				ParseOrNegative(txtOffset4.Text)>= 0 &&				
				ParseOrNegative(txtHeaderFontSize.Text)>= 0 &&
				ParseOrNegative(txtAddressSize.Text)>= 0)
			{
				try
				{
					dr.Open();
					SqlCommand cmdUpdateSetup =new SqlCommand("spUpdateSetup", dr.connection);
					cmdUpdateSetup.CommandType = System.Data.CommandType.StoredProcedure;

					cmdUpdateSetup.Parameters.Add("@CounterID", System.Data.SqlDbType.VarChar).Value = cmbCounter.SelectedItem.ToString();
					cmdUpdateSetup.Parameters.Add("@CounterName", System.Data.SqlDbType.NVarChar).Value = txtCounterName.Text;
					cmdUpdateSetup.Parameters.Add("@TitleCashSales", System.Data.SqlDbType.NVarChar).Value = txtTitleCashSales.Text;
					
					if (cmbPrinter.SelectedIndex != -1)
						cmdUpdateSetup.Parameters.Add("@ReceiptPrinter", System.Data.SqlDbType.VarChar).Value = cmbPrinter.SelectedItem.ToString();
					else
						cmdUpdateSetup.Parameters.Add("@ReceiptPrinter", System.Data.SqlDbType.VarChar).Value = string.Empty;

                    if (cmbBarcodePrinter.SelectedIndex != -1)
						cmdUpdateSetup.Parameters.Add("@BarcodePrinter", System.Data.SqlDbType.VarChar).Value = cmbBarcodePrinter.SelectedItem.ToString();
					else
						cmdUpdateSetup.Parameters.Add("@BarcodePrinter", System.Data.SqlDbType.VarChar).Value = string.Empty;

                    if (cmbA4Printer.SelectedIndex != -1)
                        cmdUpdateSetup.Parameters.Add("@A4Printer", System.Data.SqlDbType.VarChar).Value = cmbA4Printer.SelectedItem.ToString();
					else
						cmdUpdateSetup.Parameters.Add("@A4Printer", System.Data.SqlDbType.VarChar).Value = string.Empty;

                    if (cmbDotMatrixPrinter.SelectedIndex != -1)
                        cmdUpdateSetup.Parameters.Add("@DotMatrixPrinter", System.Data.SqlDbType.VarChar).Value = cmbDotMatrixPrinter.SelectedItem.ToString();
					else
						cmdUpdateSetup.Parameters.Add("@DotMatrixPrinter", System.Data.SqlDbType.VarChar).Value = string.Empty;

                    
                    cmdUpdateSetup.Parameters.Add("@Port", System.Data.SqlDbType.VarChar).Value = txtPort.Text;
					cmdUpdateSetup.Parameters.Add("@PrinterBrand", System.Data.SqlDbType.Char).Value = cmbPrinterModel.SelectedIndex.ToString();
					
					cmdUpdateSetup.Parameters.Add("@HeaderFont1", System.Data.SqlDbType.VarChar).Value = cmbHeaderFont1.SelectedItem.ToString();
					cmdUpdateSetup.Parameters.Add("@HeaderFont2", System.Data.SqlDbType.VarChar).Value = cmbHeaderFont2.SelectedItem.ToString();
					cmdUpdateSetup.Parameters.Add("@HeaderFontSize", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtHeaderFontSize.Text);
					cmdUpdateSetup.Parameters.Add("@AddressSize", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtAddressSize.Text);					
					cmdUpdateSetup.Parameters.Add("@Offset1", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtOffset1.Text);
					cmdUpdateSetup.Parameters.Add("@Offset2", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtOffset2.Text);
					cmdUpdateSetup.Parameters.Add("@Offset3", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtOffset3.Text);
					cmdUpdateSetup.Parameters.Add("@Offset4", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtOffset4.Text);					
					
					cmdUpdateSetup.Parameters.Add("@ImagePath", System.Data.SqlDbType.VarChar).Value = txtProductDirectory.Text;
					cmdUpdateSetup.Parameters.Add("@LogoPath", System.Data.SqlDbType.VarChar).Value = txtLogoDirectory.Text;
					cmdUpdateSetup.Parameters.Add("@BackupPath", System.Data.SqlDbType.VarChar).Value = txtBackupDirectory.Text;
					cmdUpdateSetup.Parameters.Add("@PLUPath", System.Data.SqlDbType.VarChar).Value = txtPLUDirectory.Text;
					
					cmdUpdateSetup.Parameters.Add("@isTouchScreen", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbTouchScreen.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isDrawer", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbDrawer.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isWeightScale", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbWeighingScale.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isDualScreen", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbDual.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isPort", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbPort.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isDotMatrix", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbDotMatrix.SelectedIndex);
					
					// Shift handling matches UpdateSetupNew: a ticked box with an empty time is
					// unticked and saved as a null time. @isShifting is read only after that.
					if (chbShift.Checked && timeShift.Text != string.Empty)
					{
						DateTime ShiftTime = new DateTime();
						ShiftTime = DateTime.ParseExact(timeShift.Text, "hh:mm:ss tt", null);
						cmdUpdateSetup.Parameters.Add("@ShiftTime", System.Data.SqlDbType.Time).Value = string.Format("{0:HH:mm:ss}", ShiftTime);
					}
					else
					{
						chbShift.Checked = false;
						cmdUpdateSetup.Parameters.Add("@ShiftTime", System.Data.SqlDbType.Time).Value = System.DBNull.Value;
					}

					cmdUpdateSetup.Parameters.Add("@isShifting", System.Data.SqlDbType.Bit).Value = chbShift.Checked;


					cmdUpdateSetup.Parameters.Add("@isPrintPoints", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbPrintPoints.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isPrintBarcode", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbPrintBarcode.SelectedIndex);					
					cmdUpdateSetup.Parameters.Add("@isShowSalesperson", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbShowSalesperson.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isShowMember", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbShowMember.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isShowMemberPrice", System.Data.SqlDbType.Bit).Value = chbShowMemberPrice.Checked;
					cmdUpdateSetup.Parameters.Add("@isShowSalesType", System.Data.SqlDbType.Bit).Value = chbShowSalesType.Checked;
					cmdUpdateSetup.Parameters.Add("@isRetail", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbRetail.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isNegativeStock", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(cmbNegativeStock.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@isSmartPwd", System.Data.SqlDbType.Bit).Value = false;
                    cmdUpdateSetup.Parameters.Add("@PrintPage", System.Data.SqlDbType.Char).Value = cmbPaper.SelectedIndex.ToString();
                    cmdUpdateSetup.Parameters.Add("@PrintCopy", System.Data.SqlDbType.Int).Value = (cmbCopy.SelectedIndex + 1);

					cmdUpdateSetup.Parameters.Add("@DefaultPaymentSales", System.Data.SqlDbType.VarChar).Value = cmbPayment1.SelectedItem.ToString();
					cmdUpdateSetup.Parameters.Add("@DefaultPaymentPurchase", System.Data.SqlDbType.VarChar).Value =cmbPayment2.SelectedItem.ToString();
					cmdUpdateSetup.Parameters.Add("@PrintCustomerMode", System.Data.SqlDbType.Char).Value = Convert.ToString(cmbPrintCustomer.SelectedIndex);
					cmdUpdateSetup.Parameters.Add("@PrintSalespersonMode", System.Data.SqlDbType.Char).Value =Convert.ToString(cmbPrintSalesperson.SelectedIndex);

					cmdUpdateSetup.Parameters.Add("@Welcome1", System.Data.SqlDbType.NVarChar).Value = txtWelcome1.Text;
					cmdUpdateSetup.Parameters.Add("@Welcome2", System.Data.SqlDbType.NVarChar).Value = txtWelcome2.Text;

					cmdUpdateSetup.Parameters.Add("@Footer1", System.Data.SqlDbType.NVarChar).Value = txtFooter1.Text;
					cmdUpdateSetup.Parameters.Add("@Footer2", System.Data.SqlDbType.NVarChar).Value = txtFooter2.Text;
					cmdUpdateSetup.Parameters.Add("@Footer3", System.Data.SqlDbType.NVarChar).Value = txtFooter3.Text;
					cmdUpdateSetup.Parameters.Add("@Footer4", System.Data.SqlDbType.NVarChar).Value = txtFooter4.Text;
					cmdUpdateSetup.Parameters.Add("@Footer5", System.Data.SqlDbType.NVarChar).Value = txtFooter5.Text;
					cmdUpdateSetup.Parameters.Add("@Footer6", System.Data.SqlDbType.NVarChar).Value = txtFooter6.Text;
					cmdUpdateSetup.Parameters.Add("@Footer7", System.Data.SqlDbType.NVarChar).Value = txtFooter7.Text;
					cmdUpdateSetup.Parameters.Add("@Footer8", System.Data.SqlDbType.NVarChar).Value = txtFooter8.Text;
					cmdUpdateSetup.Parameters.Add("@Footer9", System.Data.SqlDbType.NVarChar).Value = txtFooter9.Text;
					cmdUpdateSetup.Parameters.Add("@Footer10", System.Data.SqlDbType.NVarChar).Value = txtFooter10.Text;
                    cmdUpdateSetup.Parameters.Add("@isIncGST", System.Data.SqlDbType.Bit).Value = chbIncGST.Checked;
                    cmdUpdateSetup.Parameters.Add("@isPoints", System.Data.SqlDbType.Bit).Value = chbPoints.Checked;
                    cmdUpdateSetup.Parameters.Add("@isDiscount", System.Data.SqlDbType.Bit).Value = chbShowDiscount.Checked;
                    cmdUpdateSetup.Parameters.Add("@isShowStock", System.Data.SqlDbType.Bit).Value = chbShowStock.Checked;
                    cmdUpdateSetup.Parameters.Add("@isShowProduct", System.Data.SqlDbType.Bit).Value = chbShowProduct.Checked;

					cmdUpdateSetup.Parameters.Add("@EditBy", System.Data.SqlDbType.VarChar).Value = txtUser.Text;
					cmdUpdateSetup.ExecuteNonQuery();
					
					DevExpress.XtraEditors.XtraMessageBox.Show("Updated Successfully",dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				catch (Exception ex)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				finally
				{
					if (dr.connection != null)
					{
						dr.connection.Close();
					}
				}
			}
			else
			{
				// Reached when any of the six numeric fields is negative or not a whole number;
				// nothing is sent to the database.
				DevExpress.XtraEditors.XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}            
		}
		
		/// <summary>
		/// Reads the selected counter's row from spSetupCounterNew and copies two of its columns
		/// into chbDiscount and chbShowCostPrice. Unlike the update methods it has no try/catch. A
		/// missing selection, a failed query or a null column is passed on to the caller.
		/// </summary>
		public void SetupNew()
		{
			// Cleared first, so a counter with no row leaves both boxes unticked instead of
			// keeping the previous counter's values.
			chbDiscount.Checked = chbShowCostPrice.Checked = false;

			// The adapter uses dr.connection directly, the same connection the update methods
			// close in their finally blocks.
			SqlDataAdapter SqlDac = new SqlDataAdapter("spSetupCounterNew", dr.connection);
			SqlDac.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			SqlDac.SelectCommand.Parameters.Add("@CounterID", System.Data.SqlDbType.VarChar).Value = cmbCounter.SelectedItem.ToString(); ;
			System.Data.DataSet dsCounter = new System.Data.DataSet();
			// SqlDataAdapter.Fill opens the connection itself if it is closed and closes it again
			// afterwards. This method therefore needs no open or close of its own when the
			// connection starts closed. The table name given to Fill is not used below; the result
			// is read as Tables[0].
			SqlDac.Fill(dsCounter, "spSetupCounterNew");

			// Only the first row is read; any further rows are ignored.
			if (dsCounter.Tables[0].Rows.Count > 0)
			{
				// Columns are read by position, 65 and 87, so they depend on the column order of
				// the procedure's first result set. Adding or moving a column before them changes
				// which value lands here. Convert.ToBoolean accepts bit and numeric values, but a
				// database NULL (DBNull) throws InvalidCastException.
				chbDiscount.Checked = Convert.ToBoolean(dsCounter.Tables[0].Rows[0][65]);
				chbShowCostPrice.Checked = Convert.ToBoolean(dsCounter.Tables[0].Rows[0][87]);
			}
		}
	}
}

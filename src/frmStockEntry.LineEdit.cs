/*
 * Runs the line-editing side of the stock purchase form: startup, the batch panel, row
 * recalculation, loading a purchase by number, and soft-deleting it. Database handlers open the
 * shared connection in dr, call helpers that use it, and close it in a finally block or at the end
 * of the method. Much of the logic is in gvStock_CellValueChanged, which recalculates a row's Amt,
 * CGST, SGST and Total from the cell just edited. HND_ROWVALUE is shared across calls of that
 * handler: -1 means idle, -2 means the handler is writing a row's cells itself.
 */
using System;  
using System.Data;  
using System.Windows.Forms;  
using System.Data.SqlClient;  
using DevExpress.XtraEditors;  
using DevExpress.XtraEditors.Controls;  
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Media; 
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Quatetro
{ 
	public partial class frmStockEntry : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Shrinks gridProductAll and locks the main controls so only the batch panel is usable,
		/// then loads the batches of the focused row's ProductID. It does nothing when no row is
		/// selected. CloseBatch undoes the locking.
		/// </summary>
		public void OpenBatch() 
		{
			if (gvStock.SelectedRowsCount > 0)
			{
				if (gridProductAll.Height > 26) gridProductAll.Height = 26;
				gridProductAll.Enabled = gridControl2.Enabled = btnLooseGo.Enabled = btnClear.Enabled = txtDiscountAll.Enabled 
				= btnDiscountAll.Enabled = btnSave.Enabled = btnUpdate.Enabled = btnDelete.Enabled = btnBatch.Enabled = false;
				// The panel's height follows gridControl2, with 100 pixels added for the panel's
				// own controls.
				panelBatch.Visible = true; panelBatch.Height = 100 + gridControl2.Height;
				try { // CONNECTION IS OPEN
					dr.Open(); BatchList(gvStock.GetFocusedDataRow()["ProductID"].ToString());
				}
				catch (Exception ex) {
					XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); 
				} finally {
					if (dr.connection != null) { dr.connection.Close(); } // CONNECTION IS CLOSE
				}
				txtBatch.Focus();
			}
		}

		public void CloseBatch() 
		{
			gridProductAll.Enabled = gridControl2.Enabled = btnLooseGo.Enabled = btnClear.Enabled = txtDiscountAll.Enabled 
			= btnDiscountAll.Enabled = btnSave.Enabled = btnUpdate.Enabled = btnDelete.Enabled = btnBatch.Enabled = true;
			// Once the panel is hidden, gvStock_CellValueChanged recalculates edited rows again.
			panelBatch.Visible = false; gvStock.Focus();
		}

		private void frmStockEntry_Load(object sender, System.EventArgs e)
		{
			try // FRONT END LOADING ITEMS AND STATINGS...
			{
				dtDate.DateTime = dtMFG.DateTime = dtEXP.DateTime = System.DateTime.Now;
				dr.Open();
				// Sync check for the "Purchase" table. The first result table turns sync on or
				// off. If it is on, the first cell of the second result table decides, and an
				// empty second table means false. If the first table has no rows, isSYNC keeps its
				// earlier value.
				SqlDataAdapter spChkSyncMode = new SqlDataAdapter("spSyncModeFilter", dr.connection);
				spChkSyncMode.SelectCommand.CommandType = CommandType.StoredProcedure;
				spChkSyncMode.SelectCommand.Parameters.Add("@NameTable", SqlDbType.NVarChar).Value = "Purchase";
				DataSet ds1 = new DataSet();  spChkSyncMode.Fill(ds1, "spSyncModeFilter");
				if (ds1.Tables[0].Rows.Count > 0) {
					isSYNC = Convert.ToBoolean(ds1.Tables[0].Rows[0][0]);
					if (isSYNC) {
						if (ds1.Tables[1].Rows.Count > 0) isSYNC = Convert.ToBoolean(ds1.Tables[1].Rows[0][0]);
						else isSYNC = false;
					}
				}
				// The form is only set up when sync is off. Otherwise the user just gets a
				// message.
				if (!isSYNC) {
					VersionNo = dr.VersionInfo(); 
					showUnit = dr.KeyValue("ShowPurchaseUnit", false);
					dr.GroupMember(cmbVendor, "Supplier", "Name"); dr.GroupMember(cmbSalesperson, "Representative", "Name"); 
					DeleteTempTable(); Setup();
					ProductList(true); PurchaseItemNew(); 
					lblTotal.Text = "Total (" + CURRENCY + ")"; tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
					txtBillNo.Focus();
				} else XtraMessageBox.Show("This is Accessible Only On Cloud", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex) {
				XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); 
			} finally {
				if (dr.connection != null) { dr.connection.Close(); } // CONNECTION IS CLOSE
			}
		}
		
		private void gvStock_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			// Shows a 1-based row number in the "#" column. Handle 0 is shown as 1. Negative
			// handles keep their default text.
			if (e.Column.FieldName == "#")
				if (gvStock.GetRowHandle(e.ListSourceRowIndex) >= 0)
					e.DisplayText = (gvStock.GetRowHandle(e.ListSourceRowIndex) + 1).ToString();				
		}

		private void btnItemList_Click(object sender, System.EventArgs e)
		{
			// Nothing happens until a vendor is chosen. StoreItem runs before PurchaseItem(0), and
			// both use the connection opened here.
			if (cmbVendor.SelectedIndex != -1)
			{
				try // FRONT END EXECUTE ITEMS AND CUSTOM FUNCTIONS...
				{
					dr.Open();
					StoreItem(groupCustomer.Text);
					PurchaseItem(0);
				}
				catch (Exception ex) {
					XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); 
				} finally {
					if (dr.connection != null) { dr.connection.Close(); } // CONNECTION IS CLOSE
				}
			}
		}
		
		/// <summary>
		/// Recalculates the edited row, except while the batch panel is open. Rate1, Amt and Disc
		/// are handled only in manual mode (chbAuto unchecked), and Qty and Rate only in auto mode.
		/// Every failure is swallowed by the empty catch.
		/// </summary>
		private void gvStock_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// cgst and sgst are fractional rates. They stay 0 unless the tax lookup below runs in
			// this same call.
			decimal igst = 0.00m, cgst = 0.00m, sgst = 0.00m, adcess = 0.00m;
			int rowIndex = e.RowHandle;	isEditing = true;
			if (!panelBatch.Visible) // ON BATCH USER WORK 
			{
			
				try // CATCH VALUE UPDATE ON SAME FUNCTION..
				{
					rowIndex = e.RowHandle;
					// Only rows with a non-zero quantity, positive or negative, are recalculated.
					// A zero quantity is reset to 1 in the else at the end.
					if (Convert.ToDecimal(gvStock.GetRowCellValue(e.RowHandle, gvStock.Columns["PurchaseQty"])) > 0.00m || Convert.ToDecimal(gvStock.GetRowCellValue(e.RowHandle, gvStock.Columns["PurchaseQty"])) < 0.00m)
					{
					 // Tax rates are loaded only when no recalculation is in progress. The row
					 // handle is then stored in HND_ROWVALUE until a branch below sets it back to
					 // -1.
					 if (HND_ROWVALUE == -1) 
						{
							txtSubTotal.Text = txtGTotal.Text = txtRnd.Text = txtOtherChrg.Text = txtDiscount.Text = "";
							tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
					 		HND_ROWVALUE = e.RowHandle;	   // HANDLE ROW IF COLUMN VALUE CHANGED 

							try // TAX RATES OF CURRENT ITEM 
							{
								 dr.Open();
								 if (gvStock.SelectedRowsCount == 1)
								 {
									 SqlDataAdapter sdaProduct = new SqlDataAdapter ("spProductInfoByID", dr.connection);
									 sdaProduct.SelectCommand.CommandType = CommandType.StoredProcedure;
									 // The lookup uses the focused row's ProductID, and it only
									 // runs when exactly one row is selected.
									 sdaProduct.SelectCommand.Parameters.Add ("@ProductID", SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["ProductID"].ToString();
									 DataSet dsProduct = new DataSet(); 
									 sdaProduct.Fill (dsProduct, "spProductInfoByID");
									 if (dsProduct.Tables[0].Rows.Count > 0)
									 {
										igst = Convert.ToDecimal(dsProduct.Tables[0].Rows[0][5]);
										adcess = Convert.ToDecimal(dsProduct.Tables[0].Rows[0][6]);
										// Column 5 and column 6 hold percentages. Dividing by 100
										// gives the fractional rates, so 9 becomes 0.09.
										cgst = igst / 100; sgst = adcess / 100;
									 }
								 }
							} catch {}
							finally {
								if (dr.connection != null) { dr.connection.Close(); } // CONNECTION IS CLOSE
							}
						}
						
						// Manual rate entry. With GST included, rate 118 and rates of 0.09 each,
						// amt = 118 / 1.18 = 100. With no discount, CGST = 9, SGST = 9 and Total =
						// 118.
						if (e.Column.Caption == "Rate1" && e.Value.ToString() != "" && !chbAuto.Checked) {
							
							decimal rate = Convert.ToDecimal(e.Value), amt = 0.00m;
							decimal disc = Convert.ToDecimal(gvStock.GetRowCellValue(rowIndex, gvStock.Columns["Discount"]));
							if (chbIncGST.Checked) amt = rate / (1 + (cgst + sgst)); else amt = rate; 
					 		decimal tcgst = (amt - disc) * cgst, tsgst = (amt - disc) * sgst;
					 		decimal Total = (amt - disc) + (tcgst + tsgst);
					 		// The "##,#0.00" format adds group separators, so 1234.5 becomes
					 		// "1,234.50". The cells get these formatted strings.
					 		string E1 = string.Format("{0:##,#0.00}", amt), E2 = string.Format("{0:##,#0.00}", tcgst), E3 = string.Format("{0:##,#0.00}", tsgst),  E4 = string.Format("{0:##,#0.00}", Total);
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["Amt"], E1); gvStock.SetRowCellValue(rowIndex, gvStock.Columns["CGST"], E2);
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["SGST"], E3); 
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["Total"], E4);
					 		HND_ROWVALUE = -1;
							
						}
						 		
						else if (HND_ROWVALUE != -2 && e.Column.Caption == "Amt" && e.Value.ToString() != "" && !chbAuto.Checked) {
						 	decimal amt = Convert.ToDecimal(e.Value);
							decimal discRs = Convert.ToDecimal(gvStock.GetRowCellValue(rowIndex, gvStock.Columns["Discount"]));
							decimal prchQty = Convert.ToDecimal(gvStock.GetRowCellValue(rowIndex, gvStock.Columns["PurchaseQty"]));
							decimal tax = 0.00m; decimal Tcgst = (amt - discRs) * cgst, Tsgst = (amt - discRs) * sgst, Ttax = (amt - discRs) * igst;
					 		decimal Total = (amt - discRs) + (Tcgst + Tsgst);
							if (prchQty != 0) tax = Total / prchQty; 
					 		string P1 = string.Format("{0:##,#0.00}", Tcgst), P2 = string.Format("{0:##,#0.00}", Tsgst);
					 		string P3 = string.Format("{0:##,#0.00}", Total), P4 = string.Format("{0:##,#0.000}", tax);
					 		// The unit price is written with three decimals. Every other cell uses
					 		// two.
					 		gvStock.SetRowCellValue(rowIndex, gvStock.Columns["UnitPrice"], P4);// ITEM PRICE
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["CGST"], P1);
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["SGST"], P2); 
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["Total"], P3);
							HND_ROWVALUE = -1;
						}
						
						else if (HND_ROWVALUE != -2 && e.Column.Caption == "Disc" && e.Value.ToString() != "" && !chbAuto.Checked) {
							
							string disc = e.Value.ToString(); decimal amt = Convert.ToDecimal(gvStock.GetRowCellValue(rowIndex, gvStock.Columns["Amt"]));
							decimal discRt = 0.00m; 
							
							// A trailing "%" marks a percentage of Amt. "10%" on Amt 200 gives a
							// discount of 20, so with rates of 0.09 each: CGST = 16.20, SGST =
							// 16.20 and Total = 212.40. Without "%", the value is taken as a fixed
							// amount.
							if (disc.Contains("%")) {  disc = disc.Substring(0, disc.Length - 1); discRt = Convert.ToDecimal(disc) / 100; discRt *= amt; }
							else discRt = Convert.ToDecimal(e.Value);
						 	decimal tcgst = (amt - discRt) * cgst, tsgst = (amt - discRt) * sgst;
							decimal Total = (amt - discRt) + (tcgst + tsgst);
					 		string E1 = string.Format("{0:##,#0.00}", tcgst), E2 = string.Format("{0:##,#0.00}", tsgst);
					 		string E3 = string.Format("{0:##,#0.00}", Total);
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["CGST"], E1);
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["SGST"], E2); 
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["Total"], E3);
						 	HND_ROWVALUE = -1;
							
						} 
						
						else if (HND_ROWVALUE != -2 && e.Column.Caption == "Qty" && e.Value.ToString() != "" && chbAuto.Checked) {
							
						 	decimal prchQty = Convert.ToDecimal(e.Value);
						 	decimal prch = Convert.ToDecimal(gvStock.GetRowCellValue(rowIndex, gvStock.Columns["UnitPrice"]));
							decimal amt = 0.00m;
							if (chbIncGST.Checked) amt = prch / (1 + (cgst + sgst)); else amt = prch;
							decimal dsc = Convert.ToDecimal(gvStock.GetRowCellValue(rowIndex, gvStock.Columns["Discount"]));
							amt = prchQty * amt;
					 		decimal Ecgst = (amt - dsc) * cgst, Esgst = (amt - dsc) * sgst;
					 		decimal Total = (amt - dsc) + (Ecgst + Esgst);
					 		string E1 = string.Format("{0:##,#0.00}", amt), E2 = string.Format("{0:##,#0.00}", Ecgst);
					 		string E3 = string.Format("{0:##,#0.00}", Esgst), E4 = string.Format("{0:##,#0.00}", Total);
							// HND_ROWVALUE is set to -2 while this handler writes cells. If
							// writing these cells raises this event again, the guarded branches
							// and the total refresh are skipped. It then returns to -1.
							HND_ROWVALUE = -2;
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["Amt"], E1);
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["CGST"], E2);
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["SGST"], E3); 
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["Total"], E4);
							HND_ROWVALUE = -1;
						} 
						
						else if (HND_ROWVALUE != -2 && e.Column.Caption == "Rate" && e.Value.ToString() != "" && chbAuto.Checked) {
							
						 	decimal prch = Convert.ToDecimal(e.Value);
						 	decimal prchQty = Convert.ToDecimal(gvStock.GetRowCellValue(rowIndex, gvStock.Columns["PurchaseQty"]));
							decimal amt = 0.00m;
							if (chbIncGST.Checked) amt = prch / (1 + (cgst + sgst)); else amt = prch;
							decimal dsc = Convert.ToDecimal(gvStock.GetRowCellValue(rowIndex, gvStock.Columns["Discount"]));
							amt = prchQty * amt;
					 		decimal Ecgst = (amt - dsc) * cgst, Esgst = (amt - dsc) * sgst;
					 		decimal Total = (amt - dsc) + (Ecgst + Esgst);
					 		string E1 = string.Format("{0:##,#0.00}", amt), E2 = string.Format("{0:##,#0.00}", Ecgst);
					 		string E3 = string.Format("{0:##,#0.00}", Esgst), E4 = string.Format("{0:##,#0.00}", Total);
							HND_ROWVALUE = -2;
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["Amt"], E1);
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["CGST"], E2);
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["SGST"], E3); 
							gvStock.SetRowCellValue(rowIndex, gvStock.Columns["Total"], E4);
							HND_ROWVALUE = -1;
						} 
						
						// The footer refresh only runs once a branch has finished and set
						// HND_ROWVALUE back to -1. PostEditor and UpdateTotalSummary must run
						// before the Total summary is read into txtSubTotal.
						if (HND_ROWVALUE == -1) {
							gvStock.BestFitColumns();
							gvStock.PostEditor();
							gvStock.UpdateTotalSummary();
							txtSubTotal.EditValue = string.Format("{0:##,#0.00}", gvStock.Columns["Total"].SummaryItem.SummaryValue);
						}
					} else gvStock.SetRowCellValue(rowIndex, gvStock.Columns["PurchaseQty"], 1); // ZERO IS MISTAKE..
					} catch {}
				} 
		}

		private void txtPaid_EditValueChanged(object sender, System.EventArgs e)
		{
		}
		
		private void btnLooseGo_Click(object sender, System.EventArgs e) {}
		
		private void txtEntryNo_DoubleClick(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Runs when the reference form closes. It loads the invoice number chosen there, and an
		/// empty number means nothing was picked. The grid is emptied first, and the temp table is
		/// cleared before GoPurchase and PurchaseItem(0) reload the purchase.
		/// </summary>
		public void orderClosed(object sender, FormClosedEventArgs e) 
		{ 
			_INVOICE = frmReference.pInvoiceNo; // AWESOME METHODFROMREFERENCE CLOSE HANDLE.... Delegate
			if (_INVOICE != "") { 
				try // CONNECTION IS OPEN
				{
					if (gvStock.RowCount > 0) { gvStock.SelectAll(); gvStock.DeleteSelectedRows(); gvStock.PostEditor(); gvStock.UpdateTotalSummary(); } 
					dr.Open(); DeleteTempTable(); GoPurchase(); PurchaseItem(0);
				}
				catch (Exception ex) {
					XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); 
				} finally {
					if (dr.connection != null) { dr.connection.Close(); } // CONNECTION IS CLOSE
				}
			} 
		}
		
		private void txtEntryNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) 
			{
				// Entries of five or more characters are loaded as a purchase number. Clearing the
				// box can raise txtEntryNo_EditValueChanged, which empties the grid when btnUpdate
				// is visible.
				if (txtEntryNo.Text != "" && txtEntryNo.Text.Length > 4) { _INVOICE = txtEntryNo.Text; txtEntryNo.Text = string.Empty; 
					try // CON..
					{
						dr.Open(); DeleteTempTable(); GoPurchase(); PurchaseItem(0); 
					}
					catch (Exception ex) {
						XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); 
					} finally {
						if (dr.connection != null) { dr.connection.Close(); } // CONNECTION IS CLOSE
					}
				} // IF IS ENTER
				else { dr.Messaging ("No Record Found", false, lblMessage, lblDone, panelDone); timer1.Start(); } 
				// Shows "No Record Found" if the grid is still empty after the attempt.
				if (gvStock.RowCount == 0) {  dr.Messaging ("No Record Found", false, lblMessage, lblDone, panelDone); timer1.Start(); }
			}
		}
		
		private void btnUpdate_Click(object sender, System.EventArgs e){}
		
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			DialogResult DLGRES = XtraMessageBox.Show("Do you want to delete your Purchase Record?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (DLGRES == DialogResult.Yes) {
				// Deleting needs a remark, a bill number and at least one loaded row.
				if (txtRemarks.Text != "" && txtBillNo.Text != "" && gvStock.RowCount > 0)
				{
					dr.Open(); 
					// Rows are marked with Status '2' rather than removed. Both header and items
					// are matched by the loaded purchase's number, _INVOICE.
					SqlCommand docDeleteReps = new SqlCommand("UPDATE tbl_Stock SET Status = '2',Remark = @Remark WHERE RecNo = @RecNo  ", dr.connection);
					// The remark entered by the user is stored on the header row as the reason.
					docDeleteReps.Parameters.AddWithValue("@Remark", txtRemarks.Text);
					docDeleteReps.Parameters.AddWithValue("@RecNo", _INVOICE);
					docDeleteReps.ExecuteNonQuery(); 
					SqlCommand docDeleteRepsItem = new SqlCommand("UPDATE tbl_StockItem SET Status = '2' WHERE RecNo = @RecNo  ", dr.connection);
					docDeleteRepsItem.Parameters.AddWithValue("@RecNo", _INVOICE);
					docDeleteRepsItem.ExecuteNonQuery(); 
					XtraMessageBox.Show("Given Purchase Details Deleted Permanently", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					// After the database update, the grid, totals, vendor, temp table and batch
					// grid are all reset, so the form is ready for a new entry.
					gvStock.SelectAll(); gvStock.DeleteSelectedRows(); gvStock.PostEditor(); gvStock.UpdateTotalSummary();
					txtEntryNo.Text = txtDiscount.Text = txtGTotal.Text = txtOtherChrg.Text = txtBillNo.Text = txtRemarks.Text = txtRnd.Text = txtSubTotal.Text = "";
					tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
					cmbVendor.SelectedIndex = -1;
					DeleteTempTable(); 
					if (gridControl2.DataSource != null) gridControl2.DataSource = null;
					// This path closes the connection directly, without a finally block.
					dr.connection.Close(); // CONNECTION IS CLOSE
				} else XtraMessageBox.Show("Give Reason to Delete Your Record", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
				
		private void txtEntryNo_EditValueChanged(object sender, System.EventArgs e)
		{
			// Typing a new entry number while a loaded purchase is shown (btnUpdate visible)
			// clears the grid, totals and vendor, so old rows can't mix with the next load.
			if (btnUpdate.Visible && gvStock.RowCount > 0)
			{
				gvStock.SelectAll(); gvStock.DeleteSelectedRows(); gvStock.PostEditor(); gvStock.UpdateTotalSummary();
				txtRnd.Text = txtSubTotal.Text = txtDiscount.Text = txtGTotal.Text = txtOtherChrg.Text = txtBillNo.Text = txtRemarks.Text = "";
				tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
				cmbVendor.SelectedIndex = -1;
			}
		}
		
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			DeleteItem();
		}
				
		private void lblDate_DoubleClick(object sender, System.EventArgs e)
		{
			// Only admins, or users whose passEditDate is "1", can toggle the date. Locking it
			// again resets the date to now.
			if (passAdmin || !passAdmin && passEditDate == "1") 
			{
				if (!dtDate.Enabled) { dtDate.Enabled = true; } 
				else
				{
					dtDate.DateTime = System.DateTime.Now;
					dtDate.Enabled = false;
				}
			}
		}

		private void groupCustomer_DoubleClick(object sender, System.EventArgs e)
		{

		}
		
		/// <summary>
		/// In auto mode, Amt and Discount are made read-only because they are derived from Qty and
		/// Rate. The column settings only change when the grid has rows.
		/// </summary>
		private void chbAuto_CheckedChanged(object sender, System.EventArgs e)
		{
			if (gvStock.RowCount > 0)
			{
				if (chbAuto.Checked)
				{
					gvStock.Columns["Amt"].OptionsColumn.ReadOnly = gvStock.Columns["Discount"].OptionsColumn.ReadOnly = true;
				} else
				{
					gvStock.Columns["Amt"].OptionsColumn.ReadOnly = gvStock.Columns["Discount"].OptionsColumn.ReadOnly = false;
				}			
			}
		}

		private void groupControl8_DoubleClick(object sender, System.EventArgs e)
		{
		}
	}
}

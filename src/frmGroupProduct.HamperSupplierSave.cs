/*
 * Saves and deletes group products, hampers and supplier products by reading rows from DevExpress
 * grid views and passing each one to a stored procedure over the shared dr.connection. Each write
 * method opens that connection and runs its commands. It then reports success, or the exception
 * message, in an XtraMessageBox and closes the connection in a finally block. Product and member
 * IDs are cut from the end of the selected combo box text, and pending grid edits are posted with
 * PostEditor before rows are read. Only the group and hamper saves wrap their commands in a
 * transaction, so a failure there undoes every row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.Utils;

namespace Quatetro
{
    public partial class frmGroupProduct : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Removes the focused sub-product row from the hamper chosen in cmbMainProduct, after a
        /// Yes/No confirmation. It needs a selected main product and exactly one selected grid row,
        /// and otherwise does nothing.
        /// </summary>
        public void DeleteHamper()
        {
            if (cmbMainProduct.SelectedIndex != -1 && gvSubProduct.SelectedRowsCount == 1)
            {
                DialogResult dialogResult= XtraMessageBox.Show("Do You Want To Remove Selected Product From This Group?", dr.msgTitle,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // Reads PLU from the focused row rather than from the selection, so the
                    // focused row and the selected row are expected to be the same.
                    string strPLU = gvSubProduct.GetRowCellValue(gvSubProduct.FocusedRowHandle, gvSubProduct.Columns["PLU"]).ToString();
                    // Takes the last 8 characters as the hamper ID, for example "Gift Box
                    // 12345678" (length 17) gives Substring(9) = "12345678". The start index is
                    // computed from the trimmed length, so trailing spaces shift the cut.
                    string strProductID = cmbMainProduct.SelectedItem.ToString().Substring(cmbMainProduct.SelectedItem.ToString().Trim().Length - 8);
                    // A row whose PLU equals the hamper's own ID is the hamper default and is
                    // refused in the else branch below.
                    if (strPLU != strProductID)
                    {
                        try
                        {
                            dr.Open();
                            SqlCommand cmd = new SqlCommand("spDeleteHamperItem", dr.connection);
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = strPLU;
                            cmd.Parameters.Add("@HamperID", SqlDbType.VarChar).Value = strProductID;
                            cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                            // @Exist is an output the procedure sets. It is read after
                            // ExecuteNonQuery to decide whether the grid row should go.
                            cmd.Parameters.Add("@Exist", SqlDbType.Int).Direction = ParameterDirection.Output;
                            cmd.ExecuteNonQuery();
                            int decExist = Convert.ToInt32(cmd.Parameters["@Exist"].Value);
                            // The grid row is removed only when the procedure reports a value
                            // above zero. With zero, the database and the grid both keep the item
                            // and no message is shown.
                            if (decExist > 0)
                                gvSubProduct.DeleteRow(gvSubProduct.FocusedRowHandle);
                        }
                        catch (Exception ex)
                        {
                            // Any failure, including a null PLU cell throwing on ToString, lands
                            // here, and the grid is left unchanged.
                            XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                        XtraMessageBox.Show("This is a Hamper Default. So can not remove this item", dr.msgTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Removes the focused product from the supplier chosen in cmbCompany, after confirmation.
        /// It needs a selected company and exactly one selected grid row.
        /// </summary>
        public void DeleteSupplierProduct()
        {
            if (cmbCompany.SelectedIndex != -1 && gvComProduct.SelectedRowsCount == 1)
            {
                DialogResult dialogResult = XtraMessageBox.Show("Do You Want To Remove Selected Product From This Group?", dr.msgTitle,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    string strPLU = gvComProduct.GetRowCellValue(gvComProduct.FocusedRowHandle, gvComProduct.Columns["PLU"]).ToString();
                    // Takes the last _LENGTHMEMBERID characters of the company text as the member
                    // ID, using the same trimmed-length arithmetic as the hamper ID above.
                    string strMemberID = cmbCompany.SelectedItem.ToString().Substring(cmbCompany.SelectedItem.ToString().Trim().Length -_LENGTHMEMBERID);
                    
                    try
                    {
                        dr.Open();
                        SqlCommand cmd = new SqlCommand("spDeleteSupplierItem", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = strMemberID;
                        cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = strPLU;
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        cmd.ExecuteNonQuery();
                        // Unlike DeleteHamper, no output is checked: the grid row is removed
                        // whenever the procedure runs without throwing.
                        gvComProduct.DeleteRow(gvComProduct.FocusedRowHandle);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reloads the group product grid and the product list from a single procedure that returns
        /// two result sets. It also clears the sub-product grid so no stale hamper rows remain.
        /// </summary>
        public void GroupProductList()
        {
            if (gridSubProduct.DataSource != null)
                gridSubProduct.DataSource = null;

            // Columns are cleared so the grid rebuilds them from the new result set before the
            // named columns below are formatted.
            gvGroupProduct.Columns.Clear();
            // The connection is not opened here. SqlDataAdapter.Fill opens a closed connection
            // itself and closes it again afterwards.
            SqlDataAdapter da = new SqlDataAdapter("spGroupProductList", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "spGroupProductList");
            // Tables[0] holds the group products and Tables[1] the product list. When a set is
            // empty its grid keeps whatever source it had before.
            if (ds.Tables[0].Rows.Count > 0)
            {
                gridGroupProduct.DataSource = ds.Tables[0].DefaultView;
                gvGroupProduct.OptionsBehavior.ReadOnly = true;
                gvGroupProduct.Columns["Qty Per Pack"].DisplayFormat.FormatType = FormatType.Custom;
                // The format "#,##0.##" shows up to two decimals with thousands separators, for
                // example 1234.5 shows as "1,234.5" and 12 as "12".
                gvGroupProduct.Columns["Qty Per Pack"].DisplayFormat.FormatString = "#,##0.##";
                // Grouping by "Main Product" puts each group's sub-products under one header, and
                // ExpandAllGroups opens every header.
                gvGroupProduct.Columns["Main Product"].Group();
                gvGroupProduct.ExpandAllGroups();
                // Columns are best-fitted only on screens wider than 1024 pixels. Narrower screens
                // keep the default widths.
                if (Screen.PrimaryScreen.Bounds.Width > 1024)
                    gvGroupProduct.BestFitColumns();
            }    
            if (ds.Tables[1].Rows.Count > 0)
            {
                gridProductList.DataSource = ds.Tables[1].DefaultView;
                gvProductList.OptionsBehavior.ReadOnly = true;
                if (Screen.PrimaryScreen.Bounds.Width > 1024)
                    gvProductList.BestFitColumns();
            }

        }
        /// <summary>
        /// Sends every row of gvComProduct to spInsertSupplierItem for the selected company. It
        /// needs a selected company and at least one row.
        /// </summary>
        public void SaveSupplierProduct()
        {
            if (cmbCompany.SelectedIndex != -1 && gvComProduct.RowCount > 0)
            {
                int intFlag = 0;
                string strError = string.Empty;
                
                // PostEditor commits a cell still being edited, so the value typed last is
                // included in the save.
                gvComProduct.PostEditor();
                string strMemberID = cmbCompany.SelectedItem.ToString().Substring(cmbCompany.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                               
                // intFlag is never changed from 0 in this method, so the save branch is the one
                // that runs.
                if (intFlag == 0)
                {
                    try
                    {
                        dr.Open();
                        int i = 0;
                        // Each row is sent as its own command with no transaction. If row 3 of 5
                        // fails, rows 0 to 2 stay saved, the rest are skipped and the error
                        // message is shown.
                        while (i < gvComProduct.RowCount)
                        {
                            string str = gvComProduct.GetRowCellValue(i, gvComProduct.Columns["ItemCode"]).ToString();

                            SqlCommand cmd = new SqlCommand("spInsertSupplierItem", dr.connection);
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = strMemberID;
                            // An empty ItemCode is sent as "-", so the procedure never receives an
                            // empty string for that column.
                            if (str == String.Empty)
                                str = "-";
                            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvComProduct.GetRowCellValue(i, gvComProduct.Columns["PLU"]).ToString();
                            cmd.Parameters.Add("@ProductName", SqlDbType.NVarChar).Value = gvComProduct.GetRowCellValue(i, gvComProduct.Columns["ProductName"]).ToString();
                            cmd.Parameters.Add("@UOM", SqlDbType.NVarChar).Value = gvComProduct.GetRowCellValue(i, gvComProduct.Columns["Unit"]).ToString();
                            cmd.Parameters.Add("@ItemCode", SqlDbType.NVarChar).Value = str;
                            cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                            cmd.ExecuteNonQuery();
                            i++;
                        }
                        XtraMessageBox.Show("Supplier Product Saved successfully", dr.msgTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                    string message = string.Empty;
                        XtraMessageBox.Show(message, dr.msgTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Saves the sub-product grid in one of two ways. When cmbGroupProduct's first entry is
        /// selected it updates group product prices; otherwise it saves the grid as a hamper.
        /// </summary>
        public void SaveGroupProductLatest()
        {
            if (cmbGroupProduct.SelectedIndex == 0)
            {
                gvSubProduct.PostEditor();
                    SqlTransaction tran = null;
                    try
                    {
                        dr.Open();
                        tran = dr.connection.BeginTransaction();
                        // All rows are saved in one transaction. On an error, earlier rows are
                        // rolled back and keep their old prices.
                        for (int i = 0; i < gvSubProduct.RowCount; i++)
                        {
                            SqlCommand cmd = new SqlCommand("spUpdateGroupProductNew", dr.connection, tran);
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["PLU"]).ToString();
                            // The default product is the last 8 characters of the main product
                            // text and is the same for every row.
                            cmd.Parameters.Add("@DefaultProduct", SqlDbType.VarChar).Value = cmbMainProduct.SelectedItem.ToString().Substring(cmbMainProduct.SelectedItem.ToString().Trim().Length - 8);
                            // Convert.ToDecimal turns a null cell into 0, while a DBNull or a
                            // non-numeric cell throws and rolls back the whole save.
                            cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["MRP"]));
                            cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["Qty"]));
                            cmd.Parameters.Add("@ProfitPercent", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["ProfitPercent"]));
                            cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["Price"]));
                            cmd.Parameters.Add("@MinPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["MinPricePercent"]));
                            cmd.Parameters.Add("@MinPrice", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["MinPrice"]));
                            cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                            cmd.ExecuteNonQuery();
                        }
                        tran.Commit();

                        XtraMessageBox.Show("Group Product updated successfully", dr.msgTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        // tran is null when the failure came from dr.Open or BeginTransaction, and
                        // in that case nothing needs rolling back.
                        if (tran != null)
                            tran.Rollback();
                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                // For hamper mode it counts rows flagged isHamper and keeps the PLU, Qty and Price
                // of the last flagged row found.
                int inHamper = 0;
                string strHamper = string.Empty; decimal decQty = 0, decPrice = 0;
                gvSubProduct.PostEditor();
                for (int i = 0; i < gvSubProduct.RowCount; i++)
                {
                    // Convert.ToBoolean of a null cell gives false, so that row counts as not
                    // flagged.
                    if (Convert.ToBoolean(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["isHamper"])))
                    {
                        inHamper++;
                        strHamper = gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["PLU"]).ToString();
                        decQty = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["Qty"]));
                        decPrice = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["Price"]));
                    }
                }
                // The save runs only when exactly one row is flagged, a main product is selected,
                // and the flagged row's PLU equals the last 8 characters of the main product text.
                if (inHamper == 1 && cmbMainProduct.SelectedIndex != -1 && strHamper == cmbMainProduct.SelectedItem.ToString().Substring(cmbMainProduct.SelectedItem.ToString().Trim().Length - 8))
                {
                        SqlTransaction tran = null;
                        try
                        {
                            dr.Open();
                            tran = dr.connection.BeginTransaction();

                            // The first call writes the hamper itself, with HamperID and ProductID
                            // both set to its PLU, its own Qty and Price, and @Type false.
                            SqlCommand cmd = new SqlCommand("spUpdateHamper", dr.connection, tran);
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@HamperID", SqlDbType.VarChar).Value = strHamper;
                            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = strHamper;
                            cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = decQty;
                            cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = decPrice;
                            cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                            cmd.Parameters.Add("@Type", SqlDbType.Bit).Value = false;
                            cmd.ExecuteNonQuery();

                            // Every grid row is then written as a child with price 0 and @Type
                            // true. This includes the flagged hamper row, which is already saved
                            // above.
                            for (int i = 0; i < gvSubProduct.RowCount; i++)
                            {
                                string child = gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["PLU"]).ToString();
                                SqlCommand cmdChild = new SqlCommand("spUpdateHamper", dr.connection, tran);
                                cmdChild.CommandType = CommandType.StoredProcedure;
                                cmdChild.Parameters.Add("@HamperID", SqlDbType.VarChar).Value = strHamper;
                                cmdChild.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = child;
                                cmdChild.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["Qty"]));
                                cmdChild.Parameters.Add("@Price", SqlDbType.Decimal).Value = 0;
                                cmdChild.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                cmdChild.Parameters.Add("@Type", SqlDbType.Bit).Value = true;
                                cmdChild.ExecuteNonQuery();
                            }
                            // Both the hamper row and all child rows commit together. A failure on
                            // any child rolls back the hamper update as well.
                            tran.Commit();
                            XtraMessageBox.Show("Hamper Product updated successfully", dr.msgTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception ex)
                        {
                            if (tran != null)
                                tran.Rollback();
                            XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                    // The message depends on the count: above 1 it reports several defaults, and 0
                    // reports a missing one. With exactly one flagged row that fails the ID match,
                    // the message is empty.
                    string warning = string.Empty;
                    if (inHamper > 1) warning = "Multiple Product is not allowed for Hamper Default";
                    if (inHamper == 0) warning = "Hamper Product must contain one Hamper Default";
                    XtraMessageBox.Show(warning, dr.msgTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        
    }
}

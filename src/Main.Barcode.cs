// Main's barcode and shelf label entry, written for this program (no screen of it opens rptBarcode):
// a product from Drop.BarcodeNameList, its label profile from Drop.CheckBarcodeProfile, and the
// label shown with the layout of rptBarcode's own designer.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro
{
    public partial class Main
    {
        XtraForm BarcodeLabel()
        {
            XtraForm form = new XtraForm { Text = "Barcode Label", ClientSize = new Size(420, 90), StartPosition = FormStartPosition.CenterScreen };
            ComboBoxEdit cmbProduct = new ComboBoxEdit { Name = "cmbProduct", Location = new Point(12, 12), Size = new Size(396, 26) };
            // With typing disabled, only list items can be chosen, so -1 means no selection.
            cmbProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            SimpleButton btnShow = new SimpleButton { Name = "btnShow", Text = "Show Label", Location = new Point(12, 50), Size = new Size(120, 28) };
            btnShow.Click += (s, e) => ShowBarcodeLabel(cmbProduct);
            form.Controls.Add(cmbProduct);
            form.Controls.Add(btnShow);
            form.Load += (s, e) =>
            {
                try
                {
                    dr.Open();
                    dr.BarcodeNameList(cmbProduct);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs even when Open failed, so the connection is never left open.
                    if (dr.connection != null)
                        dr.connection.Close();
                }
            };
            return form;
        }

        // Profile 1: the product's own barcode (EAN-13 when it has 13 digits); profile 0: its PLU as Code 128.
        void ShowBarcodeLabel(ComboBoxEdit cmbProduct)
        {
            if (cmbProduct.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Please Choose a Product", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The ID is the last 8 characters of the list text, so item text shorter than 8
            // characters throws here, before the try.
            string productID = cmbProduct.SelectedItem.ToString().Substring(cmbProduct.SelectedItem.ToString().Length - 8);
            rptBarcode label = new rptBarcode();
            try
            {
                dr.Open();
                SqlDataAdapter product = new SqlDataAdapter("spProduct", dr.connection);
                product.SelectCommand.CommandType = CommandType.StoredProcedure;
                product.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
                DataTable p = new DataTable();
                product.Fill(p);
                SqlDataAdapter company = new SqlDataAdapter("spCompany", dr.connection);
                company.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataTable c = new DataTable();
                company.Fill(c);

                // Columns 1, 2 and 6 of spProduct's first row are name, barcode and price. An
                // empty result throws inside the try, so the error box shows and no preview opens.
                string barcode = p.Rows[0][2].ToString();
                bool own = dr.CheckBarcodeProfile(barcode, productID) == 1;
                // With no company row, the name prints blank rather than failing.
                label.pCOMPANY_NAME = c.Rows.Count > 0 ? c.Rows[0][1].ToString() : string.Empty;
                label.pProductName = p.Rows[0][1].ToString();
                // For example, 1234.5 gives "1,234.50" and 0.5 gives "0.50".
                label.pPrice = string.Format("{0:##,#0.00}", p.Rows[0][6]);
                label.pBarcode = own ? barcode : productID;
                // EAN13 needs a 13-character barcode; any other length, or profile 0, falls back
                // to Code128.
                label.pBarSymbol = own && barcode.Length == 13 ? "EAN13" : "Code128";
                label.pIsPRINTCOMPANY = label.pIsPRINTPRICE = label.pIsPRINTBARCODETEXT = true;
                label.pPAGEWIDTH = 138; label.pPAGEHEIGHT = 98;
                label.pFONTCOMPANY = label.pFONTPRODUCT = label.pFONTPRICE = "Segoe UI Semibold"; label.pFONTBARCODE = "Times New Roman";
                label.pFONTSIZECOMPANY = 6F; label.pFONTSIZEPRODUCT = 5.25F; label.pFONTSIZEPRICE = 9F; label.pFONTSIZEBARCODE = 7F;
                label.pIsBOLDPRICE = true;
                label.pCOMPANYX = 1F; label.pCOMPANYY = 2F; label.pCOMPANYWIDTH = 128F; label.pCOMPANYHEIGHT = 11F;
                label.pPRODUCTX = 1F; label.pPRODUCTY = 12.9F; label.pPRODUCTWIDTH = 128F; label.pPRODUCTHEIGHT = 10F;
                label.pBARCODEX = 5F; label.pBARCODEY = 23.4F; label.pBARCODEWIDTH = 120F; label.pBARCODEHEIGHT = 55F;
                label.pPRICEX = 2F; label.pPRICEY = 74.4F; label.pPRICEWIDTH = 62.7F; label.pPRICEHEIGHT = 13.6F;
                label.pBARCODEPOSITION = 4; label.pPRICEPOSITION = 3;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning skips the preview, but the finally still closes the connection.
                return;
            }
            finally
            {
                if (dr.connection != null)
                    dr.connection.Close();
            }
            // The label only keeps values copied above, so the preview opens after the connection
            // is closed.
            label.ShowPreview();
        }
    }
}

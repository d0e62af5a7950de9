using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro
{
    partial class frmOrderPrint
    {
   
        public const int PRN_STATUS_NORMAL = 0x0000;
        public const int PRN_STATUS_OFFLINE = 0x0001;
        public const int PRN_STATUS_PAPER_OUT = 0x0002;
        public const int PRN_STATUS_NEAR_END_ERR = 0x0004;
        public const int PRN_STATUS_DOOR_OPEN = 0x0008;
        public const int PRN_STATUS_CASHDRAWER_OPEN  = 0x0010;
        public const int PRN_STATUS_AUTOCUTTER_ERR = 0x0020;
        public const int PRN_STATUS_MECHANICAL_ERR = 0x0040;
        public const int PRN_STATUS_UN_RECOVERABLE_ERR = 0x0080;

        public static int InterpretASBCommand(int nStatus)
        {
           
            if (nStatus == 0x0000)
            {
                return 0x0000;
            }

            if ((PRN_STATUS_OFFLINE & nStatus) != 0) return PRN_STATUS_OFFLINE;

            if ((PRN_STATUS_DOOR_OPEN & nStatus) != 0) return PRN_STATUS_DOOR_OPEN;
            if ((PRN_STATUS_CASHDRAWER_OPEN & nStatus) != 0) return PRN_STATUS_CASHDRAWER_OPEN;

            if ((PRN_STATUS_NEAR_END_ERR & nStatus) != 0) return PRN_STATUS_NEAR_END_ERR;

            if ((PRN_STATUS_PAPER_OUT & nStatus) != 0) return PRN_STATUS_PAPER_OUT;

            return nStatus;
        }
        public string passUser { get; set; }
        Drop dr = new Drop();
        private string _COMPANY = "";
        private string _BUSINESSTYPE = "";
        public void OrderPrint(Boolean isPrint)
        {
                SqlDataAdapter da2 = new SqlDataAdapter("fspSalesOrderPrint", dr.connection);
                da2.SelectCommand.CommandType = CommandType.StoredProcedure;
                da2.SelectCommand.Parameters.Add("@isPrint", SqlDbType.Bit).Value = isPrint;
                DataSet ds2 = new DataSet();
                da2.Fill(ds2, "fspSalesOrderPrint");

                if (ds2.Tables[0].Rows.Count > 0)
                {
                    string _DELIMITER = "-----------------------------------------------";
                    string _TABLENO = "";
                    decimal _QTY = 0.00m;
                    string _QTY2 = "0";
                    string _ITEMNAME = "";
                    string _ACCTREF = "";
                    string _EMPINITIAL = "";
                    string _HOSTNAME = "";
                    string _COMMENTS = "";
                    string _COMPUTERNAME = "";
                    string _CATEGORY = "";
                    string _PRINTER = "";
                    string _ITEMNO = "";
                    string _CUSTOMERID = "";
                    int i = 0;
                    string _X = "";
                    for (i = 0; i < ds2.Tables[0].Rows.Count; i++)
                    {
                        Boolean _CPERMIT = false;
                        _TABLENO = ds2.Tables[0].Rows[i][0].ToString();
                        _ITEMNO = ds2.Tables[0].Rows[i][1].ToString();
                        _ITEMNAME = ds2.Tables[0].Rows[i][2].ToString().Trim();
                        _QTY = Math.Round(Convert.ToDecimal(ds2.Tables[0].Rows[i][3]), 2);
                        _QTY2 = string.Format("{0:#,##0.00;- #,##0.00;0.00}", _QTY);
                        _COMMENTS = ds2.Tables[0].Rows[i][4].ToString();
                        _EMPINITIAL = ds2.Tables[0].Rows[i][5].ToString();
                        _ACCTREF =  string.Format("{0:dd-MMM-yyyy hh:mm tt}", ds2.Tables[0].Rows[i][6]).ToUpper();
                        _CATEGORY = ds2.Tables[0].Rows[i][7].ToString();
                        if (ds2.Tables[0].Rows[i][8] != DBNull.Value ) _COMPUTERNAME = ds2.Tables[0].Rows[i][8].ToString();
                        else _COMPUTERNAME = ds2.Tables[0].Rows[i][9].ToString();
                        _X = ds2.Tables[0].Rows[i][10].ToString();

                        if (_TABLENO != "0") _TABLENO = "T" + _TABLENO + "-C" + _ITEMNO; else _TABLENO = "C" + _ITEMNO;

                        if (_ITEMNAME.Length > 23) {
                            _ITEMNAME = _ITEMNAME.Substring(0, 23);
                        }
                        if (_QTY2.Contains(".")) {
                            string[] x1 = _QTY2.Split('.');
                            if (Convert.ToInt32(x1[1]) > 0) _QTY2 = string.Format("{0:#,##0.00}", _QTY); else _QTY2 = string.Format("{0:#,##0}", _QTY);
                        }

                        try
                        {
                            if (chbActive.Checked == true && BXLAPI.ConnectPrinter(_COMPUTERNAME) == true)
                            {
                                 int intX = 0;
                                 int intY = 0;
                                 int intHeight;

                                 if (BXLAPI.Start_Doc("Print Receipt"))
                                 {
                                     BXLAPI.Start_Page();

                                     String tab = "w";
                                     String tabtab = "x";
                                     String breakline = "------------------------------------------";
                                     String breaklinelong = "----------";

                                     String key = "ORDER";

                                    intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontControl", 9, tabtab);
                                    intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontA2x2", 13, key);
                                    intY = intY + intHeight + 5;

                                    intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontA1x1", 9, breaklinelong);
                                    intY = intY + intHeight + 5;

                                    intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontA2x2", 13, _TABLENO);

                                    if (_CATEGORY == "TAKE AWAY")
                                    {
                                        intY = intY + intHeight + 5;
                                        intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontB1x1", 13, _CATEGORY);

                                    }

                                    intY = intY + intHeight + 5;
                                    intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontControl", 9, tab);
                                    intY = intY + intHeight + 5;

                                    intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontA1x1", 9, breakline);

                                        intY = intY + intHeight + 5;
                                        intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontA1x1", 13, _QTY2 + "x " + _ITEMNAME);

                                        intY = intY + intHeight + 5;
                                        if (System.Text.RegularExpressions.Regex.IsMatch(_COMMENTS, @"^[a-zA-Z0-9_]+$"))
                                        {
                                            intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontA1x1", 9, _COMMENTS);
                                        }
                                        else
                                        {
                                            intHeight = BXLAPI.PrintTrueFont(intX, intY, "Tahoma", 12, _COMMENTS, true, 0, false, false);
                                        }

                                        intY = intY + intHeight + 5;
                                        intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontControl", 9, tab);
                                        intY = intY + intHeight + 5;

                                        intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontA1x1", 9, breakline);

                                        intY = intY + intHeight + 5;
                                        intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontA1x1", 9, "Order ID: " + _X);

                                    intY = intY + intHeight + 5;
                                        intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontA1x1", 9, _ACCTREF + "  BY:" + _EMPINITIAL.ToUpper().Trim());

                                        intY = intY + intHeight + 5;
                                        intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontA1x1", 9, tabtab);

                                        intY = intY + intHeight + 13;
                                        intHeight = BXLAPI.PrintDeviceFont(intX, intY, "FontA1x1", 9, _COMPANY);

                                     BXLAPI.End_Page();
                                     BXLAPI.End_Doc();
                                     _CPERMIT = true;
                                 }

                                 
                            }
                            


                        }
                        catch
                        {
                        }
                        

                        if (_CPERMIT == true)
                        {
                            SqlCommand cmd = new SqlCommand("fspUpdateOrderPrint", dr.connection);
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = _X;
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {

                            lblInfo.Text = "OrderID: " + _X  + " Table.No:"+ _TABLENO + " Order Time:" + _ACCTREF + " Name:" + _ITEMNAME + " Qty:" + _QTY2 +" Printer:" + _COMPUTERNAME + " BY:" + _EMPINITIAL;

                            if (memoPrint.Text.Length > 10000) memoPrint.Text = string.Empty;

                            memoPrint.Text = memoPrint.Text + "OrderID: " + _X  +"\n" + _TABLENO + "-" + _ACCTREF +"-"+ _ITEMNAME + "-Qty:" + _QTY2 + "\n" + _COMPUTERNAME +" BY:" + _EMPINITIAL + "\n";
                        }

                    }

                }
               else ////PRINT PERMIT
                {

                    SqlDataAdapter da = new SqlDataAdapter("spPrinterList", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@Mode", SqlDbType.Char).Value = "0";
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spPrinterList");

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            
                            try
                            {
                                string permmitPrint = ds.Tables[0].Rows[i][0].ToString();
                                if (chbContinue.Checked == true && BXLAPI.ConnectPrinter(permmitPrint) == true)
                                {
                                    lblInfo.Text = string.Format("{0:dd-MMM hh:mm tt}", DateTime.Now) + " " + permmitPrint + "- Success!";
                                    if (memoPrint.Text.Length > 10000) memoPrint.Text = string.Empty;
                                    memoPrint.Text = memoPrint.Text + lblInfo.Text + "\r\n";
                                }
                                else
                                {
                                    lblInfo.Text = string.Format("{0:dd-MMM hh:mm tt}", DateTime.Now)  + " "+ permmitPrint +"- Failed or Not Activated";
                                    if (memoPrint.Text.Length > 10000) memoPrint.Text = string.Empty;
                                    memoPrint.Text = memoPrint.Text + lblInfo.Text + "\r\n";
                                }
                            }
                            catch
                            {

                            }

                        }
                    }


                }

        }
        public void PrintStarting()
        {
            timer1.Stop();
            try
            {
                dr.Open();
                OrderPrint(false);
            }
            catch (Exception ex)
            {
                lblInfo.Text = string.Format("{0:dd-MMM hh:mm tt}", DateTime.Now) + " Error: " + ex.Message;
                if (memoPrint.Text.Length > 10000) memoPrint.Text = string.Empty;
                memoPrint.Text = memoPrint.Text + lblInfo.Text + "\r\n";
            }

            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
            tik = 5;
            timer1.Start();
        }

        private void frmOrderPrint_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                Setup();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }

            tik = 3;
            timer1.Start();
        }
        Int32 tik = 1;
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (tik > 1)
            {
                tik = tik - 1;
            }
            else
            {
                PrintStarting();
                this.Text = "Start Print - Last Update On " + string.Format("{0:dd-MMM-yyyy h:mm:ss tt}", DateTime.Now);
            }
        }

        public void Setup() {
            string strCost = string.Empty;
            DataSet ds2 = new DataSet();
            ds2 = dr.Setting(false);

            SqlDataAdapter da = new SqlDataAdapter("spCompany", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet ds = new DataSet();
            da.Fill(ds, "spCompany");
            if (ds.Tables[0].Rows.Count > 0) _COMPANY = ds.Tables[0].Rows[0][1].ToString();
            
            if (ds2.Tables[0].Rows.Count > 0)
            {
                _BUSINESSTYPE = ds2.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
            }
            
         }

       
    }
}

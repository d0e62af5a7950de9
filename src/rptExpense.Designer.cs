using System;

namespace Quatetro {
    /// <summary>
    /// Summary description for rptExpense.
    /// </summary>
    public class rptExpense : DevExpress.XtraReports.UI.XtraReport {
		private object sDate;
        public object pDate
        {
            get { return sDate; }
            set { sDate = value; }
        }
		private object sDate1;
        public object pDate1
        {
            get { return sDate1; }
            set { sDate1 = value; }
        }
		private string sCurrency;
        public string pCurrency
        {
            get { return sCurrency; }
            set { sCurrency = value; }
        }
		Drop dr = new Drop();
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRLabel xrTel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrEMail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrFax;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrDate;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrCompany;
        private DevExpress.XtraReports.UI.XRLabel xrAddress1;
        private DevExpress.XtraReports.UI.XRLabel xrAddress2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrGSTNo;
        private DevExpress.XtraReports.UI.XRLabel xrRegNo;

        public rptExpense() {
            InitializeComponent();
        }

        private void rptExpense_DataSourceDemanded(object sender, System.EventArgs e) {
            dr.Open();
			string s1 = string.Format("{0:dd-MM-yyyy}", sDate);
			string s2 = string.Format("{0:dd-MM-yyyy}", sDate1);
			int i1 = Convert.ToInt32(s1.Substring(0,2));
			int k1 = Convert.ToInt32(s1.Substring(3,2));
			int j1 = Convert.ToInt32(s1.Substring(6,4));
			int i2 = Convert.ToInt32(s2.Substring(0,2));
			int k2 = Convert.ToInt32(s2.Substring(3,2));
			int j2 = Convert.ToInt32(s2.Substring(6,4));
			DateTime d1 = new DateTime(j1, k1, i1, 0, 0, 0);
			DateTime d2 = new DateTime(j2, k2, i2, 23, 59, 59);
			
			string s3 = string.Format("{0:dd/MMM/yyyy}", sDate);
			string s4 = string.Format("{0:dd/MMM/yyyy}", sDate1);
			xrDate.Text = "Date : " + s3 + "   To   " + s4;
			
			DisplayName = "Sales_Report_" + s1 + "_To_" + s2;

			System.Data.SqlClient.SqlDataAdapter adpt = new System.Data.SqlClient.SqlDataAdapter("spCompany", dr.connection);
			adpt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			System.Data.DataSet ds = new System.Data.DataSet();
			adpt.Fill(ds, "spCompany");
			if (ds.Tables[0].Rows.Count>0)
			{				
				xrCompany.Text = ds.Tables[0].Rows[0][1].ToString();
				if(ds.Tables[0].Rows[0][2].ToString()!=string.Empty)
				{ 
					xrCompany.Text = ds.Tables[0].Rows[0][1].ToString() + " " + ds.Tables[0].Rows[0][2].ToString();
				}
				xrAddress1.Text = ds.Tables[0].Rows[0][5].ToString() + ds.Tables[0].Rows[0][6].ToString();
				xrAddress2.Text = ds.Tables[0].Rows[0][7].ToString() + ds.Tables[0].Rows[0][8].ToString();
				xrRegNo.Text = ds.Tables[0].Rows[0][3].ToString();
				xrGSTNo.Text = ds.Tables[0].Rows[0][4].ToString();
				if(ds.Tables[0].Rows[0][14].ToString()!="") xrTel.Text = ds.Tables[0].Rows[0][13].ToString() + ", " + ds.Tables[0].Rows[0][14].ToString(); else xrTel.Text = ds.Tables[0].Rows[0][13].ToString();
				xrFax.Text = ds.Tables[0].Rows[0][15].ToString();
				xrEMail.Text = ds.Tables[0].Rows[0][16].ToString();
			}
			
			decimal d = 0, d_sst = 0, d_rnd = 0, d_sum = 0;

			System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter("spSalesDailyReport", dr.connection);
			sda.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			sda.SelectCommand.Parameters.Add("@Date1", System.Data.SqlDbType.DateTime).Value = d1;
			sda.SelectCommand.Parameters.Add("@Date2", System.Data.SqlDbType.DateTime).Value = d2;
			System.Data.DataSet ds1 = new System.Data.DataSet();
			sda.Fill(ds1, "spSalesDailyReport");

			System.Data.SqlClient.SqlDataAdapter sda1 = new System.Data.SqlClient.SqlDataAdapter("spSalesDailyReportSum", dr.connection);
			sda1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			sda1.SelectCommand.Parameters.Add("@Date1", System.Data.SqlDbType.DateTime).Value = d1;
			sda1.SelectCommand.Parameters.Add("@Date2", System.Data.SqlDbType.DateTime).Value = d2;
			System.Data.DataSet ds11 = new System.Data.DataSet();
			sda1.Fill(ds11, "spSalesDailyReportSum");
			System.Data.DataTable dt = ds11.Tables[0];
			if (dt.Rows.Count>0)
			{				
				d = Convert.ToDecimal(dt.Rows[0][0]);
				d_sst = Convert.ToDecimal(dt.Rows[0][1]);
				d_rnd = Convert.ToDecimal(dt.Rows[0][2]);
			}
			
			System.Data.SqlClient.SqlDataAdapter sda2 = new System.Data.SqlClient.SqlDataAdapter("spSalesDailyReportRndSum", dr.connection);
			sda2.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			sda2.SelectCommand.Parameters.Add("@Date1", System.Data.SqlDbType.DateTime).Value = d1;
			sda2.SelectCommand.Parameters.Add("@Date2", System.Data.SqlDbType.DateTime).Value = d2;
			System.Data.DataSet ds2 = new System.Data.DataSet();
			sda2.Fill(ds2, "spSalesDailyReportRndSum");
			System.Data.DataTable dt1 = ds2.Tables[0];
			if (dt1.Rows.Count>0) d_sum = Convert.ToDecimal(dt1.Rows[0][0]);

			//Table Header
			DevExpress.XtraReports.UI.XRTable table = new DevExpress.XtraReports.UI.XRTable();
            table.HeightF = 150.00F;
			table.WidthF = 780;
            table.BeginInit(); 
  
            table.LocationFloat = new DevExpress.Utils.PointFloat(10.0F, 0.5F);
            DevExpress.XtraReports.UI.XRTableRow tableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
				tableRow1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            tableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			tableRow1.BackColor = System.Drawing.Color.Silver;
			tableRow1.BorderColor = System.Drawing.Color.White;
			tableRow1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			
			DevExpress.XtraReports.UI.XRTableCell tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            tableCell8.WidthF = 100;
			tableCell8.HeightF = 80;
            tableCell8.Text = "Inv.No";
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
            tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 100;
			tableCell8.HeightF = 80;
            tableCell8.Text = "Date";
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
            tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 130;
			tableCell8.HeightF = 80;
            tableCell8.Text = "Total (" + sCurrency + ")";
			tableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
            tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 110;
			tableCell8.HeightF = 80;
            tableCell8.Text = "SST (" + sCurrency + ")";
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
            tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 120;
			tableCell8.HeightF = 80;
            tableCell8.Text = "Round (" + sCurrency + ")";
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
            tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 130;
			tableCell8.HeightF = 80;
            tableCell8.Text = "G.Total (" + sCurrency + ")";
			tableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
            tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 90;
			tableCell8.HeightF = 80;
			tableCell8.Text = "Status";
			tableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
            tableRow1.Cells.Add(tableCell8);

            table.Rows.Add(tableRow1);
			
			table.EndInit(); 

			this.Bands["PageHeader"].Controls.Add(table);
			

			//Table Data
			DevExpress.XtraReports.UI.XRTable tableDta = new DevExpress.XtraReports.UI.XRTable();
			tableDta.BeginInit();
			tableDta.WidthF = 780;
			tableDta.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			tableDta.LocationFloat = new DevExpress.Utils.PointFloat(10.0F, 0.5F);

			for ( int i = 0; i < ds1.Tables[0].Rows.Count; i++ ) 
			{        
				DevExpress.XtraReports.UI.XRTableRow tableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
				tableRow2.HeightF = 80;
				tableRow2.Borders = DevExpress.XtraPrinting.BorderSide.None;

				DevExpress.XtraReports.UI.XRTableCell tableCell = new DevExpress.XtraReports.UI.XRTableCell();
				tableCell.WidthF = 100;
				tableCell.HeightF = 80;
				tableCell.ForeColor = System.Drawing.Color.Black;
				tableCell.Font = new System.Drawing.Font("Times New Roman", 11F);
				tableCell.Text = Convert.ToString(ds1.Tables[0].Rows[i][0]);
				tableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				tableCell.CanShrink=true;
				tableCell.CanGrow=true;

				DevExpress.XtraReports.UI.XRTableCell tableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
				tableCell1.WidthF = 100;
				tableCell1.HeightF = 80;
				tableCell1.ForeColor = System.Drawing.Color.Black;
				tableCell1.Font = new System.Drawing.Font("Times New Roman", 11F);
				tableCell1.Text = ds1.Tables[0].Rows[i][1].ToString();
				tableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				tableCell1.CanShrink=true;
				tableCell1.CanGrow=true;

				DevExpress.XtraReports.UI.XRTableCell tableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
				tableCell2.WidthF = 130;
				tableCell2.HeightF = 80;
				tableCell2.ForeColor = System.Drawing.Color.Black;
				tableCell2.Font = new System.Drawing.Font("Times New Roman", 11F);
				tableCell2.Text = string.Format("{0:#,##0.00}", ds1.Tables[0].Rows[i][2]);
				tableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				tableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
				tableCell2.CanShrink=true;
				tableCell2.CanGrow=true;

				DevExpress.XtraReports.UI.XRTableCell tableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
				tableCell3.WidthF = 110;
				tableCell3.HeightF = 80;
				tableCell3.ForeColor = System.Drawing.Color.Black;
				tableCell3.Font = new System.Drawing.Font("Times New Roman", 11F);
				tableCell3.Text = string.Format("{0:#,##0.00}", ds1.Tables[0].Rows[i][3]);
				tableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				tableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
				tableCell3.CanShrink=true;
				tableCell3.CanGrow=true;

				DevExpress.XtraReports.UI.XRTableCell tableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
				tableCell4.WidthF = 120;
				tableCell4.HeightF = 80;
				tableCell4.ForeColor = System.Drawing.Color.Black;
				tableCell4.Font = new System.Drawing.Font("Times New Roman", 11F);
				tableCell4.Text = string.Format("{0:#,##0.00}", ds1.Tables[0].Rows[i][4]);
				tableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				tableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
				tableCell4.CanShrink=true;
				tableCell4.CanGrow=true;

				DevExpress.XtraReports.UI.XRTableCell tableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
				tableCell5.WidthF = 130;
				tableCell5.HeightF = 80;
				tableCell5.ForeColor = System.Drawing.Color.Black;
				tableCell5.Font = new System.Drawing.Font("Times New Roman", 11F);
				tableCell5.Text = string.Format("{0:#,##0.00}", ds1.Tables[0].Rows[i][5]);
				tableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				tableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
				tableCell5.CanShrink=true;
				tableCell5.CanGrow=true;

				DevExpress.XtraReports.UI.XRTableCell tableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
				tableCell6.WidthF = 90;
				tableCell6.HeightF = 80;
				tableCell6.ForeColor = System.Drawing.Color.Black;
				tableCell6.Font = new System.Drawing.Font("Times New Roman", 11F);
				tableCell6.Text = ds1.Tables[0].Rows[i][6].ToString();
				tableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 5);
				tableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				tableCell6.CanShrink=true;
				tableCell6.CanGrow=true;
				
				if(Convert.ToString(ds1.Tables[0].Rows[i][6]) == "[Deleted]")
				{
					tableRow2.BackColor = System.Drawing.Color.DarkGray;
				}
				
				
				tableRow2.Cells.Add(tableCell);
				tableRow2.Cells.Add(tableCell1);
				tableRow2.Cells.Add(tableCell2);
				tableRow2.Cells.Add(tableCell3);
				tableRow2.Cells.Add(tableCell4);
				tableRow2.Cells.Add(tableCell5);
				tableRow2.Cells.Add(tableCell6);
				tableDta.Rows.Add(tableRow2);
			}

			tableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			tableRow1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
			tableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;			tableRow1.BorderColor = System.Drawing.Color.White;
			tableRow1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 100;
			tableCell8.HeightF = 80;
			tableCell8.Text = string.Empty;
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
			tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 100;
			tableCell8.HeightF = 80;
			tableCell8.Text = string.Empty;
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
			tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 130;
			tableCell8.HeightF = 80;
			tableCell8.Text = "RM " + string.Format("{0:#,##0.00;- #,##0.00;0.00}", d);
			tableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
			tableCell8.BackColor = System.Drawing.Color.Silver;
			tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 110;
			tableCell8.HeightF = 80;
			tableCell8.Text = "RM " + string.Format("{0:#,##0.00;- #,##0.00;0.00}", d_sst);
			tableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
			tableCell8.BackColor = System.Drawing.Color.Silver;
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
			tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 120;
			tableCell8.HeightF = 80;
			tableCell8.Text = "RM " + string.Format("{0:#,##0.00;- #,##0.00;0.00}", d_sum);
			tableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
			tableCell8.BackColor = System.Drawing.Color.Silver;
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
			tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 130;
			tableCell8.HeightF = 80;
			tableCell8.Text = "RM " + string.Format("{0:#,##0.00;- #,##0.00;0.00}", d_rnd + d_sum);
			tableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			tableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
			tableCell8.BackColor = System.Drawing.Color.Silver;
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
			tableRow1.Cells.Add(tableCell8);

			tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell8.WidthF = 90;
			tableCell8.HeightF = 80;
			tableCell8.Text = string.Empty;
			tableCell8.CanShrink=true;
			tableCell8.CanGrow=true;
			tableRow1.Cells.Add(tableCell8);

			tableDta.Rows.Add(tableRow1);

			tableDta.EndInit();

			this.Bands["Detail"].Controls.Add(tableDta);
			dr.connection.Close();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
		
		private void InitializeComponent() {
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEMail = new DevExpress.XtraReports.UI.XRLabel();
			this.xrFax = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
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
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.HeightF = 33.33333F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 5F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 12.5F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrEMail,
            this.xrFax,
            this.xrLabel8,
            this.xrLabel6,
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
            this.xrLabel10,
            this.xrLabel12});
			this.ReportHeader.HeightF = 172.25F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// xrLabel2
			// 
			this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(64.39578F, 72.03335F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(9F, 18F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel2.Text = ":";
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel3
			// 
			this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(64.39578F, 89.36625F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(9F, 18F);
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.StylePriority.UseTextAlignment = false;
			this.xrLabel3.Text = ":";
			this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel4
			// 
			this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(64.39578F, 106.6992F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(9F, 18F);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrLabel4.Text = ":";
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrEMail
			// 
			this.xrEMail.Font = new System.Drawing.Font("Times New Roman", 12F);
			this.xrEMail.LocationFloat = new DevExpress.Utils.PointFloat(73.22748F, 106.6992F);
			this.xrEMail.Name = "xrEMail";
			this.xrEMail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrEMail.SizeF = new System.Drawing.SizeF(221.88F, 18F);
			this.xrEMail.StylePriority.UseFont = false;
			// 
			// xrFax
			// 
			this.xrFax.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrFax.LocationFloat = new DevExpress.Utils.PointFloat(73.22748F, 89.36625F);
			this.xrFax.Name = "xrFax";
			this.xrFax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrFax.SizeF = new System.Drawing.SizeF(221.88F, 18F);
			this.xrFax.StylePriority.UseFont = false;
			// 
			// xrLabel8
			// 
			this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(628.1015F, 36.03335F);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel8.SizeF = new System.Drawing.SizeF(56F, 18F);
			this.xrLabel8.StylePriority.UseFont = false;
			this.xrLabel8.StylePriority.UseTextAlignment = false;
			this.xrLabel8.Text = "Reg No :";
			this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel6
			// 
			this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(628.1015F, 7.658348F);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel6.SizeF = new System.Drawing.SizeF(56F, 18F);
			this.xrLabel6.StylePriority.UseFont = false;
			this.xrLabel6.StylePriority.UseTextAlignment = false;
			this.xrLabel6.Text = "GST ID :";
			this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrDate
			// 
			this.xrDate.Font = new System.Drawing.Font("Times New Roman", 11F);
			this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(9.999878F, 131.6992F);
			this.xrDate.Name = "xrDate";
			this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrDate.SizeF = new System.Drawing.SizeF(312.7734F, 26.83421F);
			this.xrDate.StylePriority.UseFont = false;
			this.xrDate.StylePriority.UseTextAlignment = false;
			this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLine1
			// 
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(9.99988F, 160.8834F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(780F, 5F);
			// 
			// xrLine2
			// 
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(9.99988F, 124.6992F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(780F, 7F);
			// 
			// xrLabel1
			// 
			this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold);
			this.xrLabel1.ForeColor = System.Drawing.Color.DarkGray;
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(560.5599F, 127.5333F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(229.44F, 34F);
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.StylePriority.UseForeColor = false;
			this.xrLabel1.StylePriority.UseTextAlignment = false;
			this.xrLabel1.Text = "Sales Report";
			this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrCompany
			// 
			this.xrCompany.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
			this.xrCompany.LocationFloat = new DevExpress.Utils.PointFloat(14.39578F, 7.658348F);
			this.xrCompany.Name = "xrCompany";
			this.xrCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCompany.SizeF = new System.Drawing.SizeF(591.0884F, 28F);
			this.xrCompany.StylePriority.UseFont = false;
			this.xrCompany.StylePriority.UseTextAlignment = false;
			this.xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrAddress1
			// 
			this.xrAddress1.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrAddress1.LocationFloat = new DevExpress.Utils.PointFloat(14.39578F, 36.03335F);
			this.xrAddress1.Name = "xrAddress1";
			this.xrAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrAddress1.SizeF = new System.Drawing.SizeF(455.21F, 18F);
			this.xrAddress1.StylePriority.UseFont = false;
			this.xrAddress1.StylePriority.UseTextAlignment = false;
			this.xrAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrAddress2
			// 
			this.xrAddress2.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrAddress2.LocationFloat = new DevExpress.Utils.PointFloat(14.39578F, 54.03335F);
			this.xrAddress2.Name = "xrAddress2";
			this.xrAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrAddress2.SizeF = new System.Drawing.SizeF(405.21F, 18F);
			this.xrAddress2.StylePriority.UseFont = false;
			this.xrAddress2.StylePriority.UseTextAlignment = false;
			this.xrAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrGSTNo
			// 
			this.xrGSTNo.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrGSTNo.LocationFloat = new DevExpress.Utils.PointFloat(684.7866F, 7.658348F);
			this.xrGSTNo.Name = "xrGSTNo";
			this.xrGSTNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrGSTNo.SizeF = new System.Drawing.SizeF(105.2133F, 18F);
			this.xrGSTNo.StylePriority.UseFont = false;
			// 
			// xrRegNo
			// 
			this.xrRegNo.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrRegNo.LocationFloat = new DevExpress.Utils.PointFloat(684.7866F, 36.03335F);
			this.xrRegNo.Name = "xrRegNo";
			this.xrRegNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrRegNo.SizeF = new System.Drawing.SizeF(105.2133F, 18F);
			this.xrRegNo.StylePriority.UseFont = false;
			// 
			// xrTel
			// 
			this.xrTel.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.xrTel.LocationFloat = new DevExpress.Utils.PointFloat(73.39578F, 72.03335F);
			this.xrTel.Name = "xrTel";
			this.xrTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTel.SizeF = new System.Drawing.SizeF(221.88F, 18F);
			this.xrTel.StylePriority.UseFont = false;
			// 
			// xrLabel5
			// 
			this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(14.39578F, 72.03335F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(50F, 18F);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.StylePriority.UseTextAlignment = false;
			this.xrLabel5.Text = "TEL";
			this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel10
			// 
			this.xrLabel10.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(14.39578F, 89.36625F);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel10.SizeF = new System.Drawing.SizeF(50F, 18F);
			this.xrLabel10.StylePriority.UseFont = false;
			this.xrLabel10.StylePriority.UseTextAlignment = false;
			this.xrLabel10.Text = "FAX";
			this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel12
			// 
			this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(14.39578F, 106.6992F);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel12.SizeF = new System.Drawing.SizeF(50F, 18F);
			this.xrLabel12.StylePriority.UseFont = false;
			this.xrLabel12.StylePriority.UseTextAlignment = false;
			this.xrLabel12.Text = "EMAIL";
			this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// PageHeader
			// 
			this.PageHeader.HeightF = 38.54167F;
			this.PageHeader.Name = "PageHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.HeightF = 59.37522F;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
			this.PageFooter.HeightF = 31.25F;
			this.PageFooter.Name = "PageFooter";
			// 
			// xrPageInfo1
			// 
			this.xrPageInfo1.BackColor = System.Drawing.Color.Silver;
			this.xrPageInfo1.Format = "Page {0} of {1}";
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(702.0001F, 0F);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.xrPageInfo1.StylePriority.UseBackColor = false;
			this.xrPageInfo1.StylePriority.UseTextAlignment = false;
			this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// rptExpense
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter});
			this.Margins = new System.Drawing.Printing.Margins(10, 5, 5, 12);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.ShowPrintMarginsWarning = false;
			this.Version = "12.2";
			this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.rptExpense_DataSourceDemanded);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}

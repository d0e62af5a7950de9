using System;

namespace Quatetro
{
    public class rptBarcode : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public rptBarcode()
        {
            InitializeComponent();
        }

        /* Production Code */
        string sProductName;
        string sBarcode;
        string sPrice;
        string sSize;
        string sBarSymbol;
        string sBarAlignment;
        string sBarShowText;
        public string sCOMPANY_NAME;
        public int sBARCODEPOSITION;
        public int sCOMPANYPOSITION;
        public int sPRODUCTPOSITION;
        public int sPRICEPOSITION;
        public int sEXPIREPOSITION;
        public int sFIELD1POSITION;
        public int sSIZEPOSITION;
        public string sFONTCOMPANY;
        public string sFONTPRODUCT;
        public string sFONTBARCODE;
        public string sFONTPRICE;
        public string sFONTEXPIRE;
        public string sFONTFIELD1;
        public string sFONTNAMESIZE;
        public float sFONTSIZECOMPANY;
        public float sFONTSIZEPRODUCT;
        public float sFONTSIZEBARCODE;
        public float sFONTSIZEPRICE;
        public float sFONTSIZEMODEL;
        public float sFONTSIZEEXPIRE;
        public float sFONTSIZEFIELD1;
        public bool sIsBOLDCOMPANY;
        public bool sIsBOLDPRODUCT;
        public bool sIsBOLDBARCODE;
        public bool sIsBOLDPRICE;
        public bool sIsBOLDSIZE;
        public bool sIsBOLDEXPIRE;
        public bool sIsBOLDFIELD1;
        public float sPAGEWIDTH;
        public float sPAGEHEIGHT;
        public float sBARCODEWIDTH;
        public float sBARCODEHEIGHT;
        public float sCOMPANYWIDTH;
        public float sCOMPANYHEIGHT;
        public float sPRODUCTWIDTH;
        public float sPRODUCTHEIGHT;
        public float sPRICEWIDTH;
        public float sPRICEHEIGHT;
        public float sSIZEWIDTH;
        public float sSIZEHEIGHT;
        public float sEXPIREWIDTH;
        public float sEXPIREHEIGHT;
        public float sFIELD1WIDTH;
        public float sFIELD1HEIGHT;
        public float sCOMPANYX;
        public float sCOMPANYY;
        public float sPRODUCTX;
        public float sPRODUCTY;
        public float sBARCODEX;
        public float sBARCODEY;
        public float sPRICEX;
        public float sPRICEY;
        public float sSIZEX;
        public float sSIZEY;
        public float sEXPIREX;
        public float sEXPIREY;
        public float sFIELD1X;
        public float sFIELD1Y;
        public bool sIsPRINTCOMPANY;
        public bool sIsPRINTBARCODE;
        public bool sIsPRINTPRICE;
        public bool sIsPRINTSIZE;
        public bool sIsPRINTBARCODETEXT;
        public bool sIsPRINTEXPIRE;
        public bool sIsPRINTFIELD1;
        public float sANGLECOMPANY;
        public float sANGLEPRODUCT;
        public float sANGLEBARCODE;
        public float sANGLEPRICE;
        public float sANGLESIZE;
        public float sANGLEEXPIRE;
        public float sANGLEFIELD1;
        public bool sIsWORDWRAPPRODUCT;
        public bool sIsWORDWRAPFIELD1;
        public float sOFFSET1;
        public float sOFFSET2;
        public float sOFFSET3;
        public float sOFFSET4;



        // PROPERTY
        public String pCOMPANY_NAME
        {
            set { sCOMPANY_NAME = value; }
            get { return sCOMPANY_NAME; }
        }

        public int pBARCODEPOSITION
        {
            set { sBARCODEPOSITION = value; }
            get { return sBARCODEPOSITION; }
        }
        public int pCOMPANYPOSITION
        {
            set { sCOMPANYPOSITION = value; }
            get { return sCOMPANYPOSITION; }
        }
        public int pPRODUCTPOSITION
        {
            set { sPRODUCTPOSITION = value; }
            get { return sPRODUCTPOSITION; }
        }
        public int pEXPIREPOSITION
        {
            set { sEXPIREPOSITION = value; }
            get { return sEXPIREPOSITION; }
        }
        public int pPRICEPOSITION
        {
            set { sPRICEPOSITION = value; }
            get { return sPRICEPOSITION; }
        }
        public int pFIELD1POSITION
        {
            set { sFIELD1POSITION = value; }
            get { return sFIELD1POSITION; }
        }
        public int pSIZEPOSITION
        {
            set { sSIZEPOSITION = value; }
            get { return sSIZEPOSITION; }
        }

        public String pFONTCOMPANY
        {
            set { sFONTCOMPANY = value; }
            get { return sFONTCOMPANY; }
        }

        public String pFONTPRODUCT
        {
            set { sFONTPRODUCT = value; }
            get { return sFONTPRODUCT; }
        }

        public String pFONTBARCODE
        {
            set { sFONTBARCODE = value; }
            get { return sFONTBARCODE; }
        }

        public String pFONTPRICE
        {
            set { sFONTPRICE = value; }
            get { return sFONTPRICE; }
        }

        public String pFONTEXPIRE
        {
            set { sFONTEXPIRE = value; }
            get { return sFONTEXPIRE; }
        }

        public String pFONTFIELD1
        {
            set { sFONTFIELD1 = value; }
            get { return sFONTFIELD1; }
        }


        public String pFONTNAMESIZE
        {
            set { sFONTNAMESIZE = value; }
            get { return sFONTNAMESIZE; }
        }

        public float pFONTSIZECOMPANY
        {
            set { sFONTSIZECOMPANY = value; }
            get { return sFONTSIZECOMPANY; }
        }

        public float pFONTSIZEPRODUCT
        {
            set { sFONTSIZEPRODUCT = value; }
            get { return sFONTSIZEPRODUCT; }
        }

        public float pFONTSIZEBARCODE
        {
            set { sFONTSIZEBARCODE = value; }
            get { return sFONTSIZEBARCODE; }
        }

        public float pFONTSIZEPRICE
        {
            set { sFONTSIZEPRICE = value; }
            get { return sFONTSIZEPRICE; }
        }

        public float pFONTSIZEMODEL
        {
            set { sFONTSIZEMODEL = value; }
            get { return sFONTSIZEMODEL; }
        }

        public float pFONTSIZEEXPIRE
        {
            set { sFONTSIZEEXPIRE = value; }
            get { return sFONTSIZEEXPIRE; }
        }

        public float pFONTSIZEFIELD1
        {
            set { sFONTSIZEFIELD1 = value; }
            get { return sFONTSIZEFIELD1; }
        }


        public bool pIsBOLDCOMPANY
        {
            set { sIsBOLDCOMPANY = value; }
            get { return sIsBOLDCOMPANY; }
        }

        public bool pIsBOLDPRODUCT
        {
            set { sIsBOLDPRODUCT = value; }
            get { return sIsBOLDPRODUCT; }
        }

        public bool pIsBOLDBARCODE
        {
            set { sIsBOLDBARCODE = value; }
            get { return sIsBOLDBARCODE; }
        }

        public bool pIsBOLDPRICE
        {
            set { sIsBOLDPRICE = value; }
            get { return sIsBOLDPRICE; }
        }

        public bool pIsBOLDSIZE
        {
            set { sIsBOLDSIZE = value; }
            get { return sIsBOLDSIZE; }
        }

        public bool pIsBOLDEXPIRE
        {
            set { sIsBOLDEXPIRE = value; }
            get { return sIsBOLDEXPIRE; }
        }

        public bool pIsBOLDFIELD1
        {
            set { sIsBOLDFIELD1 = value; }
            get { return sIsBOLDFIELD1; }
        }

        public float pPAGEWIDTH
        {
            set { sPAGEWIDTH = value; }
            get { return sPAGEWIDTH; }
        }

        public float pPAGEHEIGHT
        {
            set { sPAGEHEIGHT = value; }
            get { return sPAGEHEIGHT; }
        }

        public float pBARCODEWIDTH
        {
            set { sBARCODEWIDTH = value; }
            get { return sBARCODEWIDTH; }
        }

        public float pBARCODEHEIGHT
        {
            set { sBARCODEHEIGHT = value; }
            get { return sBARCODEHEIGHT; }
        }

        public float pCOMPANYWIDTH
        {
            set { sCOMPANYWIDTH = value; }
            get { return sCOMPANYWIDTH; }
        }

        public float pCOMPANYHEIGHT
        {
            set { sCOMPANYHEIGHT = value; }
            get { return sCOMPANYHEIGHT; }
        }

        public float pPRODUCTWIDTH
        {
            set { sPRODUCTWIDTH = value; }
            get { return sPRODUCTWIDTH; }
        }

        public float pPRODUCTHEIGHT
        {
            set { sPRODUCTHEIGHT = value; }
            get { return sPRODUCTHEIGHT; }
        }

        public float pPRICEWIDTH
        {
            set { sPRICEWIDTH = value; }
            get { return sPRICEWIDTH; }
        }

        public float pPRICEHEIGHT
        {
            set { sPRICEHEIGHT = value; }
            get { return sPRICEHEIGHT; }
        }

        public float pSIZEWIDTH
        {
            set { sSIZEWIDTH = value; }
            get { return sSIZEWIDTH; }
        }

        public float pSIZEHEIGHT
        {
            set { sSIZEHEIGHT = value; }
            get { return sSIZEHEIGHT; }
        }

        public float pEXPIREWIDTH
        {
            set { sEXPIREWIDTH = value; }
            get { return sEXPIREWIDTH; }
        }

        public float pEXPIREHEIGHT
        {
            set { sEXPIREHEIGHT = value; }
            get { return sEXPIREHEIGHT; }
        }

        public float pFIELD1WIDTH
        {
            set { sFIELD1WIDTH = value; }
            get { return sFIELD1WIDTH; }
        }

        public float pFIELD1HEIGHT
        {
            set { sFIELD1HEIGHT = value; }
            get { return sFIELD1HEIGHT; }
        }

        public float pCOMPANYX
        {
            set { sCOMPANYX = value; }
            get { return sCOMPANYX; }
        }

        public float pCOMPANYY
        {
            set { sCOMPANYY = value; }
            get { return sCOMPANYY; }
        }

        public float pPRODUCTX
        {
            set { sPRODUCTX = value; }
            get { return sPRODUCTX; }
        }

        public float pPRODUCTY
        {
            set { sPRODUCTY = value; }
            get { return sPRODUCTY; }
        }

        public float pBARCODEX
        {
            set { sBARCODEX = value; }
            get { return sBARCODEX; }
        }

        public float pBARCODEY
        {
            set { sBARCODEY = value; }
            get { return sBARCODEY; }
        }

        public float pPRICEX
        {
            set { sPRICEX = value; }
            get { return sPRICEX; }
        }

        public float pPRICEY
        {
            set { sPRICEY = value; }
            get { return sPRICEY; }
        }

        public float pSIZEX
        {
            set { sSIZEX = value; }
            get { return sSIZEX; }
        }

        public float pSIZEY
        {
            set { sSIZEY = value; }
            get { return sSIZEY; }
        }

        public float pEXPIREX
        {
            set { sEXPIREX = value; }
            get { return sEXPIREX; }
        }

        public float pEXPIREY
        {
            set { sEXPIREY = value; }
            get { return sEXPIREY; }
        }

        public float pFIELD1X
        {
            set { sFIELD1X = value; }
            get { return sFIELD1X; }
        }

        public float pFIELD1Y
        {
            set { sFIELD1Y = value; }
            get { return sFIELD1Y; }
        }

        public bool pIsPRINTCOMPANY
        {
            set { sIsPRINTCOMPANY = value; }
            get { return sIsPRINTCOMPANY; }
        }

        public bool pIsPRINTBARCODE
        {
            set { sIsPRINTBARCODE = value; }
            get { return sIsPRINTBARCODE; }
        }

        public bool pIsPRINTPRICE
        {
            set { sIsPRINTPRICE = value; }
            get { return sIsPRINTPRICE; }
        }

        public bool pIsPRINTSIZE
        {
            set { sIsPRINTSIZE = value; }
            get { return sIsPRINTSIZE; }
        }

        public bool pIsPRINTBARCODETEXT
        {
            set { sIsPRINTBARCODETEXT = value; }
            get { return sIsPRINTBARCODETEXT; }
        }

        public bool pIsPRINTEXPIRE
        {
            set { sIsPRINTEXPIRE = value; }
            get { return sIsPRINTEXPIRE; }
        }

        public bool pIsPRINTFIELD1
        {
            set { sIsPRINTFIELD1 = value; }
            get { return sIsPRINTFIELD1; }
        }

        public float pANGLECOMPANY
        {
            set { sANGLECOMPANY = value; }
            get { return sANGLECOMPANY; }
        }

        public float pANGLEPRODUCT
        {
            set { sANGLEPRODUCT = value; }
            get { return sANGLEPRODUCT; }
        }

        public float pANGLEBARCODE
        {
            set { sANGLEBARCODE = value; }
            get { return sANGLEBARCODE; }
        }

        public float pANGLEPRICE
        {
            set { sANGLEPRICE = value; }
            get { return sANGLEPRICE; }
        }

        public float pANGLESIZE
        {
            set { sANGLESIZE = value; }
            get { return sANGLESIZE; }
        }

        public float pANGLEEXPIRE
        {
            set { sANGLEEXPIRE = value; }
            get { return sANGLEEXPIRE; }
        }

        public float pANGLEFIELD1
        {
            set { sANGLEFIELD1 = value; }
            get { return sANGLEFIELD1; }
        }

        public bool pIsWORDWRAPPRODUCT
        {
            set { sIsWORDWRAPPRODUCT = value; }
            get { return sIsWORDWRAPPRODUCT; }
        }

        public bool pIsWORDWRAPFIELD1
        {
            set { sIsWORDWRAPFIELD1 = value; }
            get { return sIsWORDWRAPFIELD1; }
        }

        public float pOFFSET1
        {
            set { sOFFSET1 = value; }
            get { return sOFFSET1; }
        }

        public float pOFFSET2
        {
            set { sOFFSET2 = value; }
            get { return sOFFSET2; }
        }

        public float pOFFSET3
        {
            set { sOFFSET3 = value; }
            get { return sOFFSET3; }
        }

        public float pOFFSET4
        {
            set { sOFFSET4 = value; }
            get { return sOFFSET4; }
        }

        public String pProductName
        {
            set { sProductName = value; }
            get { return sProductName; }
        }

        public String pBarcode
        {
            set { sBarcode = value; }
            get { return sBarcode; }
        }

        public String pPrice
        {
            set { sPrice = value; }
            get { return sPrice; }
        }

        public String pSize
        {
            set { sSize = value; }
            get { return sSize; }
        }

        public String pBarSymbol
        {
            set { sBarSymbol = value; }
            get { return sBarSymbol; }
        }

        public String pBarAlignment
        {
            set { sBarAlignment = value; }
            get { return sBarAlignment; }
        }

        public String pBarShowText
        {
            set { sBarShowText = value; }
            get { return sBarShowText; }
        }

        Drop dr = new Drop();

        public String AutoFit = System.Configuration.ConfigurationManager.AppSettings["AutoFit"];

        private void rptBarcode_DataSourceDemanded(object sender, EventArgs e)
        {

            PageWidth = (int)Convert.ToInt16(sPAGEWIDTH);
            PageHeight = (int)Convert.ToInt16(sPAGEHEIGHT);


            xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);

            // COMPANY
            if (sIsPRINTCOMPANY)
            {
                xrCompany.Text = sCOMPANY_NAME;
                xrCompany.Visible = true;
                if (sIsBOLDCOMPANY)
                    xrCompany.Font = new System.Drawing.Font(sFONTCOMPANY, sFONTSIZECOMPANY,
                        System.Drawing.FontStyle.Bold);
                else
                    xrCompany.Font = new System.Drawing.Font(sFONTCOMPANY, sFONTSIZECOMPANY);

                xrCompany.LocationFloat = new DevExpress.Utils.PointFloat(sCOMPANYX, sCOMPANYY);
                xrCompany.SizeF = new System.Drawing.SizeF(sCOMPANYWIDTH, sCOMPANYHEIGHT);
                if (sCOMPANYPOSITION == 0)
                    xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                else if (sCOMPANYPOSITION == 1)
                    xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
                else if (sCOMPANYPOSITION == 2)
                    xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
                else if (sCOMPANYPOSITION == 3)
                    xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                else if (sCOMPANYPOSITION == 4)
                    xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                else if (sCOMPANYPOSITION == 5)
                    xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                else if (sCOMPANYPOSITION == 6)
                    xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
                else if (sCOMPANYPOSITION == 7)
                    xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                else if (sCOMPANYPOSITION == 8)
                    xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            }

            //PRODUCT
            xrProductName.Text = sProductName;

            if (sIsBOLDPRODUCT)
                xrProductName.Font = new System.Drawing.Font(sFONTPRODUCT, sFONTSIZEPRODUCT,
                    System.Drawing.FontStyle.Bold);
            else
                xrProductName.Font = new System.Drawing.Font(sFONTPRODUCT, sFONTSIZEPRODUCT);
            xrProductName.LocationFloat = new DevExpress.Utils.PointFloat(sPRODUCTX, sPRODUCTY);
            xrProductName.SizeF = new System.Drawing.SizeF(sPRODUCTWIDTH, sPRODUCTHEIGHT);

            if (sPRODUCTPOSITION == 0)
                xrProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            else if (sPRODUCTPOSITION == 1)
                xrProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            else if (sPRODUCTPOSITION == 2)
                xrProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            else if (sPRODUCTPOSITION == 3)
                xrProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            else if (sPRODUCTPOSITION == 4)
                xrProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            else if (sPRODUCTPOSITION == 5)
                xrProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            else if (sPRODUCTPOSITION == 6)
                xrProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            else if (sPRODUCTPOSITION == 7)
                xrProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            else if (sPRODUCTPOSITION == 8)
                xrProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;

            // PRICE
            if (sIsPRINTPRICE)
            {
                xrPrice.Text = sPrice;
                xrPrice.Visible = true;

                if (sIsBOLDPRICE)
                    xrPrice.Font = new System.Drawing.Font(sFONTPRICE, sFONTSIZEPRICE, System.Drawing.FontStyle.Bold);
                else
                    xrPrice.Font = new System.Drawing.Font(sFONTPRICE, sFONTSIZEPRICE);

                xrPrice.LocationFloat = new DevExpress.Utils.PointFloat(sPRICEX, sPRICEY);
                xrPrice.SizeF = new System.Drawing.SizeF(sPRICEWIDTH, sPRICEHEIGHT);
                if (sPRICEPOSITION == 0)
                    xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                else if (sPRICEPOSITION == 1)
                    xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
                else if (sPRICEPOSITION == 2)
                    xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
                else if (sPRICEPOSITION == 3)
                    xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                else if (sPRICEPOSITION == 4)
                    xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                else if (sPRICEPOSITION == 5)
                    xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                else if (sPRICEPOSITION == 6)
                    xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
                else if (sPRICEPOSITION == 7)
                    xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                else if (sPRICEPOSITION == 8)
                    xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            }

            // SIZE
            if (sIsPRINTSIZE)
            {
                xrSize.Text = sSize;
                xrSize.Visible = true;

                if (sIsBOLDSIZE)
                    xrSize.Font = new System.Drawing.Font(sFONTNAMESIZE, sFONTSIZEMODEL, System.Drawing.FontStyle.Bold);
                else
                    xrSize.Font = new System.Drawing.Font(sFONTNAMESIZE, sFONTSIZEMODEL);

                xrSize.LocationFloat = new DevExpress.Utils.PointFloat(sSIZEX, sSIZEY);
                xrSize.SizeF = new System.Drawing.SizeF(sSIZEWIDTH, sSIZEHEIGHT);
                if (sSIZEPOSITION == 0)
                    xrSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                else if (sSIZEPOSITION == 1)
                    xrSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
                else if (sSIZEPOSITION == 2)
                    xrSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
                else if (sSIZEPOSITION == 3)
                    xrSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                else if (sSIZEPOSITION == 4)
                    xrSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                else if (sSIZEPOSITION == 5)
                    xrSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                else if (sSIZEPOSITION == 6)
                    xrSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
                else if (sSIZEPOSITION == 7)
                    xrSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                else if (sSIZEPOSITION == 8)
                    xrSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            }

            // BARCODE
            DisplayName = xrBarCode1.Text = sBarcode;
            if (sBarSymbol == "Code128")
            {
                DevExpress.XtraPrinting.BarCode.Code128Generator sym = new DevExpress.XtraPrinting.BarCode.Code128Generator();
                xrBarCode1.Symbology = sym;
            }
            else if (sBarSymbol == "Code39")
            {
                DevExpress.XtraPrinting.BarCode.Code39Generator sym = new DevExpress.XtraPrinting.BarCode.Code39Generator();
                xrBarCode1.Symbology = sym;
            }
            else if (sBarSymbol == "EAN128")
            {
                DevExpress.XtraPrinting.BarCode.EAN128Generator sym = new DevExpress.XtraPrinting.BarCode.EAN128Generator();
                xrBarCode1.Symbology = sym;

            }
            else if (sBarSymbol == "EAN13")
            {
                DevExpress.XtraPrinting.BarCode.EAN13Generator sym = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
                xrBarCode1.Symbology = sym;

            }
            else if (sBarSymbol == "EAN8")
            {
                DevExpress.XtraPrinting.BarCode.EAN8Generator sym = new DevExpress.XtraPrinting.BarCode.EAN8Generator();
                xrBarCode1.Symbology = sym;
            }

            xrBarCode1.ShowText = sIsPRINTBARCODETEXT;

            if (sIsBOLDBARCODE)
                xrBarCode1.Font = new System.Drawing.Font(sFONTBARCODE, sFONTSIZEBARCODE, System.Drawing.FontStyle.Bold);
            else
                xrBarCode1.Font = new System.Drawing.Font(sFONTBARCODE, sFONTSIZEBARCODE);

            xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(sBARCODEX, sBARCODEY);

            xrBarCode1.SizeF = new System.Drawing.SizeF(sBARCODEWIDTH, sBARCODEHEIGHT);

            if (sBARCODEPOSITION == 0)
                xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            else if (sBARCODEPOSITION == 1)
                xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            else if (sBARCODEPOSITION == 2)
                xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            else if (sBARCODEPOSITION == 3)
                xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            else if (sBARCODEPOSITION == 4)
                xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            else if (sBARCODEPOSITION == 5)
                xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            else if (sBARCODEPOSITION == 6)
                xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            else if (sBARCODEPOSITION == 7)
                xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            else if (sBARCODEPOSITION == 8)
                xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrProductName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSize,
            this.xrPrice,
            this.xrProductName,
            this.xrCompany,
            this.xrBarCode1});
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 100F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrSize
            // 
            this.xrSize.CanGrow = false;
            this.xrSize.Dpi = 100F;
            this.xrSize.Font = new System.Drawing.Font("Segoe UI Semibold", 6F);
            this.xrSize.LocationFloat = new DevExpress.Utils.PointFloat(64.49998F, 74.37501F);
            this.xrSize.Name = "xrSize";
            this.xrSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrSize.SizeF = new System.Drawing.SizeF(55.5F, 13.62499F);
            this.xrSize.StylePriority.UseFont = false;
            this.xrSize.StylePriority.UsePadding = false;
            this.xrSize.StylePriority.UseTextAlignment = false;
            this.xrSize.Text = "100 G";
            this.xrSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSize.Visible = false;
            // 
            // xrPrice
            // 
            this.xrPrice.CanGrow = false;
            this.xrPrice.Dpi = 100F;
            this.xrPrice.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.xrPrice.LocationFloat = new DevExpress.Utils.PointFloat(2F, 74.37501F);
            this.xrPrice.Name = "xrPrice";
            this.xrPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPrice.SizeF = new System.Drawing.SizeF(62.70833F, 13.62499F);
            this.xrPrice.StylePriority.UseFont = false;
            this.xrPrice.StylePriority.UsePadding = false;
            this.xrPrice.StylePriority.UseTextAlignment = false;
            this.xrPrice.Text = "RM 100.00";
            this.xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPrice.Visible = false;
            // 
            // xrProductName
            // 
            this.xrProductName.CanGrow = false;
            this.xrProductName.Dpi = 100F;
            this.xrProductName.Font = new System.Drawing.Font("Segoe UI Semibold", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrProductName.LocationFloat = new DevExpress.Utils.PointFloat(1F, 12.91666F);
            this.xrProductName.Name = "xrProductName";
            this.xrProductName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrProductName.SizeF = new System.Drawing.SizeF(128F, 10F);
            this.xrProductName.StylePriority.UseFont = false;
            this.xrProductName.StylePriority.UsePadding = false;
            this.xrProductName.StylePriority.UseTextAlignment = false;
            this.xrProductName.Text = "SAMPLE COMPANY LTD";
            this.xrProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrCompany
            // 
            this.xrCompany.CanGrow = false;
            this.xrCompany.Dpi = 100F;
            this.xrCompany.Font = new System.Drawing.Font("Segoe UI Semibold", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCompany.LocationFloat = new DevExpress.Utils.PointFloat(1F, 2F);
            this.xrCompany.Name = "xrCompany";
            this.xrCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrCompany.SizeF = new System.Drawing.SizeF(128F, 11F);
            this.xrCompany.StylePriority.UseFont = false;
            this.xrCompany.StylePriority.UsePadding = false;
            this.xrCompany.StylePriority.UseTextAlignment = false;
            this.xrCompany.Text = "SAMPLE COMPANY LTD";
            this.xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrCompany.Visible = false;
            this.xrCompany.WordWrap = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.Alignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrBarCode1.BorderWidth = 1F;
            this.xrBarCode1.Dpi = 100F;
            this.xrBarCode1.Font = new System.Drawing.Font("Times New Roman", 7F);
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(5F, 23.37501F);
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(120F, 55F);
            this.xrBarCode1.StylePriority.UseBorders = false;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "986968969";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 1F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // rptBarcode
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DesignerOptions.ShowDesignerHints = false;
            this.DesignerOptions.ShowExportWarnings = false;
            this.DesignerOptions.ShowPrintingWarnings = false;
            this.DisplayName = "ProductBarcode";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(4, 4, 1, 0);
            this.PageHeight = 98;
            this.PageWidth = 138;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.RequestParameters = false;
            this.ShowPreviewMarginLines = false;
            this.ShowPrintMarginsWarning = false;
            this.Version = "16.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.rptBarcode_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.XRLabel xrProductName;
        private DevExpress.XtraReports.UI.XRLabel xrCompany;
        private DevExpress.XtraReports.UI.XRLabel xrPrice;
        private DevExpress.XtraReports.UI.XRLabel xrSize;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
    }
}

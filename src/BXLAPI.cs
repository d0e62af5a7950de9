// Written from its callers (receipt, slip and kitchen-order printing); the original BXLAPI was missing.
using System;

namespace Quatetro
{
    /// <summary>
    /// Static facade over the receipt printer's library. Every call is handed on to BXLAPI_x86,
    /// which declares the entry points of BXLPDC.dll. Printing is page mode: ConnectPrinter, then
    /// Start_Doc / Start_Page, the Print* calls, End_Page / End_Doc.
    /// </summary>
    public static class BXLAPI
    {
        /// <summary>
        /// Status callback of the printer's status library (BXLAPI_x86.BidiSetStatusBackFunction).
        /// nStatus carries the PRN_STATUS_* bits that frmOrderPrint.InterpretASBCommand reads.
        /// </summary>
        public delegate void BXLCallBackDelegate(int nStatus);

        /// <summary>
        /// Connects to the installed printer of that name. False when it cannot be reached, and
        /// the callers then print nothing.
        /// </summary>
        public static bool ConnectPrinter(string printerName)
        {
            return BXLAPI_x86.ConnectPrinter(printerName);
        }

        public static bool Start_Doc(string docName)
        {
            return BXLAPI_x86.Start_Doc(docName);
        }

        public static bool Start_Page()
        {
            return BXLAPI_x86.Start_Page();
        }

        /// <summary>
        /// Prints Data in the printer's own font (FontA1x1, FontB2x2, Code128, or FontControl for
        /// raw control codes) at x, y and returns the printed height, which callers add to y.
        /// The parameter names FontSize and Data are used as named arguments by callers.
        /// </summary>
        public static int PrintDeviceFont(int x, int y, string font, int FontSize, string Data)
        {
            return BXLAPI_x86.PrintDeviceFont(x, y, font, FontSize, Data);
        }

        /// <summary>
        /// Prints data in a TrueType font and returns the printed height.
        /// </summary>
        public static int PrintTrueFont(int x, int y, string font, int size, string data, bool bold, int rotation, bool italic, bool underline)
        {
            return BXLAPI_x86.PrintTrueFont(x, y, font, size, data, bold, rotation, italic, underline);
        }

        /// <summary>
        /// Prints a bitmap file (the receipt logo) and returns the printed height.
        /// </summary>
        public static int PrintBitmap(int x, int y, string bitmapFile)
        {
            return BXLAPI_x86.PrintBitmap(x, y, bitmapFile);
        }

        public static void End_Page()
        {
            BXLAPI_x86.End_Page();
        }

        public static void End_Doc()
        {
            BXLAPI_x86.End_Doc();
        }
    }
}

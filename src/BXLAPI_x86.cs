/*
 * Declares static P/Invoke entry points into two native libraries: BXLPStatusBack.dll for printer
 * status monitoring, and BXLPDC.dll for connecting, bracketing documents and pages, and drawing
 * text and bitmaps. Most functions that take text come in pairs. The plain-named one marshals
 * strings under CharSet.Ansi, and the W-named one passes them explicitly as UTF-16 wide strings.
 * The class holds no state; any connection or status state lives in the native libraries between
 * calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Quatetro
{
    class BXLAPI_x86
    {
        /// <summary>
        /// The bool result is marshalled from a four-byte Win32 BOOL, the default for bool returns.
        /// </summary>
        [DllImport("BXLPStatusBack.dll", CharSet = CharSet.Ansi)]
        public static extern bool BidiOpenMonPrinter(String szPrinterName);

        [DllImport("BXLPStatusBack.dll", CharSet = CharSet.Unicode)]
        public static extern bool BidiOpenMonPrinterW([MarshalAs(UnmanagedType.LPWStr)] String szPrinterName);

        [DllImport("BXLPStatusBack.dll", CharSet = CharSet.Unicode)]
        public static extern bool BidiCloseMonPrinter();

        /// <summary>
        /// If the native side keeps this callback after returning, the caller must hold a reference
        /// to the delegate so the garbage collector does not reclaim it while status can still
        /// arrive.
        /// </summary>
        [DllImport("BXLPStatusBack.dll", CharSet = CharSet.Unicode)]
        public static extern bool BidiSetStatusBackFunction(BXLAPI.BXLCallBackDelegate cbd);

        [DllImport("BXLPStatusBack.dll", CharSet = CharSet.Unicode)]
        public static extern bool BidiCancelStatusBack();

        /// <summary>
        /// Returns the status as a raw int whose meaning the native library defines.
        /// </summary>
        [DllImport("BXLPStatusBack.dll", CharSet = CharSet.Unicode)]
        public static extern int BidiGetStatus();

        [DllImport("BXLPDC.dll", CharSet = CharSet.Ansi)]
        public static extern bool ConnectPrinter(String szPrinterName);
        
        [DllImport("BXLPDC.dll", CharSet = CharSet.Unicode)]
        public static extern bool ConnectPrinterW([MarshalAs(UnmanagedType.LPWStr)]String szPrinterName);
        
        [DllImport("BXLPDC.dll", CharSet = CharSet.Unicode)]
        public static extern void DisconnectPrinter();
        
        [DllImport("BXLPDC.dll", CharSet = CharSet.Ansi)]
        public static extern bool Start_Doc(String szDocName);
        
        [DllImport("BXLPDC.dll", CharSet = CharSet.Unicode)]
        public static extern bool Start_DocW([MarshalAs(UnmanagedType.LPWStr)] String szDocName);
        
        [DllImport("BXLPDC.dll", CharSet = CharSet.Unicode)]
        public static extern void End_Doc();
        
        [DllImport("BXLPDC.dll", CharSet = CharSet.Unicode)]
        public static extern bool Start_Page();
        
        [DllImport("BXLPDC.dll", CharSet = CharSet.Unicode)]
        public static extern void End_Page();
        
        /// <summary>
        /// The font name and data are converted to the system ANSI code page here, so characters
        /// outside it may not survive; PrintDeviceFontW avoids that conversion.
        /// </summary>
        [DllImport("BXLPDC.dll", CharSet = CharSet.Ansi)]
        public static extern int PrintDeviceFont(int nPositionX, int nPositionY, String szFontName, int nFontSize, String szData);
        
        [DllImport("BXLPDC.dll", CharSet = CharSet.Unicode)]
        public static extern int PrintDeviceFontW(int nPositionX, int nPositionY, [MarshalAs(UnmanagedType.LPWStr)] String szFontName, int nFontSize, [MarshalAs(UnmanagedType.LPWStr)] String szData);
        
        [DllImport("BXLPDC.dll", CharSet = CharSet.Ansi)]
        public static extern int PrintTrueFont(int nPositionX, int nPositionY, String szFontName, int nFontSize, String szData, bool bBold, int nRotation, bool bItalic, bool bUnderline);
       
        [DllImport("BXLPDC.dll", CharSet = CharSet.Unicode)]
        public static extern int PrintTrueFontW(int nPositionX, int nPositionY, [MarshalAs(UnmanagedType.LPWStr)]String szFontName, int nFontSize, [MarshalAs(UnmanagedType.LPWStr)]String szData, bool bBold, int nRotation, bool bItalic, bool bUnderline); 
        
        /// <summary>
        /// Although its name has no W, CharSet.Unicode makes this pass the file path as UTF-16,
        /// like PrintBitmapW.
        /// </summary>
        [DllImport("BXLPDC.dll", CharSet = CharSet.Unicode)]
        public static extern int PrintBitmap(int nPositionX, int nPositionY, String bitmapFile);
        
        [DllImport("BXLPDC.dll", CharSet = CharSet.Unicode)]
        public static extern int PrintBitmapW(int nPositionX, int nPositionY, [MarshalAs(UnmanagedType.LPWStr)] String bitmapFile);
    }
}

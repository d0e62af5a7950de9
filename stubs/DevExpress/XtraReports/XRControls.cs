// Stand-in for the DevExpress XRLabel, XRTableCell, XRTableRow, XRTable, XRLine, XRPageInfo, XRBarCode, XRPictureBox and FormattingRule types, written from this program's calls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public XRLabel()
        {
            WordWrap = true;
        }

        /// <summary>
        /// CanGrow and CanShrink are only stored here; DevExpress resizes the label's height to fit
        /// its text with them.
        /// </summary>
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; }
    }

    public class XRTableCell : XRLabel
    {
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
    }

    // A table row prints as one line: its printed cells joined with " | ".
    public class XRTableRow : XRControl
    {
        private readonly XRTableCellCollection cells = new XRTableCellCollection();

        public XRTableCellCollection Cells { get { return cells; } }

        internal override void Print(List<string> lines, PrintOnPageEventArgs page)
        {
            if (!RaisePrintEvents(page)) return;
            List<string> texts = new List<string>();
            foreach (XRTableCell cell in cells)
                if (cell.RaisePrintEvents(page)) texts.Add(cell.Text ?? string.Empty);
            lines.Add(string.Join(" | ", texts.ToArray()));
        }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        private readonly XRTableRowCollection rows = new XRTableRowCollection();

        public XRTableRowCollection Rows { get { return rows; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal override void Print(List<string> lines, PrintOnPageEventArgs page)
        {
            if (!RaisePrintEvents(page)) return;
            foreach (XRTableRow row in rows) row.Print(lines, page);
        }
    }

    public class XRLine : XRControl
    {
        internal override string PrintedText(PrintOnPageEventArgs page)
        {
            return null;
        }
    }

    // Prints its Format with the page number and page count ("Page {0} of {1}").
    public class XRPageInfo : XRLabel
    {
        public string Format { get; set; }

        internal override string PrintedText(PrintOnPageEventArgs page)
        {
            if (string.IsNullOrEmpty(Format)) return Text;
            return string.Format(Format, page.PageIndex + 1, page.PageCount);
        }
    }

    // The barcode prints as its symbology name and text; no bars are drawn.
    public class XRBarCode : XRControl
    {
        public XRBarCode()
        {
            ShowText = true;
        }

        public BarCodeGenerator Symbology { get; set; }
        public bool AutoModule { get; set; }
        public bool ShowText { get; set; }
        public TextAlignment Alignment { get; set; }

        internal override string PrintedText(PrintOnPageEventArgs page)
        {
            return "[" + (Symbology != null ? Symbology.Name : "BarCode") + "] " + Text;
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
        public ImageSizeMode Sizing { get; set; }

        /// <summary>
        /// No image is drawn: a set Image prints only the marker [picture] and a missing one prints
        /// nothing, while DevExpress renders the picture by ImageAlignment and Sizing, which this
        /// stub ignores.
        /// </summary>
        internal override string PrintedText(PrintOnPageEventArgs page)
        {
            return Image != null ? "[picture]" : null;
        }
    }

    public class FormattingRule : Component
    {
        public string Name { get; set; }
    }
}

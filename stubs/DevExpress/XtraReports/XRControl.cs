// Stand-in for the DevExpress XRControl, XRControlCollection, StylePriority, PrintOnPageEventArgs/Handler and PageBreak types, written from this program's calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount)
        {
            PageIndex = pageIndex;
            PageCount = pageCount;
        }

        public int PageIndex { get; private set; }
        public int PageCount { get; private set; }
    }

    public enum PageBreak { None, BeforeBand, AfterBand }

    public class StylePriority
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorders { get; set; }
        public bool UsePadding { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl c in controls) Add(c);
        }
    }

    // A control on the report page. Creating the document raises BeforePrint and PrintOnPage on it
    // and then reads its text; the stand-in lays the whole document out as one page.
    public class XRControl : Component
    {
        private readonly XRControlCollection controls = new XRControlCollection();
        private readonly StylePriority stylePriority = new StylePriority();

        public XRControl()
        {
            Visible = true;
            Dpi = 100F;
        }

        public event PrintEventHandler BeforePrint;
        public event PrintOnPageEventHandler PrintOnPage;

        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public XRControlCollection Controls { get { return controls; } }
        public StylePriority StylePriority { get { return stylePriority; } }

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public float Dpi { get; set; }

        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }

        public PointF LocationF
        {
            get { return LocationFloat; }
            set { LocationFloat = new PointFloat(value.X, value.Y); }
        }

        public float WidthF
        {
            get { return SizeF.Width; }
            set { SizeF = new SizeF(value, SizeF.Height); }
        }

        public float HeightF
        {
            get { return SizeF.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        public int Width
        {
            get { return (int)WidthF; }
            set { WidthF = value; }
        }

        public int Height
        {
            get { return (int)HeightF; }
            set { HeightF = value; }
        }

        // Raises BeforePrint and PrintOnPage; false when the control does not print.
        internal bool RaisePrintEvents(PrintOnPageEventArgs page)
        {
            if (!Visible) return false;
            PrintEventHandler before = BeforePrint;
            if (before != null)
            {
                PrintEventArgs e = new PrintEventArgs();
                before(this, e);
                if (e.Cancel || !Visible) return false;
            }
            PrintOnPageEventHandler onPage = PrintOnPage;
            if (onPage != null) onPage(this, page);
            return Visible;
        }

        // Adds the printed lines of this control and of the controls it holds, top to bottom.
        internal virtual void Print(List<string> lines, PrintOnPageEventArgs page)
        {
            if (!RaisePrintEvents(page)) return;
            string text = PrintedText(page);
            if (!string.IsNullOrEmpty(text)) lines.Add(text);
            PrintChildren(controls, lines, page);
        }

        internal virtual string PrintedText(PrintOnPageEventArgs page)
        {
            return Text;
        }

        internal static void PrintChildren(IEnumerable<XRControl> children, List<string> lines, PrintOnPageEventArgs page)
        {
            List<XRControl> ordered = new List<XRControl>(children);
            // Stable sort by position: top to bottom, then left to right.
            List<KeyValuePair<int, XRControl>> keyed = new List<KeyValuePair<int, XRControl>>();
            for (int i = 0; i < ordered.Count; i++) keyed.Add(new KeyValuePair<int, XRControl>(i, ordered[i]));
            keyed.Sort(delegate (KeyValuePair<int, XRControl> a, KeyValuePair<int, XRControl> b)
            {
                int c = a.Value.LocationFloat.Y.CompareTo(b.Value.LocationFloat.Y);
                if (c == 0) c = a.Value.LocationFloat.X.CompareTo(b.Value.LocationFloat.X);
                return c != 0 ? c : a.Key.CompareTo(b.Key);
            });
            foreach (KeyValuePair<int, XRControl> k in keyed) k.Value.Print(lines, page);
        }
    }
}

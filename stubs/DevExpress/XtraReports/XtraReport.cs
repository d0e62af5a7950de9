// Stand-in for the DevExpress XtraReport type and its band and rule collections, written from this program's calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class BandCollection : Collection<Band>
    {
        // The band with this Name (as set in the designer), or null.
        public Band this[string name]
        {
            get
            {
                foreach (Band b in this)
                    if (b.Name == name) return b;
                return null;
            }
        }

        public void AddRange(Band[] bands)
        {
            foreach (Band b in bands) Add(b);
        }
    }

    public class FormattingRuleCollection : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules)
        {
            foreach (FormattingRule r in rules) Add(r);
        }
    }

    public class ReportDesignerOptions
    {
        public bool ShowDesignerHints { get; set; }
        public bool ShowExportWarnings { get; set; }
        public bool ShowPrintingWarnings { get; set; }
    }

    // The report engine is not rebuilt. Creating the document raises DataSourceDemanded, so the
    // report's own code fills its labels and tables, then raises BeforePrint and PrintOnPage on every
    // control and lists the printed texts band by band (the whole document counts as one page).
    // A preview shows that list in a plain window; printing records it in Printed.
    public class XtraReport : Component, ISupportInitialize
    {
        // Test hook: when true, a preview creates the document but opens no window.
        public static bool AutoClosePreview;
        // What printing would have sent to the printer: one entry per printed document.
        public static readonly List<string> Printed = new List<string>();

        private readonly BandCollection bands = new BandCollection();
        private readonly FormattingRuleCollection formattingRuleSheet = new FormattingRuleCollection();
        private readonly ExportOptions exportOptions = new ExportOptions();
        private readonly ReportDesignerOptions designerOptions = new ReportDesignerOptions();
        private readonly List<string> documentLines = new List<string>();
        private bool documentCreated;

        public XtraReport()
        {
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.Letter;
            PageWidth = 850;
            PageHeight = 1100;
        }

        public event EventHandler<EventArgs> DataSourceDemanded;

        public BandCollection Bands { get { return bands; } }
        public FormattingRuleCollection FormattingRuleSheet { get { return formattingRuleSheet; } }
        public ExportOptions ExportOptions { get { return exportOptions; } }
        public ReportDesignerOptions DesignerOptions { get { return designerOptions; } }

        public string DisplayName { get; set; }
        public string Version { get; set; }
        public PaperKind PaperKind { get; set; }
        public Margins Margins { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public bool Landscape { get; set; }
        public bool ShowPrintMarginsWarning { get; set; }
        public bool ShowPreviewMarginLines { get; set; }
        public bool RequestParameters { get; set; }

        // The lines of the last created document: "[BandName]" then the band's printed texts.
        public IList<string> DocumentLines { get { return documentLines.AsReadOnly(); } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void CreateDocument()
        {
            EventHandler<EventArgs> demanded = DataSourceDemanded;
            if (demanded != null) demanded(this, EventArgs.Empty);

            documentLines.Clear();
            documentCreated = true;
            PrintOnPageEventArgs page = new PrintOnPageEventArgs(0, 1);
            List<Band> ordered = new List<Band>(bands);
            List<KeyValuePair<int, Band>> keyed = new List<KeyValuePair<int, Band>>();
            for (int i = 0; i < ordered.Count; i++) keyed.Add(new KeyValuePair<int, Band>(i, ordered[i]));
            keyed.Sort(delegate (KeyValuePair<int, Band> a, KeyValuePair<int, Band> b)
            {
                int c = a.Value.PrintOrder.CompareTo(b.Value.PrintOrder);
                return c != 0 ? c : a.Key.CompareTo(b.Key);
            });
            foreach (KeyValuePair<int, Band> k in keyed)
            {
                Band band = k.Value;
                if (!band.RaisePrintEvents(page)) continue;
                documentLines.Add("[" + (band.Name ?? band.GetType().Name) + "]");
                XRControl.PrintChildren(band.Controls, documentLines, page);
            }
        }

        // Previewing and printing create the document unless it was already created.
        public void ShowPreview()
        {
            if (!documentCreated) CreateDocument();
            if (!AutoClosePreview) new PreviewWindow(DisplayName, documentLines).Show();
        }

        public void ShowPreviewDialog()
        {
            if (!documentCreated) CreateDocument();
            if (AutoClosePreview) return;
            using (PreviewWindow window = new PreviewWindow(DisplayName, documentLines))
                window.ShowDialog();
        }

        // There is no printer: the document's text is recorded in Printed.
        public void Print()
        {
            if (!documentCreated) CreateDocument();
            Printed.Add(string.Join("\r\n", documentLines.ToArray()));
        }
    }
}

// Stand-in for the DevExpress Band, DetailBand, TopMarginBand, BottomMarginBand, PageHeaderBand, PageFooterBand, GroupHeaderBand, GroupFooterBand, ReportHeaderBand and ReportFooterBand types, written from this program's calls.
namespace DevExpress.XtraReports.UI
{
    // A band holds the controls of one part of the page; PrintOrder places it in the document.
    public abstract class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }

        internal abstract int PrintOrder { get; }
    }

    public class TopMarginBand : Band
    {
        internal override int PrintOrder { get { return 0; } }
    }

    public class ReportHeaderBand : Band
    {
        internal override int PrintOrder { get { return 1; } }
    }

    public class PageHeaderBand : Band
    {
        internal override int PrintOrder { get { return 2; } }
    }

    public class GroupHeaderBand : Band
    {
        internal override int PrintOrder { get { return 3; } }
    }

    public class DetailBand : Band
    {
        internal override int PrintOrder { get { return 4; } }
    }

    public class GroupFooterBand : Band
    {
        public bool PrintAtBottom { get; set; }
        public bool RepeatEveryPage { get; set; }

        internal override int PrintOrder { get { return 5; } }
    }

    public class ReportFooterBand : Band
    {
        internal override int PrintOrder { get { return 6; } }
    }

    public class PageFooterBand : Band
    {
        internal override int PrintOrder { get { return 7; } }
    }

    public class BottomMarginBand : Band
    {
        internal override int PrintOrder { get { return 8; } }
    }
}

// Stand-in for the DevExpress BandedGridView type, written from this program's calls.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A GridView whose column headers sit under bands; it shows the same rows as a GridView.</summary>
    public class BandedGridView : GridView
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    internal class BandedGridViewInfoNamespaceMarker
    {
    }
}

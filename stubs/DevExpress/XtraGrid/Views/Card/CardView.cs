// Stand-in for the DevExpress CardView type, written from this program's calls.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>A view that shows each row as a card of its column values.</summary>
    public class CardView : ColumnView
    {
        public int FocusedCardTopFieldIndex { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
    internal class CardViewInfoNamespaceMarker
    {
    }
}

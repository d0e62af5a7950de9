// Stand-in for the DevExpress GridGroupRowInfo type, written from this program's calls.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Where a group row and its expand button are drawn.</summary>
    public class GridGroupRowInfo
    {
        public GridGroupRowInfo(Rectangle bounds, Rectangle buttonBounds)
        {
            Bounds = bounds;
            ButtonBounds = buttonBounds;
        }

        public Rectangle Bounds { get; private set; }
        public Rectangle ButtonBounds { get; private set; }
    }
}

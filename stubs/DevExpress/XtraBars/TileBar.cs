// Stand-in for the DevExpress TileBar, TileBarGroup, TileBarItem, TileBarItemSize and SelectionColorMode types, written from this program's calls.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum TileBarItemSize { Default, Medium, Wide }

    public enum SelectionColorMode { Item, UseOwnerColor, UseItemBackColor }

    /// <summary>
    /// Only the beak color is kept, and no drop-down ever opens here, while DevExpress shows a
    /// tile's drop-down control under a beak pointing at the tile.
    /// </summary>
    public class TileBarDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    // A strip of tiles: the tile control does the drawing and the clicks.
    public class TileBar : TileControl
    {
        private readonly TileBarDropDownOptions dropDownOptions = new TileBarDropDownOptions();

        public TileBarDropDownOptions DropDownOptions { get { return dropDownOptions; } }
        public bool AllowGlyphSkinning { get; set; }
        public int DropDownButtonWidth { get; set; }
        public int SelectionBorderWidth { get; set; }
        public SelectionColorMode SelectionColorMode { get; set; }
        public int WideTileWidth { get; set; }
        public TileItemCheckMode ItemCheckMode { get; set; }

        internal override int WideItemWidth(int gap)
        {
            return WideTileWidth > 0 ? WideTileWidth : base.WideItemWidth(gap);
        }
    }

    public class TileBarGroup : TileGroup
    {
    }

    public class TileBarItem : TileItem
    {
        private readonly TileBarDropDownOptions dropDownOptions = new TileBarDropDownOptions();
        private TileBarItemSize itemSize = TileBarItemSize.Default;

        public TileBarDropDownOptions DropDownOptions { get { return dropDownOptions; } }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DefaultBoolean ShowItemShadow { get; set; }

        public new TileBarItemSize ItemSize
        {
            get { return itemSize; }
            set
            {
                itemSize = value;
                base.ItemSize = value == TileBarItemSize.Wide ? TileItemSize.Wide : TileItemSize.Medium;
            }
        }
    }
}

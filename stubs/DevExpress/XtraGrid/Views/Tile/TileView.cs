// Stand-in for the DevExpress TileView, TileViewItem, TileViewItemElement, TileViewOptionsTiles, TileViewItemClickEventArgs, TileViewContextButtonCustomizeEventArgs, TileViewItemClickEventHandler and TileViewLayoutMode types, written from this program's calls.
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }

    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    /// <summary>
    /// A view that shows each row as a tile made from TileTemplate: each template element shows the
    /// value of its Column. A click on a row's tile raises ItemClick with that tile.
    /// </summary>
    public class TileView : ColumnView
    {
        private readonly TileItemElementCollection tileTemplate = new TileItemElementCollection();
        private readonly TileViewOptionsTiles optionsTiles = new TileViewOptionsTiles();

        public TileItemElementCollection TileTemplate { get { return tileTemplate; } }
        public TileViewOptionsTiles OptionsTiles { get { return optionsTiles; } }

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemDoubleClick;

        /// <summary>The tile of a row: one element per template element, with the column's display text.</summary>
        internal TileViewItem CreateItem(int rowHandle)
        {
            TileViewItem item = new TileViewItem(rowHandle);
            foreach (TileItemElement template in tileTemplate)
            {
                TileItemElement e = new TileItemElement();
                TileViewItemElement te = template as TileViewItemElement;
                e.Text = te != null && te.Column != null ? GetRowCellDisplayText(rowHandle, te.Column) : template.Text;
                e.TextAlignment = template.TextAlignment;
                item.Elements.Add(e);
            }
            return item;
        }

        internal void RaiseItemClick(int rowHandle, bool doubleClick)
        {
            TileViewItemClickEventHandler h = doubleClick ? ItemDoubleClick : ItemClick;
            if (h != null) h(this, new TileViewItemClickEventArgs(CreateItem(rowHandle)));
        }
    }

    /// <summary>The tile of one row.</summary>
    public class TileViewItem : TileItem
    {
        internal TileViewItem(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    /// <summary>A template element that shows the value of a column.</summary>
    public class TileViewItemElement : TileItemElement
    {
        public TileViewItemElement()
        {
            TextVisible = true;
        }

        public GridColumn Column { get; set; }
        public int Height { get; set; }
        public bool StretchHorizontal { get; set; }
        public Point TextLocation { get; set; }
        public bool TextVisible { get; set; }
    }

    public class TileViewOptionsTiles
    {
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item)
        {
            Item = item;
        }

        public TileViewItem Item { get; private set; }
    }

    public class TileViewContextButtonCustomizeEventArgs : EventArgs
    {
    }
}

namespace DevExpress.XtraGrid.Views.Tile.Drawing
{
    internal class TileDrawingNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo
{
    internal class TileViewInfoNamespaceMarker
    {
    }
}

// Stand-in for the DevExpress LayoutView, LayoutViewField, LayoutViewCard, LayoutViewColumnCollection and LayoutViewMode types, written from this program's calls.
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    /// <summary>A view that shows each row as a card; its columns are LayoutViewColumns.</summary>
    public class LayoutView : ColumnView
    {
        public LayoutView()
        {
        }

        public new LayoutViewColumnCollection Columns { get { return (LayoutViewColumnCollection)base.Columns; } }

        /// <summary>The card whose fields every row's card repeats.</summary>
        public LayoutViewCard TemplateCard { get; set; }

        internal override GridColumnCollection CreateColumnCollection()
        {
            return new LayoutViewColumnCollection(this);
        }

        internal override GridColumn CreateColumn()
        {
            LayoutViewColumn c = new LayoutViewColumn();
            c.LayoutViewField = new LayoutViewField();
            return c;
        }

        /// <summary>A double click on a card raises the view's and the template card's DoubleClick.</summary>
        internal void RaiseCardDoubleClick()
        {
            RaiseDoubleClick();
            if (TemplateCard != null) TemplateCard.RaiseDoubleClick();
        }
    }

    public class LayoutViewColumnCollection : GridColumnCollection
    {
        internal LayoutViewColumnCollection(ColumnView view) : base(view)
        {
        }

        public new LayoutViewColumn this[int index] { get { return base[index] as LayoutViewColumn; } }

        public new LayoutViewColumn this[string fieldName] { get { return base[fieldName] as LayoutViewColumn; } }

        public void AddRange(LayoutViewColumn[] columns)
        {
            base.AddRange(columns);
        }
    }

    /// <summary>The place of a column's value (and its label) on a card.</summary>
    public class LayoutViewField : BaseLayoutItem
    {
        public int EditorPreferredWidth { get; set; }
    }

    /// <summary>The template card of a LayoutView.</summary>
    public class LayoutViewCard : LayoutControlGroup
    {
        public GroupElementLocation HeaderButtonsLocation { get; set; }

        public event EventHandler DoubleClick;

        internal void RaiseDoubleClick()
        {
            EventHandler h = DoubleClick;
            if (h != null) h(this, EventArgs.Empty);
        }
    }
}

// Stand-in for the DevExpress GridColumn, LayoutViewColumn, GridColumnCollection, OptionsColumn and OptionsColumnFilter types, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a view: the field it shows (FieldName), where it shows (Visible, VisibleIndex),
    /// how the value is written (DisplayFormat) and the footer summary over its values.
    /// </summary>
    public class GridColumn : Component
    {
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly OptionsColumn optionsColumn = new OptionsColumn();
        private readonly OptionsColumnFilter optionsFilter = new OptionsColumnFilter();
        private readonly AppearanceObject appearanceCell = new AppearanceObject();
        private readonly GridColumnSummaryItem summaryItem;
        private string fieldName = string.Empty;
        private string caption;
        private bool visible;
        private int pendingVisibleIndex = -1;
        private int width = 75;
        private int groupIndex = -1;
        private ColumnSortOrder sortOrder = ColumnSortOrder.None;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            summaryItem = new GridColumnSummaryItem(this);
            optionsColumn.Changed += delegate { OnChanged(); };
        }

        /// <summary>The view whose Columns hold this column.</summary>
        internal ColumnView View { get; set; }

        /// <summary>True for columns the view made itself from the bound data.</summary>
        internal bool AutoCreated { get; set; }

        /// <summary>Filter text typed in the auto filter row (rows whose text contains it stay).</summary>
        internal string FilterText { get; set; }

        public string Name { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; if (View != null) View.OnColumnFieldChanged(this); }
        }

        /// <summary>The header text; the field name while no caption was given.</summary>
        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
            set { caption = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return View != null ? View.IsColumnVisible(this) : visible; }
            set
            {
                if (View != null) View.SetColumnVisible(this, value);
                else
                {
                    visible = value;
                    if (!value) pendingVisibleIndex = -1;
                }
            }
        }

        /// <summary>Position among the visible columns; -1 when hidden. Setting a position shows the column there.</summary>
        public int VisibleIndex
        {
            get { return View != null ? View.GetColumnVisibleIndex(this) : (visible ? Math.Max(pendingVisibleIndex, 0) : -1); }
            set
            {
                if (View != null) View.SetColumnVisibleIndex(this, value);
                else
                {
                    pendingVisibleIndex = value;
                    visible = value >= 0;
                }
            }
        }

        /// <summary>Visibility and position set before the column joined a view.</summary>
        internal bool PendingVisible { get { return visible; } }
        internal int PendingVisibleIndex { get { return pendingVisibleIndex; } }

        public int Width
        {
            get { return width; }
            set { width = value; OnChanged(); }
        }

        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public OptionsColumnFilter OptionsFilter { get { return optionsFilter; } }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public GridColumnSummaryItem SummaryItem { get { return summaryItem; } }

        /// <summary>The in-place editor of the cells (buttons, memo, picture ...).</summary>
        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; OnChanged(); }
        }

        /// <summary>Set for columns that have no field in the data (their values are kept by the view).</summary>
        public UnboundColumnType UnboundType { get; set; }

        public int GroupIndex
        {
            get { return groupIndex; }
            set
            {
                if (View != null) View.SetColumnGroupIndex(this, value);
                else groupIndex = value;
            }
        }

        internal void SetGroupIndexCore(int value)
        {
            groupIndex = value;
        }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; if (View != null) View.OnSortChanged(); }
        }

        internal void SetSortOrderCore(ColumnSortOrder value)
        {
            sortOrder = value;
        }

        /// <summary>Groups the view's rows by this column (after the columns already grouped).</summary>
        public void Group()
        {
            if (View != null) View.GroupColumn(this);
            else if (groupIndex < 0) groupIndex = 0;
        }

        public void UnGroup()
        {
            GroupIndex = -1;
        }

        /// <summary>The text the column shows for a value, under its DisplayFormat.</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (value is bool) return (bool)value ? "Checked" : "Unchecked";
            return displayFormat.GetDisplayText(value);
        }

        private void OnChanged()
        {
            if (View != null) View.OnColumnChanged(this);
        }

        public override string ToString()
        {
            return Caption;
        }
    }

    /// <summary>A column of a LayoutView, laid out on the card by its LayoutViewField.</summary>
    public class LayoutViewColumn : GridColumn
    {
        public LayoutViewField LayoutViewField { get; set; }
    }

    public class OptionsColumn
    {
        private bool readOnly;
        private bool allowEdit = true;

        internal event EventHandler Changed;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; OnChanged(); }
        }

        public DefaultBoolean AllowSort { get; set; }
        private void OnChanged()
        {
            EventHandler h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }
    }

    public class OptionsColumnFilter
    {
        public OptionsColumnFilter()
        {
            AllowFilter = true;
        }

        public bool AllowFilter { get; set; }
    }

    /// <summary>The columns of a view, found by field name (Columns["ProductName"]) or by position.</summary>
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> items = new List<GridColumn>();
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public int Count { get { return items.Count; } }

        public GridColumn this[int index] { get { return items[index]; } }

        /// <summary>The column bound to the field; null when there is none.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in items)
                if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in items)
                if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        /// <summary>Adds a visible column for the field (an unbound one if the data has no such field).</summary>
        public GridColumn AddField(string fieldName)
        {
            GridColumn c = new GridColumn();
            c.FieldName = fieldName;
            c.Visible = true;
            c.VisibleIndex = items.Count;
            Add(c);
            return c;
        }

        internal GridColumn Add(GridColumn column)
        {
            if (column == null || items.Contains(column)) return column;
            items.Add(column);
            view.OnColumnAdded(column);
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            if (columns == null) return;
            foreach (GridColumn c in columns) Add(c);
        }

        internal void Remove(GridColumn column)
        {
            if (column == null || !items.Remove(column)) return;
            view.OnColumnRemoved(column);
        }

        public void Clear()
        {
            GridColumn[] old = items.ToArray();
            items.Clear();
            foreach (GridColumn c in old) view.OnColumnRemoved(c);
        }

        internal bool Contains(GridColumn column)
        {
            return items.Contains(column);
        }

        internal int IndexOf(GridColumn column)
        {
            return items.IndexOf(column);
        }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>A read-only list of columns (the visible columns of a view).</summary>
    public class GridColumnReadOnlyCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> items;

        internal GridColumnReadOnlyCollection(List<GridColumn> items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }

        public GridColumn this[int index] { get { return items[index]; } }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}

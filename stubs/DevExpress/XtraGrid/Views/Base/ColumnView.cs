// Stand-in for the DevExpress ColumnView type, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view of rows and columns over the control's DataSource (DataTable, DataView or a list such as
    /// BindingList&lt;T&gt;). A row handle is the position of a row among the rows the view shows, after
    /// its filter, grouping and sorting: 0 .. RowCount-1. Columns come from the bound data's fields and are
    /// found by field name.
    /// </summary>
    public class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns;
        private readonly List<GridColumn> visibleOrder = new List<GridColumn>();
        private readonly List<GridColumn> sortColumns = new List<GridColumn>();
        private readonly ColumnViewOptionsBehavior optionsBehavior = new ColumnViewOptionsBehavior();
        private readonly ColumnViewOptionsView optionsView = new ColumnViewOptionsView();
        private readonly ColumnViewOptionsFind optionsFind = new ColumnViewOptionsFind();
        private readonly ViewOptionsCustomization optionsCustomization = new ViewOptionsCustomization();
        private readonly ViewOptionsFilter optionsFilter = new ViewOptionsFilter();
        private readonly ViewAppearances appearance = new ViewAppearances();

        // Bound data.
        private object standaloneDataSource;
        private IList list;
        private IBindingList bindingList;
        private PropertyDescriptorCollection properties;

        // Row handle -> index in the list, and back.
        private readonly List<int> rows = new List<int>();
        private readonly List<object> rowItems = new List<object>();
        private int[] listToHandle = new int[0];

        // Values of unbound columns, per row object and field.
        private readonly Dictionary<object, Dictionary<string, object>> unboundValues = new Dictionary<object, Dictionary<string, object>>();

        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private readonly SortedSet<int> selected = new SortedSet<int>();
        private object lastAddedRow;
        private string activeFilterString = string.Empty;
        private string findText = string.Empty;
        private int updating;
        private readonly List<string> raisingCells = new List<string>();
        private readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();

        public ColumnView()
        {
            columns = CreateColumnCollection();
            optionsBehavior.Changed += delegate { RefreshDisplay(); };
            optionsView.Changed += delegate { RefreshDisplay(); if (GridControl != null) GridControl.UpdatePanels(); };
            optionsFind.Changed += delegate { if (GridControl != null) GridControl.UpdatePanels(); };
        }

        internal virtual GridColumnCollection CreateColumnCollection()
        {
            return new GridColumnCollection(this);
        }

        /// <summary>Makes a column for a field of the data; LayoutView makes LayoutViewColumns.</summary>
        internal virtual GridColumn CreateColumn()
        {
            return new GridColumn();
        }

        public GridColumnCollection Columns { get { return columns; } }
        public ColumnViewOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public ColumnViewOptionsView OptionsView { get { return optionsView; } }
        public ColumnViewOptionsFind OptionsFind { get { return optionsFind; } }
        public ViewOptionsCustomization OptionsCustomization { get { return optionsCustomization; } }
        public ViewOptionsFilter OptionsFilter { get { return optionsFilter; } }
        public ViewAppearances Appearance { get { return appearance; } }

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event EventHandler ColumnFilterChanged;
        #region Data source

        /// <summary>The data shown: the control's DataSource (or the one given to a view that has no control).</summary>
        internal object DataSource
        {
            get { return GridControl != null ? GridControl.DataSource : standaloneDataSource; }
        }

        /// <summary>Binds a view that belongs to no GridControl (a lookup editor's popup view) to data.</summary>
        internal void SetDataSource(object dataSource)
        {
            standaloneDataSource = dataSource;
            OnDataSourceChanged();
        }

        internal IList List { get { return list; } }

        internal override void OnDataSourceChanged()
        {
            int prevHandle = focusedRowHandle;
            object prevRow = prevHandle >= 0 && prevHandle < rowItems.Count ? rowItems[prevHandle] : null;

            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            list = ResolveList(DataSource);
            bindingList = list as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            properties = ResolveProperties(list);

            if (properties != null) PopulateColumns();
            unboundValues.Clear();
            lastAddedRow = null;
            columnErrors.Clear();
            BuildRows();

            focusedRowHandle = rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            selected.Clear();
            if (focusedRowHandle >= 0) selected.Add(focusedRowHandle);
            if (focusedColumn != null && !columns.Contains(focusedColumn)) focusedColumn = null;

            RefreshDisplay();
            object newRow = focusedRowHandle >= 0 ? GetRow(focusedRowHandle) : null;
            if (prevHandle != focusedRowHandle || !ReferenceEquals(prevRow, newRow))
                RaiseFocusedRowChanged(prevHandle, focusedRowHandle);
        }

        private static IList ResolveList(object dataSource)
        {
            if (dataSource == null) return null;
            DataTable table = dataSource as DataTable;
            if (table != null) return table.DefaultView;
            DataSet set = dataSource as DataSet;
            if (set != null) return set.Tables.Count > 0 ? set.Tables[0].DefaultView : null;
            IList l = dataSource as IList;
            if (l != null) return l;
            IListSource source = dataSource as IListSource;
            if (source != null) return source.GetList();
            IEnumerable e = dataSource as IEnumerable;
            if (e != null)
            {
                ArrayList a = new ArrayList();
                foreach (object o in e) a.Add(o);
                return a;
            }
            return null;
        }

        private static PropertyDescriptorCollection ResolveProperties(IList l)
        {
            if (l == null) return null;
            ITypedList typed = l as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            foreach (Type i in l.GetType().GetInterfaces())
            {
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))
                    return TypeDescriptor.GetProperties(i.GetGenericArguments()[0]);
            }
            if (l.Count > 0 && l[0] != null) return TypeDescriptor.GetProperties(l[0]);
            return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        }

        /// <summary>True when the bound data has the field.</summary>
        internal bool HasField(string field)
        {
            return FindProperty(field) != null;
        }

        /// <summary>The type of a column's values: the field's type, or the one UnboundType names.</summary>
        internal Type GetFieldType(GridColumn column)
        {
            PropertyDescriptor p = FindProperty(column.FieldName);
            if (p != null) return Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            switch (column.UnboundType)
            {
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.String: return typeof(string);
                case UnboundColumnType.Boolean: return typeof(bool);
                default: return typeof(object);
            }
        }

        private PropertyDescriptor FindProperty(string field)
        {
            if (properties == null || string.IsNullOrEmpty(field)) return null;
            PropertyDescriptor p = properties.Find(field, false);
            return p ?? properties.Find(field, true);
        }

        /// <summary>Adds a column for each field of the data that has none (when the columns are the view's own).</summary>
        private void PopulateColumns()
        {
            if (!optionsBehavior.AutoPopulateColumns) return;
            foreach (GridColumn c in columns)
                if (!c.AutoCreated && FindProperty(c.FieldName) != null) return;

            foreach (GridColumn c in new List<GridColumn>(columns))
                if (c.AutoCreated && FindProperty(c.FieldName) == null) columns.Remove(c);

            foreach (PropertyDescriptor p in properties)
            {
                if (columns.ColumnByFieldName(p.Name) != null) continue;
                GridColumn c = CreateColumn();
                c.AutoCreated = true;
                c.FieldName = p.Name;
                c.Name = "col" + p.Name;
                c.Visible = true;
                columns.Add(c);
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (updating > 0) return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                int handle = e.NewIndex >= 0 && e.NewIndex < listToHandle.Length ? listToHandle[e.NewIndex] : GridControl.InvalidRowHandle;
                if (handle >= 0) RefreshRow(handle);
                else RefreshDisplay();
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                properties = ResolveProperties(list);
            }
            RebuildKeepingFocus();
        }

        /// <summary>Rebuilds the rows after the data or the filter/sort changed; the focused row keeps its focus when it is still shown.</summary>
        internal void RebuildKeepingFocus()
        {
            int prevHandle = focusedRowHandle;
            object prevRow = prevHandle >= 0 && prevHandle < rowItems.Count ? rowItems[prevHandle] : null;
            List<object> selectedRows = new List<object>();
            foreach (int h in selected) if (h >= 0 && h < rowItems.Count) selectedRows.Add(rowItems[h]);

            BuildRows();

            int newHandle = prevRow != null ? FindHandle(prevRow) : GridControl.InvalidRowHandle;
            if (newHandle < 0)
            {
                if (rows.Count == 0) newHandle = GridControl.InvalidRowHandle;
                else if (prevHandle == GridControl.AutoFilterRowHandle) newHandle = prevHandle;
                else if (prevHandle >= 0) newHandle = Math.Min(prevHandle, rows.Count - 1);
                else newHandle = 0;
            }
            focusedRowHandle = newHandle;
            selected.Clear();
            foreach (object r in selectedRows)
            {
                int h = r == null ? -1 : FindHandle(r);
                if (h >= 0) selected.Add(h);
            }
            if (selected.Count == 0 && focusedRowHandle >= 0) selected.Add(focusedRowHandle);

            RefreshDisplay();
            object newRow = focusedRowHandle >= 0 ? GetRow(focusedRowHandle) : null;
            if (prevHandle != focusedRowHandle || !ReferenceEquals(prevRow, newRow))
                RaiseFocusedRowChanged(prevHandle, focusedRowHandle);
        }

        private int FindHandle(object row)
        {
            if (list == null) return -1;
            for (int h = 0; h < rows.Count; h++)
                if (SameRow(list[rows[h]], row)) return h;
            return -1;
        }

        private static bool SameRow(object a, object b)
        {
            if (ReferenceEquals(a, b)) return true;
            DataRowView va = a as DataRowView, vb = b as DataRowView;
            return va != null && vb != null && ReferenceEquals(va.Row, vb.Row);
        }

        /// <summary>Fills the handle list: the list rows that pass the filters, in group and sort order.</summary>
        private void BuildRows()
        {
            rows.Clear();
            int count = list != null ? list.Count : 0;
            for (int i = 0; i < count; i++)
                if (PassesFilter(i)) rows.Add(i);

            List<KeyValuePair<GridColumn, bool>> order = new List<KeyValuePair<GridColumn, bool>>();
            // Grouped columns only order the data rows in this stub. In DevExpress, a grouped
            // GridView also shows group rows, which have negative row handles and are counted
            // among the view's rows.
            foreach (GridColumn g in GetGroupedColumns())
                order.Add(new KeyValuePair<GridColumn, bool>(g, g.SortOrder == ColumnSortOrder.Descending));
            foreach (GridColumn s in sortColumns)
                if (s.GroupIndex < 0 && s.SortOrder != ColumnSortOrder.None && columns.Contains(s))
                    order.Add(new KeyValuePair<GridColumn, bool>(s, s.SortOrder == ColumnSortOrder.Descending));

            if (order.Count > 0 && rows.Count > 1)
            {
                // A stable sort: equal rows keep the order of the data.
                int[] keys = rows.ToArray();
                object[][] values = new object[keys.Length][];
                for (int k = 0; k < keys.Length; k++)
                {
                    values[k] = new object[order.Count];
                    for (int o = 0; o < order.Count; o++) values[k][o] = GetListValue(keys[k], order[o].Key);
                }
                int[] idx = new int[keys.Length];
                for (int k = 0; k < idx.Length; k++) idx[k] = k;
                Array.Sort(idx, delegate (int x, int y)
                {
                    for (int o = 0; o < order.Count; o++)
                    {
                        int c = CompareValues(values[x][o], values[y][o]);
                        if (c != 0) return order[o].Value ? -c : c;
                    }
                    return x.CompareTo(y);
                });
                rows.Clear();
                foreach (int k in idx) rows.Add(keys[k]);
            }

            rowItems.Clear();
            foreach (int i in rows) rowItems.Add(list[i]);
            listToHandle = new int[count];
            for (int i = 0; i < count; i++) listToHandle[i] = GridControl.InvalidRowHandle;
            for (int h = 0; h < rows.Count; h++) listToHandle[rows[h]] = h;
        }

        /// <summary>Compares two cell values: empty first, numbers as numbers, dates as dates, else as text.</summary>
        internal static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : (na ? -1 : 1);
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }

        private static bool IsNumber(object v)
        {
            return v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float || v is uint || v is ulong || v is ushort || v is sbyte;
        }

        #endregion

        #region Filtering

        /// <summary>A filter such as "[Field] = 'value'" (several joined with And); an empty string clears it.</summary>
        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                activeFilterString = value ?? string.Empty;
                RebuildKeepingFocus();
                RaiseColumnFilterChanged();
            }
        }

        /// <summary>Removes the filters of the columns (auto filter row) and the view's filter string.</summary>
        public void ClearColumnsFilter()
        {
            bool had = activeFilterString.Length > 0;
            foreach (GridColumn c in columns)
            {
                if (!string.IsNullOrEmpty(c.FilterText)) had = true;
                c.FilterText = null;
            }
            activeFilterString = string.Empty;
            if (!had) return;
            RebuildKeepingFocus();
            RaiseColumnFilterChanged();
        }

        /// <summary>Sets the auto filter row text of a column; rows whose text contains it stay.</summary>
        internal void SetColumnFilterText(GridColumn column, string text)
        {
            if (column == null || string.Equals(column.FilterText ?? string.Empty, text ?? string.Empty)) return;
            column.FilterText = text;
            RebuildKeepingFocus();
            RaiseColumnFilterChanged();
        }

        /// <summary>Text of the find box: rows where a shown column contains it stay.</summary>
        internal string FindText
        {
            get { return findText; }
            set
            {
                value = value ?? string.Empty;
                if (findText == value) return;
                findText = value;
                RebuildKeepingFocus();
                RaiseColumnFilterChanged();
            }
        }

        private void RaiseColumnFilterChanged()
        {
            EventHandler h = ColumnFilterChanged;
            if (h != null) h(this, EventArgs.Empty);
        }

        private bool PassesFilter(int listIndex)
        {
            if (activeFilterString.Length > 0 && !MatchesFilterString(listIndex)) return false;
            foreach (GridColumn c in columns)
            {
                if (string.IsNullOrEmpty(c.FilterText)) continue;
                string text = c.FormatValue(GetListValue(listIndex, c));
                if (text.IndexOf(c.FilterText, StringComparison.CurrentCultureIgnoreCase) < 0) return false;
            }
            if (findText.Length > 0)
            {
                bool found = false;
                foreach (GridColumn c in visibleOrder)
                {
                    string text = c.FormatValue(GetListValue(listIndex, c));
                    if (text.IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0) { found = true; break; }
                }
                if (!found) return false;
            }
            return true;
        }

        private bool MatchesFilterString(int listIndex)
        {
            string f = activeFilterString.Trim().Trim('"').Trim();
            if (f.Length == 0) return true;
            string[] parts = f.Split(new[] { " And ", " and ", " AND " }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string part in parts)
            {
                string p = part.Trim();
                int open = p.IndexOf('['), close = p.IndexOf(']');
                int eq = p.IndexOf('=');
                // Only parts written as [Field] = value or [Field] <> value are evaluated here,
                // joined by And. Any other part is skipped and filters nothing. The DevExpress
                // criteria language also evaluates Or, Like, comparisons such as greater-than, and
                // functions.
                if (open < 0 || close < open || eq < close) continue;
                string field = p.Substring(open + 1, close - open - 1);
                bool not = p.Substring(close + 1, eq - close - 1).Trim() == "<>" || (eq > 0 && p[eq - 1] == '<');
                string literal = p.Substring(eq + 1).Trim().Trim('\'');
                GridColumn c = columns.ColumnByFieldName(field);
                object v = c != null ? GetListValue(listIndex, c) : null;
                string text = c != null ? c.FormatValue(v) : string.Empty;
                bool same = string.Equals(text, literal, StringComparison.CurrentCultureIgnoreCase)
                    || string.Equals(Convert.ToString(v), literal, StringComparison.CurrentCultureIgnoreCase);
                if (same == not) return false;
            }
            return true;
        }

        #endregion

        #region Columns

        internal void OnColumnAdded(GridColumn column)
        {
            column.View = this;
            if (column.PendingVisible)
            {
                int at = column.PendingVisibleIndex;
                if (at < 0 || at > visibleOrder.Count) visibleOrder.Add(column);
                else visibleOrder.Insert(at, column);
            }
            if (column.GroupIndex >= 0 || column.SortOrder != ColumnSortOrder.None)
            {
                if (column.SortOrder != ColumnSortOrder.None) sortColumns.Add(column);
                BuildRowsIfBound();
            }
            RefreshDisplay();
        }

        internal void OnColumnRemoved(GridColumn column)
        {
            visibleOrder.Remove(column);
            sortColumns.Remove(column);
            if (focusedColumn == column) focusedColumn = null;
            bool filtered = !string.IsNullOrEmpty(column.FilterText);
            column.FilterText = null;
            column.View = null;
            if (column.GroupIndex >= 0 || filtered) BuildRowsIfBound();
            RefreshDisplay();
        }

        private void BuildRowsIfBound()
        {
            if (list != null) RebuildKeepingFocus();
        }

        internal void OnColumnFieldChanged(GridColumn column)
        {
            RefreshDisplay();
        }

        internal void OnColumnChanged(GridColumn column)
        {
            RefreshDisplay();
        }

        internal bool IsColumnVisible(GridColumn column)
        {
            return visibleOrder.Contains(column);
        }

        internal void SetColumnVisible(GridColumn column, bool value)
        {
            if (value == visibleOrder.Contains(column)) return;
            if (value) visibleOrder.Add(column);
            else visibleOrder.Remove(column);
            RefreshDisplay();
        }

        internal int GetColumnVisibleIndex(GridColumn column)
        {
            return visibleOrder.IndexOf(column);
        }

        internal void SetColumnVisibleIndex(GridColumn column, int index)
        {
            visibleOrder.Remove(column);
            if (index >= 0) visibleOrder.Insert(Math.Min(index, visibleOrder.Count), column);
            RefreshDisplay();
        }

        /// <summary>The columns shown, in their order.</summary>
        public GridColumnReadOnlyCollection VisibleColumns
        {
            get
            {
                List<GridColumn> shown = new List<GridColumn>();
                foreach (GridColumn c in visibleOrder) if (c.GroupIndex < 0) shown.Add(c);
                return new GridColumnReadOnlyCollection(shown);
            }
        }

        /// <summary>The visible columns in their order.</summary>
        internal List<GridColumn> VisibleOrder { get { return visibleOrder; } }

        /// <summary>The columns the rows are grouped by, in GroupIndex order.</summary>
        internal List<GridColumn> GetGroupedColumns()
        {
            List<GridColumn> g = new List<GridColumn>();
            foreach (GridColumn c in columns) if (c.GroupIndex >= 0) g.Add(c);
            g.Sort(delegate (GridColumn a, GridColumn b) { return a.GroupIndex.CompareTo(b.GroupIndex); });
            return g;
        }

        internal void GroupColumn(GridColumn column)
        {
            if (column.GroupIndex >= 0) return;
            SetColumnGroupIndex(column, GetGroupedColumns().Count);
        }

        internal void SetColumnGroupIndex(GridColumn column, int index)
        {
            List<GridColumn> grouped = GetGroupedColumns();
            grouped.Remove(column);
            if (index >= 0) grouped.Insert(Math.Min(index, grouped.Count), column);
            else column.SetGroupIndexCore(-1);
            for (int i = 0; i < grouped.Count; i++) grouped[i].SetGroupIndexCore(i);
            BuildRowsIfBound();
            RefreshDisplay();
        }

        internal void OnSortChanged()
        {
            foreach (GridColumn c in columns)
            {
                if (c.SortOrder != ColumnSortOrder.None && !sortColumns.Contains(c)) sortColumns.Add(c);
                if (c.SortOrder == ColumnSortOrder.None) sortColumns.Remove(c);
            }
            BuildRowsIfBound();
            RefreshDisplay();
        }

        /// <summary>Sorts by one column only (a header click): ascending, then descending.</summary>
        internal void SortByColumn(GridColumn column)
        {
            ColumnSortOrder next = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            foreach (GridColumn c in columns) if (c.GroupIndex < 0) c.SetSortOrderCore(ColumnSortOrder.None);
            sortColumns.Clear();
            column.SortOrder = next;
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value) return;
                focusedColumn = value;
                SyncFocus();
            }
        }

        /// <summary>Marks a column of the focused row as wrong (shown as the cell's error text).</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            // A null column does nothing in this stub. In DevExpress, a null column sets the error
            // for the whole focused row.
            if (column == null) return;
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column);
            else columnErrors[column] = errorText;
            RefreshRow(focusedRowHandle);
        }

        private string GetColumnErrorText()
        {
            foreach (string t in columnErrors.Values) return t;
            return null;
        }

        internal string GetColumnError(int rowHandle, GridColumn column)
        {
            string text;
            return rowHandle == focusedRowHandle && column != null && columnErrors.TryGetValue(column, out text) ? text : null;
        }

        #endregion

        #region Rows and cells

        /// <summary>The number of data rows the view shows (after its filters).</summary>
        public override int RowCount { get { return rows.Count; } }

        /// <summary>All row handles, in order.</summary>
        internal List<int> GetDataRowHandles()
        {
            List<int> h = new List<int>(rows.Count);
            for (int i = 0; i < rows.Count; i++) h.Add(i);
            return h;
        }

        /// <summary>The list position of a row handle (NewItemRowHandle is the row added last); -1 if none.</summary>
        internal int GetListIndex(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle)
            {
                if (lastAddedRow == null || list == null) return -1;
                for (int i = list.Count - 1; i >= 0; i--) if (SameRow(list[i], lastAddedRow)) return i;
                return -1;
            }
            if (rowHandle < 0 || rowHandle >= rows.Count || list == null || rows[rowHandle] >= list.Count) return -1;
            return rows[rowHandle];
        }

        /// <summary>The row handle of a row of the data list; InvalidRowHandle when the view does not show it.</summary>
        public int GetRowHandle(int listSourceRowIndex)
        {
            if (listSourceRowIndex < 0 || listSourceRowIndex >= listToHandle.Length) return GridControl.InvalidRowHandle;
            return listToHandle[listSourceRowIndex];
        }

        public int GetVisibleRowHandle(int rowVisibleIndex)
        {
            // A visible index and a row handle are the same number here because this stub has no
            // group rows. In DevExpress the two differ once rows are grouped, since group rows
            // take visible positions.
            return rowVisibleIndex >= 0 && rowVisibleIndex < rows.Count ? rowVisibleIndex : GridControl.InvalidRowHandle;
        }

        public bool IsDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count;
        }

        public bool IsFilterRow(int rowHandle)
        {
            return rowHandle == GridControl.AutoFilterRowHandle;
        }

        /// <summary>The row object (DataRowView for a DataTable/DataView, the item for a list).</summary>
        internal object GetRow(int rowHandle)
        {
            int i = GetListIndex(rowHandle);
            return i >= 0 ? list[i] : null;
        }

        internal object GetFocusedRow()
        {
            return GetRow(focusedRowHandle);
        }

        /// <summary>The DataRow of a row handle; null for rows that are not DataRows or for no row.</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView v = GetRow(rowHandle) as DataRowView;
            return v != null ? v.Row : null;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(focusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            int i = GetListIndex(rowHandle);
            return i >= 0 ? GetListValue(i, column) : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn c = columns.ColumnByFieldName(fieldName);
            if (c != null) return GetRowCellValue(rowHandle, c);
            int i = GetListIndex(rowHandle);
            if (i < 0) return null;
            PropertyDescriptor p = FindProperty(fieldName);
            return p != null ? p.GetValue(list[i]) : null;
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(focusedRowHandle, fieldName);
        }

        /// <summary>The text a cell shows: its value under the column's DisplayFormat, after CustomColumnDisplayText.</summary>
        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            int i = GetListIndex(rowHandle);
            if (i < 0 || column == null) return string.Empty;
            return GetDisplayText(i, column);
        }

        internal string GetDisplayText(int listIndex, GridColumn column)
        {
            object value = GetListValue(listIndex, column);
            string text = column.FormatValue(value);
            CustomColumnDisplayTextEventHandler h = CustomColumnDisplayText;
            if (h != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, listIndex, value, text);
                h(this, e);
                text = e.DisplayText ?? string.Empty;
            }
            return text;
        }

        /// <summary>The value of a column for a row of the data list (unbound columns keep theirs in the view).</summary>
        internal object GetListValue(int listIndex, GridColumn column)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count) return null;
            object row = list[listIndex];
            PropertyDescriptor p = FindProperty(column.FieldName);
            if (p != null) return p.GetValue(row);
            object value = null;
            Dictionary<string, object> values;
            if (unboundValues.TryGetValue(RowKey(row), out values)) values.TryGetValue(column.FieldName, out value);
            return value;
        }

        private static object RowKey(object row)
        {
            DataRowView v = row as DataRowView;
            return v != null ? (object)v.Row : row;
        }

        /// <summary>Writes a cell value into the data and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            int i = GetListIndex(rowHandle);
            if (i < 0) return;
            int handle = rowHandle == GridControl.NewItemRowHandle ? GetRowHandle(i) : rowHandle;
            WriteListValue(i, column, value);
            RefreshRow(handle);
            RefreshFooter();
            RaiseCellValueChanged(handle, column, GetListValue(i, column));
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(focusedRowHandle, columns.ColumnByFieldName(fieldName), value);
        }

        private void WriteListValue(int listIndex, GridColumn column, object value)
        {
            object row = list[listIndex];
            PropertyDescriptor p = FindProperty(column.FieldName);
            updating++;
            try
            {
                if (p == null)
                {
                    object key = RowKey(row);
                    Dictionary<string, object> values;
                    if (!unboundValues.TryGetValue(key, out values)) unboundValues[key] = values = new Dictionary<string, object>();
                    values[column.FieldName] = value;
                    return;
                }
                DataRowView v = row as DataRowView;
                if (v != null)
                {
                    DataColumn dc = v.Row.Table.Columns[p.Name];
                    v.Row[dc] = ConvertTo(value, dc.DataType, true);
                }
                else if (!p.IsReadOnly)
                {
                    p.SetValue(row, ConvertTo(value, p.PropertyType, false));
                }
            }
            finally
            {
                updating--;
            }
        }

        /// <summary>Converts a value to a field's type ("" and null become empty for non-text fields).</summary>
        internal static object ConvertTo(object value, Type type, bool dbNull)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            object empty = dbNull ? DBNull.Value : (type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null);
            if (value == null || value is DBNull) return empty;
            if (target.IsInstanceOfType(value)) return value;
            string s = value as string;
            if (s != null && s.Trim().Length == 0 && target != typeof(string)) return empty;
            try
            {
                if (target == typeof(bool) && s != null)
                {
                    string t = s.Trim();
                    if (t == "1" || t.Equals("Checked", StringComparison.OrdinalIgnoreCase)) return true;
                    if (t == "0" || t.Equals("Unchecked", StringComparison.OrdinalIgnoreCase)) return false;
                }
                if (s != null && (target == typeof(decimal) || target == typeof(double) || target == typeof(float)))
                {
                    decimal d = decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture);
                    return Convert.ChangeType(d, target, CultureInfo.CurrentCulture);
                }
                if (target.IsEnum) return Enum.Parse(target, Convert.ToString(value));
                if (value is IConvertible) return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
            }
            return value;
        }

        private void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            CellValueChangedEventHandler h = CellValueChanged;
            if (h == null) return;
            // A handler that writes the same value to the same cell again would never end.
            string key = rowHandle + "\u0001" + column.GetHashCode() + "\u0001" + Convert.ToString(value);
            if (raisingCells.Contains(key)) return;
            raisingCells.Add(key);
            try
            {
                h(this, new CellValueChangedEventArgs(rowHandle, column, value));
            }
            finally
            {
                raisingCells.Remove(key);
            }
        }

        /// <summary>A value typed into a cell: written and raised as a change of that cell when it differs.</summary>
        internal void SetCellValueFromEditor(int rowHandle, GridColumn column, object value)
        {
            object old = GetRowCellValue(rowHandle, column);
            bool oldEmpty = old == null || old is DBNull, newEmpty = value == null || value is DBNull;
            if (Equals(old, value) || (oldEmpty && newEmpty)) return;
            SetRowCellValue(rowHandle, column, value);
        }

        /// <summary>Raises ValidateRow for a row the user edited; false when a handler rejected it (InvalidRowException is then raised).</summary>
        internal bool ValidateEditedRow(int rowHandle)
        {
            ValidateRowEventHandler h = ValidateRow;
            if (h == null || !IsDataRow(rowHandle)) return true;
            ValidateRowEventArgs e = new ValidateRowEventArgs(rowHandle);
            h(this, e);
            if (e.Valid) return true;
            InvalidRowExceptionEventArgs ie = new InvalidRowExceptionEventArgs(GetColumnErrorText() ?? "Invalid row");
            InvalidRowExceptionEventHandler ih = InvalidRowException;
            if (ih != null) ih(this, ie);
            if (ie.ExceptionMode == XtraEditors.Controls.ExceptionMode.DisplayError)
                XtraMessageBox.Show(ie.ErrorText, ie.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>Adds a row to the data (empty for a DataTable, a new item for a list) and focuses it; NewItemRowHandle then means this row.</summary>
        public void AddNewRow()
        {
            if (list == null) return;
            object item = null;
            updating++;
            try
            {
                DataView view = list as DataView;
                if (view != null)
                {
                    DataRow r = view.Table.NewRow();
                    view.Table.Rows.Add(r);
                    item = r;
                }
                else if (bindingList != null && bindingList.AllowNew)
                {
                    item = bindingList.AddNew();
                    ICancelAddNew cancel = bindingList as ICancelAddNew;
                    if (cancel != null) cancel.EndNew(bindingList.Count - 1);
                }
                else if (!list.IsFixedSize && !list.IsReadOnly)
                {
                    Type t = null;
                    foreach (Type i in list.GetType().GetInterfaces())
                        if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) t = i.GetGenericArguments()[0];
                    if (t != null && t.GetConstructor(Type.EmptyTypes) != null)
                    {
                        item = Activator.CreateInstance(t);
                        list.Add(item);
                    }
                }
            }
            finally
            {
                updating--;
            }
            if (item == null) return;
            if (item is DataRow)
            {
                DataView view = (DataView)list;
                for (int i = view.Count - 1; i >= 0; i--)
                    if (ReferenceEquals(view[i].Row, item)) { item = view[i]; break; }
            }
            lastAddedRow = item;
            RebuildKeepingFocus();
            int h = FindHandle(item);
            if (h >= 0) FocusedRowHandle = h;
        }

        /// <summary>Deletes a row from the data.</summary>
        public void DeleteRow(int rowHandle)
        {
            int i = GetListIndex(rowHandle);
            if (i < 0) return;
            object row = list[i];
            updating++;
            try
            {
                DataRowView v = row as DataRowView;
                if (v != null) v.Row.Delete();
                else list.RemoveAt(i);
            }
            finally
            {
                updating--;
            }
            unboundValues.Remove(RowKey(row));
            selected.Remove(rowHandle);
            RebuildKeepingFocus();
        }

        /// <summary>Deletes the selected rows (the focused row when the view has no multi-selection).</summary>
        public void DeleteSelectedRows()
        {
            List<object> doomed = new List<object>();
            foreach (int h in GetSelectedRows()) doomed.Add(GetRow(h));
            foreach (object r in doomed)
            {
                int h = FindHandle(r);
                if (h >= 0) DeleteRow(h);
            }
        }

        #endregion

        #region Focus and selection

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value == GridControl.NewItemRowHandle)
                {
                    int i = GetListIndex(value);
                    value = i >= 0 ? GetRowHandle(i) : GridControl.InvalidRowHandle;
                }
                else if (value != GridControl.AutoFilterRowHandle)
                {
                    if (value < 0 || rows.Count == 0) value = GridControl.InvalidRowHandle;
                    else if (value >= rows.Count) value = rows.Count - 1;
                }
                if (value == focusedRowHandle) return;
                int prev = focusedRowHandle;
                focusedRowHandle = value;
                columnErrors.Clear();
                if (!MultiSelectEnabled || value >= 0)
                {
                    selected.Clear();
                    if (value >= 0) selected.Add(value);
                }
                SyncFocus();
                SyncSelection();
                RaiseFocusedRowChanged(prev, value);
            }
        }

        /// <summary>Focus moved by the user in the shown grid.</summary>
        internal void SetFocusFromUser(int rowHandle, GridColumn column, bool keepSelection)
        {
            if (column != null && column != focusedColumn)
            {
                focusedColumn = column;
            }
            if (rowHandle == focusedRowHandle) return;
            int prev = focusedRowHandle;
            focusedRowHandle = rowHandle;
            columnErrors.Clear();
            if (!keepSelection)
            {
                selected.Clear();
                if (rowHandle >= 0) selected.Add(rowHandle);
            }
            RaiseFocusedRowChanged(prev, rowHandle);
        }

        /// <summary>Rows selected by the user in the shown grid.</summary>
        internal void SetSelectionFromUser(IEnumerable<int> handles)
        {
            selected.Clear();
            foreach (int h in handles) if (IsDataRow(h)) selected.Add(h);
        }

        private void RaiseFocusedRowChanged(int prev, int current)
        {
            FocusedRowChangedEventHandler h = FocusedRowChanged;
            if (h != null) h(this, new FocusedRowChangedEventArgs(prev, current));
        }

        internal virtual bool MultiSelectEnabled { get { return false; } }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        /// <summary>The selected row handles in order (the focused row when the view has no multi-selection).</summary>
        public int[] GetSelectedRows()
        {
            if (!MultiSelectEnabled) return IsDataRow(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            List<int> r = new List<int>();
            foreach (int h in selected) if (IsDataRow(h)) r.Add(h);
            return r.ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (!IsDataRow(rowHandle)) return;
            if (!MultiSelectEnabled)
            {
                FocusedRowHandle = rowHandle;
                return;
            }
            selected.Add(rowHandle);
            SyncSelection();
        }

        public void SelectAll()
        {
            if (!MultiSelectEnabled) return;
            for (int h = 0; h < rows.Count; h++) selected.Add(h);
            SyncSelection();
        }

        public void ClearSelection()
        {
            selected.Clear();
            SyncSelection();
        }

        internal ICollection<int> SelectedHandles { get { return selected; } }

        public void MoveNext()
        {
            if (focusedRowHandle >= 0 && focusedRowHandle < rows.Count - 1) FocusedRowHandle = focusedRowHandle + 1;
            else if (focusedRowHandle < 0 && rows.Count > 0) FocusedRowHandle = 0;
        }

        public void MovePrev()
        {
            if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1;
        }

        /// <summary>Gives the keyboard focus to the control that shows this view.</summary>
        public bool Focus()
        {
            if (GridControl == null) return false;
            GridControl.FocusGrid();
            return true;
        }

        #endregion

        #region Editing

        /// <summary>The editor open in the focused cell; null when none is open.</summary>
        public BaseEdit ActiveEditor
        {
            get { return IsShown ? GridControl.Presenter.ActiveEditor : null; }
        }

        /// <summary>Opens the editor of the focused cell.</summary>
        public void ShowEditor()
        {
            if (IsShown) GridControl.Presenter.BeginEdit();
        }

        /// <summary>Writes the open editor's value to the data and closes the editor.</summary>
        public void CloseEditor()
        {
            if (IsShown) GridControl.Presenter.EndEdit();
        }

        /// <summary>Writes the open editor's value to the data; the editor stays open.</summary>
        public bool PostEditor()
        {
            if (IsShown) GridControl.Presenter.CommitEdit();
            // This stub always returns true. DevExpress returns false when the editor's value
            // fails validation and is not posted.
            return true;
        }

        internal void RefreshRow(int rowHandle)
        {
            if (IsShown) GridControl.Presenter.InvalidateRow(rowHandle);
        }

        /// <summary>Redraws the footer; summaries are always computed from the current rows.</summary>
        public void UpdateTotalSummary()
        {
            RefreshFooter();
        }

        internal void RefreshFooter()
        {
            if (IsShown) GridControl.Presenter.InvalidateFooter();
        }

        /// <summary>Rebuilds what the control shows of this view.</summary>
        internal void RefreshDisplay()
        {
            if (IsShown) GridControl.Presenter.Rebuild();
        }

        private void SyncFocus()
        {
            if (IsShown) GridControl.Presenter.SyncFocus();
        }

        private void SyncSelection()
        {
            if (IsShown) GridControl.Presenter.SyncSelection();
        }

        public override void LayoutChanged()
        {
            RefreshDisplay();
        }

        /// <summary>Fits the shown columns' widths to their contents.</summary>
        public void BestFitColumns()
        {
            if (IsShown) GridControl.Presenter.BestFit();
        }

        #endregion
    }
}

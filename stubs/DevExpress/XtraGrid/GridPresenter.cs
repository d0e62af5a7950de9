// Stand-in for the DevExpress grid painting and mouse/keyboard handling (the GridControl's DataGridView), written from this program's calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows a GridControl's MainView in a DataGridView (virtual mode): a row per data row, plus the auto
    /// filter row, group rows and the footer when the view has them. Focus, selection, edits, clicks and
    /// keys go back to the view, which raises its events.
    /// </summary>
    internal sealed class GridPresenter
    {
        private enum RowKind { Filter, Group, Data, Footer }

        private enum CellKind { Text, Check, Image }

        private sealed class DisplayRow
        {
            public RowKind Kind;
            public int Handle = GridControl.InvalidRowHandle;
            public int Level;
            public GridColumn GroupColumn;
            public object GroupValue;
            public string Key;
            public int First;
            public int Last;
            public string Text;
        }

        private readonly GridControl owner;
        private readonly GridDataView grid;
        private readonly List<DisplayRow> displayRows = new List<DisplayRow>();
        private readonly List<CellKind> cellKinds = new List<CellKind>();
        private int[] handleToDisplay = new int[0];
        private ColumnView view;
        private int syncing;
        private int inGridEvent;
        private bool dirty;
        private bool focusPending;
        private bool editPending;
        private bool scheduled;
        private bool bestFitPending;
        private int editedHandle = GridControl.InvalidRowHandle;
        private Point editStarting = new Point(-1, -1);
        private BaseEdit overlay;
        private int overlayHandle;
        private GridColumn overlayColumn;

        public GridPresenter(GridControl owner)
        {
            this.owner = owner;
            grid = new GridDataView(this);
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            // Cells open for editing only on a keystroke, on F2 or through BeginEdit in this stub,
            // unlike DevExpress, whose grid by default also opens the cell's editor when the cell
            // is clicked.
            grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = BorderStyle.None;

            grid.CellValueNeeded += (s, e) => Guard(() => OnCellValueNeeded(e));
            grid.CellValuePushed += (s, e) => Guard(() => OnCellValuePushed(e));
            grid.CellFormatting += (s, e) => Guard(() => OnCellFormatting(e));
            grid.CellParsing += (s, e) => Guard(() => OnCellParsing(e));
            grid.CellValidating += (s, e) => Guard(() => OnCellValidating(e));
            grid.CellBeginEdit += (s, e) => Guard(() => OnCellBeginEdit(e));
            grid.CellEndEdit += (s, e) => Guard(() => OnCellEndEdit(e));
            grid.EditingControlShowing += (s, e) => Guard(() => OnEditingControlShowing(e));
            grid.CurrentCellChanged += (s, e) => Guard(() => OnCurrentCellChanged(e));
            grid.SelectionChanged += (s, e) => Guard(() => OnSelectionChanged(e));
            grid.CellMouseClick += (s, e) => Guard(() => OnCellMouseClick(e));
            grid.CellMouseDoubleClick += (s, e) => Guard(() => OnCellMouseDoubleClick(e));
            grid.ColumnHeaderMouseClick += (s, e) => Guard(() => OnColumnHeaderMouseClick(e));
            grid.ColumnWidthChanged += (s, e) => Guard(() => OnColumnWidthChanged(e));
            grid.ColumnDisplayIndexChanged += (s, e) => Guard(() => OnColumnDisplayIndexChanged(e));
            grid.RowValidating += (s, e) => Guard(() => OnRowValidating(e));
            grid.CellPainting += (s, e) => Guard(() => OnCellPainting(e));
            grid.CellErrorTextNeeded += (s, e) => Guard(() => OnCellErrorTextNeeded(e));
            grid.Paint += (s, e) => Guard(() => OnPaint(e));
            grid.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            grid.HandleCreated += delegate { if (dirty || focusPending || editPending) Schedule(); };
            grid.SizeChanged += delegate { FitLater(); };
            grid.VerticalBar.VisibleChanged += delegate { FitLater(); };
        }

        public DataGridView Grid { get { return grid; } }

        /// <summary>Runs a DataGridView event handler so that view changes made inside it are shown afterwards.</summary>
        private void Guard(Action handler)
        {
            if (view == null) return;
            inGridEvent++;
            try
            {
                handler();
            }
            finally
            {
                inGridEvent--;
            }
        }

        public void SetView(ColumnView value)
        {
            CloseOverlay(false);
            view = value;
            dirty = true;
            if (grid.IsHandleCreated && inGridEvent == 0) DoRebuild();
            else Schedule();
        }

        #region Rebuilding

        /// <summary>The view's columns, rows or settings changed: shown again after the current work.</summary>
        public void Rebuild()
        {
            dirty = true;
            Schedule();
        }

        private void Schedule()
        {
            if (scheduled || !grid.IsHandleCreated || grid.IsDisposed) return;
            scheduled = true;
            try
            {
                grid.BeginInvoke((MethodInvoker)OnScheduled);
            }
            catch (InvalidOperationException)
            {
                scheduled = false;
            }
        }

        private void OnScheduled()
        {
            scheduled = false;
            if (grid.IsDisposed) return;
            if (inGridEvent > 0)
            {
                Schedule();
                return;
            }
            if (dirty) DoRebuild();
            else if (focusPending)
            {
                focusPending = false;
                SyncFocusCore();
                SyncSelectionCore();
            }
            if (bestFitPending && !dirty)
            {
                bestFitPending = false;
                DoBestFit();
            }
            if (editPending)
            {
                editPending = false;
                BeginEditCore();
            }
        }

        /// <summary>Brings the DataGridView up to date now when that is safe.</summary>
        private void EnsureBuilt()
        {
            if (dirty && inGridEvent == 0) DoRebuild();
        }

        private void DoRebuild()
        {
            dirty = false;
            focusPending = false;
            syncing++;
            try
            {
                CloseOverlay(true);
                if (grid.IsCurrentCellInEditMode) grid.EndEdit();
                grid.RowCount = 0;
                BuildColumns();
                BuildDisplayRows();
                GridView gv = view as GridView;
                // A tile view's rows get a fixed height of 48 in this stub, unlike DevExpress,
                // where a tile view takes its tile size from its tile options; a layout view is
                // likewise shown here as plain rows without headers rather than as cards.
                if (gv != null && gv.RowHeight > 0) grid.RowTemplate.Height = gv.RowHeight;
                else if (view is TileView) grid.RowTemplate.Height = 48;
                else if (view != null && view.Appearance.Row.Font != null) grid.RowTemplate.Height = Math.Max(22, view.Appearance.Row.Font.Height + 9);
                grid.MultiSelect = view != null && view.MultiSelectEnabled;
                grid.RowCount = grid.ColumnCount > 0 ? displayRows.Count : 0;
                FitColumns();
                grid.AllowUserToOrderColumns = view != null && view.OptionsCustomization.AllowColumnMoving;
                if (view != null && view.Appearance.Row.Font != null) grid.DefaultCellStyle.Font = view.Appearance.Row.Font;
                if (view != null && view.Appearance.HeaderPanel.Font != null) grid.ColumnHeadersDefaultCellStyle.Font = view.Appearance.HeaderPanel.Font;
                SyncFocusCore();
                SyncSelectionCore();
                grid.Invalidate();
            }
            catch (InvalidOperationException)
            {
                dirty = true;
                Schedule();
            }
            finally
            {
                syncing--;
            }
            if (bestFitPending && !dirty)
            {
                bestFitPending = false;
                DoBestFit();
            }
        }

        /// <summary>The columns shown: the view's visible columns in order (grouped ones are shown in the group rows).</summary>
        private List<GridColumn> GetShownColumns()
        {
            List<GridColumn> shown = new List<GridColumn>();
            if (view == null) return shown;
            TileView tv = view as TileView;
            if (tv != null && tv.TileTemplate.Count > 0)
            {
                foreach (TileItemElement e in tv.TileTemplate)
                {
                    TileViewItemElement te = e as TileViewItemElement;
                    if (te != null && te.Column != null && te.TextVisible && !shown.Contains(te.Column)) shown.Add(te.Column);
                }
                return shown;
            }
            foreach (GridColumn c in view.VisibleOrder)
                if (c.GroupIndex < 0 || !(view is GridView)) shown.Add(c);
            return shown;
        }

        private void BuildColumns()
        {
            List<GridColumn> shown = GetShownColumns();
            List<CellKind> kinds = new List<CellKind>();
            foreach (GridColumn c in shown) kinds.Add(KindOf(c));

            bool same = grid.ColumnCount == shown.Count;
            for (int i = 0; same && i < shown.Count; i++)
                same = grid.Columns[i].Tag == shown[i] && cellKinds[i] == kinds[i];
            if (!same)
            {
                grid.Columns.Clear();
                cellKinds.Clear();
                for (int i = 0; i < shown.Count; i++)
                {
                    DataGridViewColumn dc;
                    if (kinds[i] == CellKind.Check) dc = new DataGridViewCheckBoxColumn();
                    else if (kinds[i] == CellKind.Image)
                    {
                        DataGridViewImageColumn ic = new DataGridViewImageColumn();
                        ic.ImageLayout = DataGridViewImageCellLayout.Zoom;
                        ic.DefaultCellStyle.NullValue = null;
                        dc = ic;
                    }
                    else dc = new DataGridViewTextBoxColumn();
                    dc.Tag = shown[i];
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    grid.Columns.Add(dc);
                    cellKinds.Add(kinds[i]);
                }
            }
            for (int i = 0; i < shown.Count; i++)
            {
                GridColumn c = shown[i];
                DataGridViewColumn dc = grid.Columns[i];
                dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                dc.HeaderText = c.Caption;
                if (c.Width > 0 && dc.Width != c.Width) dc.Width = c.Width;
                dc.ReadOnly = !IsEditable(c);
                dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
                    : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                DataGridViewCellStyle style = dc.DefaultCellStyle;
                HorzAlignment ha = c.AppearanceCell.TextOptions.HAlignment;
                VertAlignment va = c.AppearanceCell.TextOptions.VAlignment;
                style.Alignment = Alignment(ha, va, IsNumeric(view.GetFieldType(c)));
                style.WrapMode = c.ColumnEdit is RepositoryItemMemoEdit || c.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap
                    ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
                if (c.AppearanceCell.Font != null) style.Font = c.AppearanceCell.Font;
                if (!c.AppearanceCell.ForeColor.IsEmpty) style.ForeColor = c.AppearanceCell.ForeColor;
                if (!c.AppearanceCell.BackColor.IsEmpty) style.BackColor = c.AppearanceCell.BackColor;
            }
            grid.ColumnHeadersVisible = !(view is TileView) && !(view is LayoutView);
        }

        /// <summary>Fits the columns after the layout or edit under way (the grid is resized, its scroll bar shown or hidden, an edit ended).</summary>
        private void FitLater()
        {
            if (grid.IsHandleCreated) grid.BeginInvoke((MethodInvoker)FitColumns);
        }

        /// <summary>A grid view's column auto-width: while the columns' widths together are narrower than the grid,
        /// they are widened in proportion so that they fill it; wider ones keep their widths and scroll.</summary>
        private void FitColumns()
        {
            if (!(view is GridView) || grid.ColumnCount == 0 || grid.IsDisposed || dirty || grid.IsCurrentCellInEditMode || overlay != null) return;
            int room = Room, total = 0;
            foreach (DataGridViewColumn dc in grid.Columns) total += BaseWidth(dc);
            syncing++;
            try
            {
                int left = room, rest = total;
                foreach (DataGridViewColumn dc in grid.Columns)
                {
                    int width = BaseWidth(dc);
                    if (total < room)
                    {
                        int share = left * width / rest;
                        left -= share;
                        rest -= width;
                        width = share;
                    }
                    if (dc.Width != width) dc.Width = width;
                }
            }
            finally
            {
                syncing--;
            }
        }

        /// <summary>The width the columns have beside the vertical scroll bar.</summary>
        private int Room { get { return grid.ClientSize.Width - (grid.VerticalBar.Visible ? grid.VerticalBar.Width : 0); } }

        /// <summary>A column's width before the fitting: its GridColumn.Width, at least what the DataGridView allows
        /// (the program gives some columns width 0).</summary>
        private static int BaseWidth(DataGridViewColumn dc)
        {
            return Math.Max(dc.MinimumWidth, ((GridColumn)dc.Tag).Width);
        }

        private static DataGridViewContentAlignment Alignment(HorzAlignment h, VertAlignment v, bool numeric)
        {
            if (h == HorzAlignment.Default) h = numeric ? HorzAlignment.Far : HorzAlignment.Near;
            if (v == VertAlignment.Top)
                return h == HorzAlignment.Center ? DataGridViewContentAlignment.TopCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.TopRight : DataGridViewContentAlignment.TopLeft;
            if (v == VertAlignment.Bottom)
                return h == HorzAlignment.Center ? DataGridViewContentAlignment.BottomCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.BottomRight : DataGridViewContentAlignment.BottomLeft;
            return h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        private static bool IsNumeric(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float);
        }

        private CellKind KindOf(GridColumn c)
        {
            Type t = view.GetFieldType(c);
            if (c.ColumnEdit is RepositoryItemCheckEdit || (t == typeof(bool) && c.ColumnEdit == null)) return CellKind.Check;
            if (c.ColumnEdit is RepositoryItemPictureEdit || t == typeof(byte[]) || typeof(Image).IsAssignableFrom(t)) return CellKind.Image;
            return CellKind.Text;
        }

        private bool IsEditable(GridColumn c)
        {
            return !view.OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        }

        private void BuildDisplayRows()
        {
            displayRows.Clear();
            int n = view != null ? view.RowCount : 0;
            handleToDisplay = new int[n];
            for (int i = 0; i < n; i++) handleToDisplay[i] = -1;
            if (view == null) return;
            GridView gv = view as GridView;
            if (gv != null && gv.OptionsView.ShowAutoFilterRow) displayRows.Add(new DisplayRow { Kind = RowKind.Filter, Handle = GridControl.AutoFilterRowHandle });

            List<GridColumn> groups = gv != null ? view.GetGroupedColumns() : new List<GridColumn>();
            DisplayRow[] open = new DisplayRow[groups.Count];
            List<DisplayRow> allGroups = new List<DisplayRow>();
            object[] prev = null;
            for (int h = 0; h < n; h++)
            {
                if (groups.Count > 0)
                {
                    object[] keys = new object[groups.Count];
                    for (int l = 0; l < groups.Count; l++) keys[l] = view.GetRowCellValue(h, groups[l]);
                    int from = groups.Count;
                    for (int l = 0; l < groups.Count; l++)
                        if (prev == null || ColumnView.CompareValues(keys[l], prev[l]) != 0) { from = l; break; }
                    for (int l = from; l < groups.Count; l++)
                    {
                        if (open[l] != null) open[l].Last = h - 1;
                        string parentKey = l > 0 ? open[l - 1].Key : string.Empty;
                        DisplayRow g = new DisplayRow
                        {
                            Kind = RowKind.Group, Level = l, GroupColumn = groups[l], GroupValue = keys[l], First = h,
                            Key = parentKey + "\u0001" + groups[l].FieldName + "=" + Convert.ToString(keys[l])
                        };
                        open[l] = g;
                        allGroups.Add(g);
                        if (IsPathExpanded(gv, open, l)) displayRows.Add(g);
                    }
                    prev = keys;
                    if (!IsPathExpanded(gv, open, groups.Count)) continue;
                }
                handleToDisplay[h] = displayRows.Count;
                displayRows.Add(new DisplayRow { Kind = RowKind.Data, Handle = h });
            }
            foreach (DisplayRow g in open) if (g != null) g.Last = n - 1;
            foreach (DisplayRow g in allGroups) g.Text = GroupText(gv, g);

            if (gv != null && gv.OptionsView.ShowFooter)
            {
                bool any = false;
                foreach (GridColumn c in view.Columns) if (c.SummaryItem.SummaryType != SummaryItemType.None) any = true;
                if (any) displayRows.Add(new DisplayRow { Kind = RowKind.Footer });
            }
        }

        private static bool IsPathExpanded(GridView gv, DisplayRow[] open, int levels)
        {
            for (int l = 0; l < levels; l++) if (open[l] != null && !gv.IsGroupExpanded(open[l].Key)) return false;
            return true;
        }

        private List<int> GroupHandles(DisplayRow g)
        {
            List<int> h = new List<int>();
            for (int i = g.First; i <= g.Last; i++) h.Add(i);
            return h;
        }

        private string GroupText(GridView gv, DisplayRow g)
        {
            string text = g.GroupColumn.Caption + ": " + g.GroupColumn.FormatValue(g.GroupValue);
            List<string> parts = new List<string>();
            foreach (GridGroupSummaryItem s in gv.GroupSummary)
            {
                if (s.ShowInGroupColumnFooter != null && grid.Columns.Count > 0 && FindGridColumn(s.ShowInGroupColumnFooter) >= 0) continue;
                parts.Add(s.FormatValue(s.Compute(view, s.FieldName, GroupHandles(g))));
            }
            if (parts.Count > 0) text += " (" + string.Join(", ", parts.ToArray()) + ")";
            return text;
        }

        private string GroupCellText(DisplayRow g, int columnIndex)
        {
            GridView gv = (GridView)view;
            GridColumn c = (GridColumn)grid.Columns[columnIndex].Tag;
            List<string> parts = new List<string>();
            foreach (GridGroupSummaryItem s in gv.GroupSummary)
                if (s.ShowInGroupColumnFooter == c) parts.Add(s.FormatValue(s.Compute(view, s.FieldName, GroupHandles(g))));
            if (parts.Count > 0) return string.Join(" ", parts.ToArray());
            return columnIndex == 0 ? new string(' ', g.Level * 4) + g.Text : null;
        }

        private int FindGridColumn(GridColumn c)
        {
            for (int i = 0; i < grid.Columns.Count; i++) if (grid.Columns[i].Tag == c) return i;
            return -1;
        }

        private int DisplayIndexOf(int handle)
        {
            if (handle == GridControl.AutoFilterRowHandle) return displayRows.Count > 0 && displayRows[0].Kind == RowKind.Filter ? 0 : -1;
            return handle >= 0 && handle < handleToDisplay.Length ? handleToDisplay[handle] : -1;
        }

        public void InvalidateRow(int handle)
        {
            if (dirty) return;
            int r = DisplayIndexOf(handle);
            if (r >= 0 && r < grid.RowCount) grid.InvalidateRow(r);
        }

        public void InvalidateFooter()
        {
            if (!dirty) grid.Invalidate();
        }

        #endregion

        #region Focus and selection

        public void SyncFocus()
        {
            if (dirty || inGridEvent > 0 || !grid.IsHandleCreated)
            {
                focusPending = true;
                Schedule();
                return;
            }
            SyncFocusCore();
        }

        public void SyncSelection()
        {
            if (dirty || inGridEvent > 0 || !grid.IsHandleCreated)
            {
                focusPending = true;
                Schedule();
                return;
            }
            SyncSelectionCore();
        }

        private void SyncFocusCore()
        {
            if (view == null) return;
            syncing++;
            try
            {
                int r = DisplayIndexOf(view.FocusedRowHandle);
                if (r < 0 || grid.ColumnCount == 0 || r >= grid.RowCount)
                {
                    if (grid.CurrentCell != null) grid.CurrentCell = null;
                    return;
                }
                int c = view.FocusedColumn != null ? FindGridColumn(view.FocusedColumn) : -1;
                if (c < 0) c = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0;
                if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != r || grid.CurrentCell.ColumnIndex != c)
                    grid.CurrentCell = grid[c, r];
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing--;
            }
        }

        private void SyncSelectionCore()
        {
            if (view == null) return;
            syncing++;
            try
            {
                grid.ClearSelection();
                IEnumerable<int> handles = view.MultiSelectEnabled ? (IEnumerable<int>)view.SelectedHandles : view.GetSelectedRows();
                foreach (int h in handles)
                {
                    int r = DisplayIndexOf(h);
                    if (r >= 0 && r < grid.RowCount) grid.Rows[r].Selected = true;
                }
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing--;
            }
        }

        private void OnCurrentCellChanged(EventArgs e)
        {
            if (syncing > 0 || grid.CurrentCell == null) return;
            int r = grid.CurrentCell.RowIndex;
            if (r < 0 || r >= displayRows.Count) return;
            GridColumn c = grid.CurrentCell.ColumnIndex >= 0 ? (GridColumn)grid.Columns[grid.CurrentCell.ColumnIndex].Tag : null;
            DisplayRow row = displayRows[r];
            if (row.Kind == RowKind.Data || row.Kind == RowKind.Filter)
            {
                bool keep = view.MultiSelectEnabled && (Control.ModifierKeys & (Keys.Control | Keys.Shift)) != 0;
                view.SetFocusFromUser(row.Handle, c, keep || row.Kind == RowKind.Filter);
            }
        }

        private void OnSelectionChanged(EventArgs e)
        {
            if (syncing > 0 || !view.MultiSelectEnabled) return;
            List<int> handles = new List<int>();
            foreach (DataGridViewRow r in grid.SelectedRows)
                if (r.Index >= 0 && r.Index < displayRows.Count && displayRows[r.Index].Kind == RowKind.Data) handles.Add(displayRows[r.Index].Handle);
            view.SetSelectionFromUser(handles);
        }

        #endregion

        #region Cell values

        private void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= displayRows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= cellKinds.Count) return;
            DisplayRow row = displayRows[e.RowIndex];
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            CellKind kind = cellKinds[e.ColumnIndex];
            switch (row.Kind)
            {
                case RowKind.Filter:
                    e.Value = kind == CellKind.Text ? c.FilterText : null;
                    break;
                case RowKind.Group:
                    e.Value = kind == CellKind.Text ? GroupCellText(row, e.ColumnIndex) : null;
                    break;
                case RowKind.Footer:
                    e.Value = kind == CellKind.Text ? c.SummaryItem.GetFooterText() : null;
                    break;
                default:
                    object v = view.GetRowCellValue(row.Handle, c);
                    if (kind == CellKind.Check) e.Value = v is bool ? v : (object)(ColumnView.ConvertTo(v, typeof(bool), false) as bool? ?? false);
                    else if (kind == CellKind.Image) e.Value = ToImage(v);
                    else e.Value = v is DBNull ? null : v;
                    break;
            }
        }

        private static Image ToImage(object v)
        {
            Image img = v as Image;
            if (img != null) return img;
            byte[] b = v as byte[];
            if (b == null || b.Length == 0) return null;
            try
            {
                return Image.FromStream(new MemoryStream(b));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= displayRows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= cellKinds.Count) return;
            DisplayRow row = displayRows[e.RowIndex];
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            bool starting = editStarting.X == e.ColumnIndex && editStarting.Y == e.RowIndex;
            if (row.Kind == RowKind.Group || row.Kind == RowKind.Footer)
            {
                e.CellStyle.Font = new Font(grid.Font, FontStyle.Bold);
                e.CellStyle.BackColor = row.Kind == RowKind.Group ? SystemColors.ControlLight : SystemColors.Control;
                if (row.Kind == RowKind.Group && e.ColumnIndex == 0) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                return;
            }
            if (cellKinds[e.ColumnIndex] != CellKind.Text) return;
            GridView gv = view as GridView;
            if (row.Kind == RowKind.Filter)
            {
                if (starting || gv == null || !gv.HasCustomDrawCell) return;
                RowCellCustomDrawEventArgs fa = new RowCellCustomDrawEventArgs(row.Handle, c, string.IsNullOrEmpty(c.FilterText) ? null : c.FilterText,
                    c.FilterText ?? string.Empty, new AppearanceObject());
                gv.RaiseCustomDrawCell(fa);
                ApplyCustomDraw(fa, e);
                return;
            }
            int listIndex = view.GetListIndex(row.Handle);
            if (listIndex < 0) return;
            if (starting)
            {
                object raw = view.GetRowCellValue(row.Handle, c);
                e.Value = raw == null || raw is DBNull ? string.Empty : EditText(raw);
                e.FormattingApplied = true;
                return;
            }
            string text = view.GetDisplayText(listIndex, c);
            if (gv != null && gv.HasCustomDrawCell)
            {
                RowCellCustomDrawEventArgs a = new RowCellCustomDrawEventArgs(row.Handle, c, view.GetRowCellValue(row.Handle, c), text,
                    new AppearanceObject());
                gv.RaiseCustomDrawCell(a);
                text = a.DisplayText;
                ApplyCustomDraw(a, e);
            }
            e.Value = text;
            e.FormattingApplied = true;
        }

        private void OnCellErrorTextNeeded(DataGridViewCellErrorTextNeededEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= displayRows.Count || e.ColumnIndex < 0 || displayRows[e.RowIndex].Kind != RowKind.Data) return;
            e.ErrorText = view.GetColumnError(displayRows[e.RowIndex].Handle, (GridColumn)grid.Columns[e.ColumnIndex].Tag) ?? string.Empty;
        }

        private static string EditText(object raw)
        {
            if (raw is DateTime) return ((DateTime)raw).ToString();
            return Convert.ToString(raw);
        }

        private static void ApplyCustomDraw(RowCellCustomDrawEventArgs a, DataGridViewCellFormattingEventArgs e)
        {
            e.Value = a.DisplayText;
            e.FormattingApplied = true;
            if (!a.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
            if (!a.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = a.Appearance.BackColor;
            if (a.Appearance.Font != null) e.CellStyle.Font = a.Appearance.Font;
            if (a.Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                e.CellStyle.Alignment = Alignment(a.Appearance.TextOptions.HAlignment, a.Appearance.TextOptions.VAlignment, false);
        }

        private void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= displayRows.Count) return;
            DisplayRow row = displayRows[e.RowIndex];
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            if (row.Kind == RowKind.Filter)
            {
                e.Value = Convert.ToString(e.Value);
                e.ParsingApplied = true;
            }
            else if (row.Kind == RowKind.Data)
            {
                e.Value = ParseValue(row.Handle, c, e.Value);
                e.ParsingApplied = true;
            }
        }

        private object ParseValue(int handle, GridColumn c, object value)
        {
            Type t = view.GetFieldType(c);
            bool dataRow = view.GetRow(handle) is DataRowView;
            return t == typeof(object) ? value : ColumnView.ConvertTo(value, t, dataRow);
        }

        private void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (!grid.IsCurrentCellInEditMode || e.RowIndex < 0 || e.RowIndex >= displayRows.Count) return;
            DisplayRow row = displayRows[e.RowIndex];
            GridView gv = view as GridView;
            if (row.Kind != RowKind.Data || gv == null) return;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            object value = ParseValue(row.Handle, c, e.FormattedValue);
            Type t = view.GetFieldType(c);
            bool parsed = t == typeof(object) || t == typeof(string) || value == null || value is DBNull || t.IsInstanceOfType(value);
            if (!gv.ValidateEditorValue(ref value, parsed)) e.Cancel = true;
        }

        private void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= displayRows.Count) return;
            DisplayRow row = displayRows[e.RowIndex];
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            if (row.Kind == RowKind.Filter) view.SetColumnFilterText(c, Convert.ToString(e.Value));
            else if (row.Kind == RowKind.Data)
            {
                editedHandle = row.Handle;
                view.SetCellValueFromEditor(row.Handle, c, e.Value);
            }
        }

        private void OnRowValidating(DataGridViewCellCancelEventArgs e)
        {
            if (editedHandle < 0 || e.RowIndex < 0 || e.RowIndex >= displayRows.Count) return;
            DisplayRow row = displayRows[e.RowIndex];
            if (row.Kind != RowKind.Data || row.Handle != editedHandle) return;
            if (view.ValidateEditedRow(row.Handle)) editedHandle = GridControl.InvalidRowHandle;
            else e.Cancel = true;
        }

        #endregion

        #region Editing

        private bool CanEdit(int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || rowIndex >= displayRows.Count || columnIndex < 0 || columnIndex >= cellKinds.Count) return false;
            DisplayRow row = displayRows[rowIndex];
            GridColumn c = (GridColumn)grid.Columns[columnIndex].Tag;
            if (row.Kind == RowKind.Filter) return view.OptionsCustomization.AllowFilter && c.OptionsFilter.AllowFilter && cellKinds[columnIndex] == CellKind.Text;
            if (row.Kind != RowKind.Data || !IsEditable(c) || cellKinds[columnIndex] == CellKind.Image) return false;
            if (c.ColumnEdit != null && c.ColumnEdit.GetType() == typeof(RepositoryItemButtonEdit)
                && ((RepositoryItemButtonEdit)c.ColumnEdit).TextEditStyle != TextEditStyles.Standard) return false;
            return true;
        }

        private void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (!CanEdit(e.RowIndex, e.ColumnIndex))
            {
                e.Cancel = true;
                return;
            }
            DisplayRow row = displayRows[e.RowIndex];
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            if (row.Kind == RowKind.Data && NeedsOverlay(c))
            {
                e.Cancel = true;
                ShowOverlay(e.RowIndex, e.ColumnIndex);
                return;
            }
            editStarting = new Point(e.ColumnIndex, e.RowIndex);
        }

        private void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            editStarting = new Point(-1, -1);
        }

        private void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            editStarting = new Point(-1, -1);
            FitLater();
        }

        /// <summary>Columns whose editor is a drop-down, date or spin editor get that editor over the cell.</summary>
        private static bool NeedsOverlay(GridColumn c)
        {
            // Any other repository editor, such as a memo or lookup editor, is edited in a plain
            // DataGridView text box in this stub, unlike DevExpress, where each cell is edited
            // with its column's own editor.
            return c.ColumnEdit is RepositoryItemComboBox || c.ColumnEdit is RepositoryItemDateEdit || c.ColumnEdit is RepositoryItemSpinEdit;
        }

        private void ShowOverlay(int rowIndex, int columnIndex)
        {
            CloseOverlay(true);
            DisplayRow row = displayRows[rowIndex];
            GridColumn c = (GridColumn)grid.Columns[columnIndex].Tag;
            BaseEdit edit = c.ColumnEdit.CreateEditor();
            object v = view.GetRowCellValue(row.Handle, c);
            edit.EditValue = v is DBNull ? null : v;
            edit.Bounds = grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            overlay = edit;
            overlayHandle = row.Handle;
            overlayColumn = c;
            edit.KeyDown += OnOverlayKeyDown;
            edit.Leave += delegate { if (overlay == edit) CloseOverlay(true); };
            grid.Controls.Add(edit);
            edit.Focus();
        }

        private void OnOverlayKeyDown(object sender, KeyEventArgs e)
        {
            owner.RaiseProcessGridKey(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                CloseOverlay(true);
                grid.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                CloseOverlay(false);
                grid.Focus();
                e.Handled = true;
            }
        }

        private void CloseOverlay(bool commit)
        {
            BaseEdit edit = overlay;
            if (edit == null) return;
            overlay = null;
            if (commit && view != null && overlayColumn != null && overlayColumn.View == view)
            {
                editedHandle = overlayHandle;
                view.SetCellValueFromEditor(overlayHandle, overlayColumn, ParseValue(overlayHandle, overlayColumn, edit.EditValue));
            }
            overlayColumn = null;
            grid.Controls.Remove(edit);
            edit.Dispose();
            FitLater();
        }

        public BaseEdit ActiveEditor { get { return overlay; } }

        public string EditingText
        {
            get
            {
                if (overlay != null) return Convert.ToString(overlay.EditValue);
                return grid.EditingControl != null ? grid.EditingControl.Text : null;
            }
        }

        public void BeginEdit()
        {
            if (inGridEvent > 0 || !grid.IsHandleCreated || dirty || focusPending)
            {
                editPending = true;
                if (inGridEvent == 0 && grid.IsHandleCreated)
                {
                    EnsureBuilt();
                    if (focusPending)
                    {
                        focusPending = false;
                        SyncFocusCore();
                        SyncSelectionCore();
                    }
                    editPending = false;
                    BeginEditCore();
                    return;
                }
                Schedule();
                return;
            }
            BeginEditCore();
        }

        private void BeginEditCore()
        {
            if (grid.CurrentCell == null) return;
            try
            {
                grid.BeginEdit(true);
            }
            catch (InvalidOperationException)
            {
            }
        }

        public void EndEdit()
        {
            if (overlay != null) CloseOverlay(true);
            if (grid.IsCurrentCellInEditMode) grid.EndEdit();
        }

        public void CommitEdit()
        {
            if (overlay != null)
            {
                view.SetCellValueFromEditor(overlayHandle, overlayColumn, ParseValue(overlayHandle, overlayColumn, overlay.EditValue));
                return;
            }
            if (grid.IsCurrentCellInEditMode && grid.IsCurrentCellDirty) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        public void CancelEdit()
        {
            if (overlay != null) CloseOverlay(false);
            if (grid.IsCurrentCellInEditMode)
            {
                grid.CancelEdit();
                grid.EndEdit();
            }
        }

        /// <summary>Fits the columns to their contents (once the grid is shown when it is not yet).</summary>
        public void BestFit()
        {
            if (!grid.IsHandleCreated || dirty || inGridEvent > 0)
            {
                bestFitPending = true;
                Schedule();
                return;
            }
            DoBestFit();
        }

        private void DoBestFit()
        {
            syncing++;
            try
            {
                grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                foreach (DataGridViewColumn dc in grid.Columns) ((GridColumn)dc.Tag).Width = dc.Width;
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing--;
            }
        }

        #endregion

        #region Mouse, keys and painting

        private MouseEventArgs CellMouse(DataGridViewCellMouseEventArgs e, int clicks)
        {
            Rectangle r = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            return new MouseEventArgs(e.Button, clicks, r.X + e.X, r.Y + e.Y, e.Delta);
        }

        private void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= displayRows.Count || e.ColumnIndex < 0) return;
            DisplayRow row = displayRows[e.RowIndex];
            if (row.Kind == RowKind.Group)
            {
                GridView g = view as GridView;
                if (g != null) g.ToggleGroup(row.Key);
                return;
            }
            if (row.Kind != RowKind.Data) return;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            MouseEventArgs m = CellMouse(e, 1);
            GridView gv = view as GridView;
            if (gv != null)
            {
                gv.RaiseRowCellClick(new RowCellClickEventArgs(m, row.Handle, c, view.GetRowCellValue(row.Handle, c)));
                gv.RaiseRowClick(new RowClickEventArgs(m, row.Handle));
            }
            TileView tv = view as TileView;
            if (tv != null && e.Button == MouseButtons.Left) tv.RaiseItemClick(row.Handle, false);
            if (e.Button == MouseButtons.Left) PressCellButton(e, row, c);
        }

        private void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= displayRows.Count || e.ColumnIndex < 0) return;
            DisplayRow row = displayRows[e.RowIndex];
            if (row.Kind != RowKind.Data) return;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            MouseEventArgs m = CellMouse(e, 2);
            GridView gv = view as GridView;
            if (gv != null)
            {
                gv.RaiseRowCellClick(new RowCellClickEventArgs(m, row.Handle, c, view.GetRowCellValue(row.Handle, c)));
                gv.RaiseRowClick(new RowClickEventArgs(m, row.Handle));
            }
            TileView tv = view as TileView;
            if (tv != null) tv.RaiseItemClick(row.Handle, true);
            LayoutView lv = view as LayoutView;
            if (lv != null) lv.RaiseCardDoubleClick();
            else view.RaiseDoubleClick();
            if (gv != null && gv.OptionsBehavior.EditingMode != GridEditingMode.Default && gv.OptionsBehavior.EditingMode != GridEditingMode.Inplace)
                EditForm.Show(owner, gv, row.Handle);
        }

        private void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            if (!view.OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            view.SortByColumn(c);
        }

        private void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            if (syncing > 0) return;
            GridColumn c = e.Column.Tag as GridColumn;
            if (c != null)
            {
                // While the columns fill the grid, the width dragged to is a shown one: the column takes the width
                // that fills the grid with it at that width (the others share the rest in proportion).
                int width = e.Column.Width, room = Room, others = 0;
                foreach (DataGridViewColumn dc in grid.Columns)
                    if (dc != e.Column) others += BaseWidth(dc);
                if (view is GridView && others + width < room) width = Math.Max(e.Column.MinimumWidth, (int)Math.Round((double)width * others / (room - width)));
                syncing++;
                try
                {
                    c.Width = width;
                }
                finally
                {
                    syncing--;
                }
            }
        }

        private void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            if (syncing > 0) return;
            GridColumn c = e.Column.Tag as GridColumn;
            if (c != null) c.VisibleIndex = e.Column.DisplayIndex;
        }

        /// <summary>The side buttons of a plain button editor, laid out at the right of a cell.</summary>
        private static List<KeyValuePair<EditorButton, Rectangle>> ButtonRects(RepositoryItemButtonEdit ri, Rectangle cell, Font font)
        {
            List<KeyValuePair<EditorButton, Rectangle>> rects = new List<KeyValuePair<EditorButton, Rectangle>>();
            List<EditorButton> buttons = new List<EditorButton>();
            foreach (EditorButton b in ri.Buttons) if (b.Visible) buttons.Add(b);
            if (buttons.Count == 0) return rects;
            bool fill = ri.TextEditStyle != TextEditStyles.Standard;
            int[] widths = new int[buttons.Count];
            int total = 0;
            for (int i = 0; i < buttons.Count; i++)
            {
                widths[i] = Math.Max(20, TextRenderer.MeasureText(buttons[i].Caption.Trim(), font).Width + 10);
                total += widths[i];
            }
            if (fill || total > cell.Width)
                for (int i = 0; i < widths.Length; i++) widths[i] = Math.Max(1, cell.Width * widths[i] / Math.Max(1, total));
            int sum = 0;
            foreach (int w in widths) sum += w;
            int x = cell.Right - sum;
            for (int i = 0; i < buttons.Count; i++)
            {
                rects.Add(new KeyValuePair<EditorButton, Rectangle>(buttons[i], new Rectangle(x, cell.Y + 1, widths[i], cell.Height - 2)));
                x += widths[i];
            }
            return rects;
        }

        private static RepositoryItemButtonEdit PlainButtonEdit(GridColumn c)
        {
            return c != null && c.ColumnEdit != null && c.ColumnEdit.GetType() == typeof(RepositoryItemButtonEdit) ? (RepositoryItemButtonEdit)c.ColumnEdit : null;
        }

        private void PressCellButton(DataGridViewCellMouseEventArgs e, DisplayRow row, GridColumn c)
        {
            RepositoryItemButtonEdit ri = PlainButtonEdit(c);
            if (ri == null) return;
            Rectangle cell = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            Point p = new Point(cell.X + e.X, cell.Y + e.Y);
            foreach (KeyValuePair<EditorButton, Rectangle> b in ButtonRects(ri, cell, grid.Font))
                if (b.Value.Contains(p) && b.Key.Enabled) ri.RaiseButtonPressed(view, b.Key);
        }

        private void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= displayRows.Count || e.ColumnIndex < 0) return;
            if (displayRows[e.RowIndex].Kind == RowKind.Group && e.ColumnIndex == 0)
            {
                GridView g = view as GridView;
                if (g != null) g.RaiseCustomDrawGroupRow(new RowObjectCustomDrawEventArgs(e.Graphics, e.CellBounds));
            }
            if (displayRows[e.RowIndex].Kind != RowKind.Data)
            {
                if (e.ColumnIndex < cellKinds.Count && cellKinds[e.ColumnIndex] == CellKind.Check)
                {
                    e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                    e.Handled = true;
                }
                return;
            }
            RepositoryItemButtonEdit ri = PlainButtonEdit((GridColumn)grid.Columns[e.ColumnIndex].Tag);
            if (ri == null) return;
            List<KeyValuePair<EditorButton, Rectangle>> rects = ButtonRects(ri, e.CellBounds, e.CellStyle.Font ?? grid.Font);
            if (rects.Count == 0) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            foreach (KeyValuePair<EditorButton, Rectangle> b in rects)
            {
                // Side buttons are drawn here as plain push buttons that show only their caption
                // and always in the normal state, unlike DevExpress, which draws a glyph for each
                // button's kind (an ellipsis by default) and shows hot and pressed states.
                ButtonRenderer.DrawButton(e.Graphics, b.Value, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                Font f = b.Key.Appearance != null && b.Key.Appearance.Font != null ? b.Key.Appearance.Font : e.CellStyle.Font ?? grid.Font;
                TextRenderer.DrawText(e.Graphics, b.Key.Caption.Trim(), f, b.Value, SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.Handled = true;
        }

        private void OnPaint(PaintEventArgs e)
        {
            GridView gv = view as GridView;
            if (gv == null || view.RowCount > 0) return;
            int top = grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0;
            foreach (DisplayRow r in displayRows) if (r.Kind == RowKind.Filter) top += grid.RowTemplate.Height;
            gv.RaiseCustomDrawEmptyForeground(new CustomDrawEventArgs(e.Graphics, new Rectangle(0, top, grid.ClientSize.Width, Math.Max(0, grid.ClientSize.Height - top))));
        }

        /// <summary>A key pressed in the grid: the control's ProcessGridKey, then the view's KeyDown, then the focused cell's button shortcuts.</summary>
        internal bool RaiseKey(KeyEventArgs e)
        {
            if (view == null) return false;
            inGridEvent++;
            try
            {
                owner.RaiseProcessGridKey(e);
                if (!e.Handled) view.RaiseKeyDown(e);
                if (!e.Handled) PressShortcut(e);
                if (!e.Handled && e.KeyCode == Keys.Enter && !grid.IsCurrentCellInEditMode)
                {
                    GridView gv = view as GridView;
                    if (gv != null && view.IsDataRow(view.FocusedRowHandle) && gv.OptionsBehavior.EditingMode != GridEditingMode.Default
                        && gv.OptionsBehavior.EditingMode != GridEditingMode.Inplace)
                    {
                        EditForm.Show(owner, gv, view.FocusedRowHandle);
                        e.Handled = true;
                    }
                }
            }
            finally
            {
                inGridEvent--;
            }
            if (dirty || focusPending || editPending) Schedule();
            return e.Handled;
        }

        private void PressShortcut(KeyEventArgs e)
        {
            if (!view.IsDataRow(view.FocusedRowHandle)) return;
            foreach (GridColumn c in view.VisibleOrder)
            {
                RepositoryItemButtonEdit ri = PlainButtonEdit(c);
                if (ri == null) continue;
                foreach (EditorButton b in ri.Buttons)
                {
                    if (b.Visible && b.Enabled && b.Shortcut != null && b.Shortcut.Key != Keys.None && b.Shortcut.Key == e.KeyData)
                    {
                        ri.RaiseButtonPressed(view, b);
                        e.Handled = true;
                        return;
                    }
                }
            }
        }

        #endregion
    }

    /// <summary>The DataGridView of a GridControl: hands keys to the view before handling them itself.</summary>
    internal sealed class GridDataView : DataGridView
    {
        private readonly GridPresenter presenter;
        private Keys raised = Keys.None;

        public GridDataView(GridPresenter presenter)
        {
            this.presenter = presenter;
            DoubleBuffered = true;
        }

        /// <summary>The vertical scroll bar, which takes its width from the columns while it is shown.</summary>
        internal ScrollBar VerticalBar { get { return VerticalScrollBar; } }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            raised = Keys.None;
            Keys code = keyData & Keys.KeyCode;
            if (code == Keys.Enter || code == Keys.Escape || code == Keys.Tab)
            {
                if (presenter.RaiseKey(new KeyEventArgs(keyData))) return true;
                raised = keyData;
                if (keyData == Keys.Enter)
                {
                    // Enter posts an open editor and keeps the focused row (it does not move down).
                    if (IsCurrentCellInEditMode) EndEdit();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            bool already = e.KeyData == raised;
            raised = Keys.None;
            if (!already && presenter.RaiseKey(e))
            {
                e.Handled = true;
                return;
            }
            if (e.KeyData == Keys.Enter)
            {
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }
}

// Stand-in for the DevExpress GridView type, written from this program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Rows and columns over the control's data: selection, grouping with group summaries, a footer with
    /// the columns' summaries, the auto filter row, and the layout saved to / restored from an XML file.
    /// </summary>
    public class GridView : ColumnView
    {
        private readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        private readonly ViewOptionsPrint optionsPrint = new ViewOptionsPrint();
        private readonly ViewOptionsLayout optionsLayout = new ViewOptionsLayout();
        private readonly ViewOptionsMenu optionsMenu = new ViewOptionsMenu();
        private readonly ViewOptionsNavigation optionsNavigation = new ViewOptionsNavigation();
        private readonly ViewOptionsDetail optionsDetail = new ViewOptionsDetail();
        private readonly ViewOptionsEditForm optionsEditForm = new ViewOptionsEditForm();
        private readonly ViewAppearances appearancePrint = new ViewAppearances();
        private readonly GridGroupSummaryItemCollection groupSummary;
        private readonly HashSet<string> toggledGroups = new HashSet<string>();
        private bool groupsCollapsed;
        private int rowHeight = -1;

        public GridView()
        {
            groupSummary = new GridGroupSummaryItemCollection(this);
            optionsSelection.Changed += delegate { RefreshDisplay(); };
        }

        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public ViewOptionsPrint OptionsPrint { get { return optionsPrint; } }
        public ViewOptionsLayout OptionsLayout { get { return optionsLayout; } }
        public ViewOptionsMenu OptionsMenu { get { return optionsMenu; } }
        public ViewOptionsNavigation OptionsNavigation { get { return optionsNavigation; } }
        public ViewOptionsDetail OptionsDetail { get { return optionsDetail; } }
        public ViewOptionsEditForm OptionsEditForm { get { return optionsEditForm; } }
        public ViewAppearances AppearancePrint { get { return appearancePrint; } }
        public GridGroupSummaryItemCollection GroupSummary { get { return groupSummary; } }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupFormat { get; set; }
        public string PreviewFieldName { get; set; }

        /// <summary>Height of the rows in pixels (-1: the default).</summary>
        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; RefreshDisplay(); }
        }

        internal override bool MultiSelectEnabled { get { return optionsSelection.MultiSelect; } }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event EditFormPreparedEventHandler EditFormPrepared;
        public event ShowingPopupEditFormEventHandler ShowingPopupEditForm;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;

        #region Groups

        /// <summary>Shows the rows of every group.</summary>
        public void ExpandAllGroups()
        {
            groupsCollapsed = false;
            toggledGroups.Clear();
            RefreshDisplay();
        }

        /// <summary>Shows the group rows only.</summary>
        public void CollapseAllGroups()
        {
            groupsCollapsed = true;
            toggledGroups.Clear();
            RefreshDisplay();
        }

        internal bool IsGroupExpanded(string key)
        {
            return groupsCollapsed == toggledGroups.Contains(key);
        }

        internal void ToggleGroup(string key)
        {
            if (!toggledGroups.Remove(key)) toggledGroups.Add(key);
            RefreshDisplay();
        }

        #endregion

        #region Events raised by the shown grid

        internal void RaiseRowClick(RowClickEventArgs e)
        {
            RowClickEventHandler h = RowClick;
            if (h != null) h(this, e);
        }

        internal void RaiseRowCellClick(RowCellClickEventArgs e)
        {
            RowCellClickEventHandler h = RowCellClick;
            if (h != null) h(this, e);
        }

        internal bool HasCustomDrawCell { get { return CustomDrawCell != null; } }

        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            RowCellCustomDrawEventHandler h = CustomDrawCell;
            if (h != null) h(this, e);
        }

        internal bool RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e)
        {
            CustomDrawEventHandler h = CustomDrawEmptyForeground;
            if (h == null) return false;
            h(this, e);
            return true;
        }

        internal void RaiseCustomDrawGroupRow(RowObjectCustomDrawEventArgs e)
        {
            RowObjectCustomDrawEventHandler h = CustomDrawGroupRow;
            if (h != null) h(this, e);
        }

        internal void RaiseEditFormPrepared(EditFormPreparedEventArgs e)
        {
            EditFormPreparedEventHandler h = EditFormPrepared;
            if (h != null) h(this, e);
        }

        /// <summary>
        /// Checks a value typed into a cell: ValidatingEditor may change or reject it; a rejected value
        /// raises InvalidValueException, which shows its error unless a handler says otherwise.
        /// </summary>
        internal bool ValidateEditorValue(ref object value, bool parsed)
        {
            string error = "Invalid value";
            bool valid = parsed;
            BaseContainerValidateEditorEventHandler h = ValidatingEditor;
            if (valid && h != null)
            {
                BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(value);
                h(this, e);
                value = e.Value;
                valid = e.Valid;
                if (!string.IsNullOrEmpty(e.ErrorText)) error = e.ErrorText;
            }
            if (valid) return true;
            InvalidValueExceptionEventArgs ie = new InvalidValueExceptionEventArgs(error, value);
            InvalidValueExceptionEventHandler ih = InvalidValueException;
            if (ih != null) ih(this, ie);
            if (ie.ExceptionMode == ExceptionMode.DisplayError)
                XtraMessageBox.Show(ie.ErrorText, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        #endregion

        #region Layout file

        /// <summary>Writes the columns' layout (order, visibility, width, caption, grouping, sorting) to an XML file.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // Only these column attributes go into a GridLayout element, and optionsLayout is
            // never read. DevExpress instead writes its own layout serializer's format, which
            // holds more of the view's state and follows the OptionsLayout settings, so the two
            // files differ in form and content.
            XElement root = new XElement("GridLayout");
            foreach (GridColumn c in Columns)
            {
                root.Add(new XElement("Column",
                    new XAttribute("FieldName", c.FieldName ?? string.Empty),
                    new XAttribute("Caption", c.Caption ?? string.Empty),
                    new XAttribute("Visible", c.Visible),
                    new XAttribute("VisibleIndex", c.VisibleIndex),
                    new XAttribute("Width", c.Width),
                    new XAttribute("GroupIndex", c.GroupIndex),
                    new XAttribute("SortOrder", c.SortOrder.ToString())));
            }
            new XDocument(root).Save(xmlFile);
        }

        /// <summary>Applies a layout written by SaveLayoutToXml to the columns with the same field names.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            XDocument doc = XDocument.Load(xmlFile);
            List<KeyValuePair<int, GridColumn>> shown = new List<KeyValuePair<int, GridColumn>>();
            List<KeyValuePair<int, GridColumn>> grouped = new List<KeyValuePair<int, GridColumn>>();
            foreach (XElement e in doc.Root.Elements("Column"))
            {
                GridColumn c = Columns[(string)e.Attribute("FieldName") ?? string.Empty];
                if (c == null) continue;
                if (e.Attribute("Caption") != null) c.Caption = (string)e.Attribute("Caption");
                if (e.Attribute("Width") != null) c.Width = int.Parse((string)e.Attribute("Width"), CultureInfo.InvariantCulture);
                int vi = e.Attribute("VisibleIndex") != null ? int.Parse((string)e.Attribute("VisibleIndex"), CultureInfo.InvariantCulture) : -1;
                bool visible = e.Attribute("Visible") == null || bool.Parse((string)e.Attribute("Visible"));
                if (visible && vi >= 0) shown.Add(new KeyValuePair<int, GridColumn>(vi, c));
                else c.Visible = false;
                int gi = e.Attribute("GroupIndex") != null ? int.Parse((string)e.Attribute("GroupIndex"), CultureInfo.InvariantCulture) : -1;
                if (gi >= 0) grouped.Add(new KeyValuePair<int, GridColumn>(gi, c));
                else if (c.GroupIndex >= 0) c.GroupIndex = -1;
                ColumnSortOrder so;
                if (e.Attribute("SortOrder") != null && Enum.TryParse((string)e.Attribute("SortOrder"), out so) && so != c.SortOrder) c.SortOrder = so;
            }
            shown.Sort(delegate (KeyValuePair<int, GridColumn> a, KeyValuePair<int, GridColumn> b) { return a.Key.CompareTo(b.Key); });
            foreach (KeyValuePair<int, GridColumn> p in shown) p.Value.VisibleIndex = p.Key;
            grouped.Sort(delegate (KeyValuePair<int, GridColumn> a, KeyValuePair<int, GridColumn> b) { return a.Key.CompareTo(b.Key); });
            foreach (KeyValuePair<int, GridColumn> p in grouped) p.Value.GroupIndex = p.Key;
        }

        #endregion
    }
}

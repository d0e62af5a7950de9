// Stand-in for the DevExpress view option and appearance types (OptionsBehavior, OptionsView, OptionsFind, OptionsCustomization ...), written from this program's calls.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Base of the option objects: tells the view when a setting that changes what it shows is set.</summary>
    public abstract class ViewOptionsBase
    {
        /// <summary>
        /// In this stub only ReadOnly, ShowAutoFilterRow, ShowFooter, ShowGroupPanel, AlwaysVisible
        /// and MultiSelect raise it, while in DevExpress the other options report their changes
        /// too.
        /// </summary>
        internal event EventHandler Changed;

        protected void OnChanged()
        {
            EventHandler h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }
    }

    public class ColumnViewOptionsBehavior : ViewOptionsBase
    {
        private bool readOnly;

        public ColumnViewOptionsBehavior()
        {
            AutoPopulateColumns = true;
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        /// <summary>Columns are made from the bound data's fields.</summary>
        public bool AutoPopulateColumns { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public GridEditingMode EditingMode { get; set; }
        public bool FieldAutoHeight { get; set; }
    }

    public class ColumnViewOptionsView : ViewOptionsBase
    {
        private bool showAutoFilterRow;
        private bool showFooter;
        private bool showGroupPanel = true;

        public bool ShowAutoFilterRow
        {
            get { return showAutoFilterRow; }
            set { showAutoFilterRow = value; OnChanged(); }
        }

        public bool ShowFooter
        {
            get { return showFooter; }
            set { showFooter = value; OnChanged(); }
        }

        public bool ShowGroupPanel
        {
            get { return showGroupPanel; }
            set { showGroupPanel = value; OnChanged(); }
        }

        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool ShowGroupPanelColumnsAsSingleRow { get; set; }
        public LayoutViewMode ViewMode { get; set; }
    }

    public class ColumnViewOptionsFind : ViewOptionsBase
    {
        private bool alwaysVisible;

        /// <summary>Shows the find box above the rows; its text keeps the rows that contain it.</summary>
        public bool AlwaysVisible
        {
            get { return alwaysVisible; }
            set { alwaysVisible = value; OnChanged(); }
        }

        public FindMode FindMode { get; set; }
        public string FindNullPrompt { get; set; }
        public bool SearchInPreview { get; set; }
        public bool ShowCloseButton { get; set; }
    }

    public class ViewOptionsCustomization : ViewOptionsBase
    {
        public ViewOptionsCustomization()
        {
            AllowSort = AllowFilter = AllowGroup = AllowColumnMoving = AllowQuickHideColumns = true;
        }

        public bool AllowColumnMoving { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; }
    }

    public class ViewOptionsPrint
    {
        public bool ExpandAllGroups { get; set; }
        /// <summary>
        /// False by default in this stub, whereas DevExpress prints the column header by default.
        /// </summary>
        public bool PrintHeader { get; set; }
        public bool PrintPreview { get; set; }
    }

    public class OptionsLayoutColumns
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }

    public class ViewOptionsLayout
    {
        private readonly OptionsLayoutColumns columns = new OptionsLayoutColumns();

        public OptionsLayoutColumns Columns { get { return columns; } }
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }

    public class ViewOptionsMenu
    {
        /// <summary>
        /// False by default in this stub; in DevExpress the column menu is enabled by default.
        /// </summary>
        public bool EnableColumnMenu { get; set; }
    }

    public class ViewOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class ViewOptionsDetail
    {
        public bool AutoZoomDetail { get; set; }
    }

    public class ViewOptionsEditForm
    {
        /// <summary>
        /// Starts at 0 here, while DevExpress lays out the edit form in 3 columns by default.
        /// </summary>
        public int EditFormColumnCount { get; set; }
        public string FormCaptionFormat { get; set; }
        public int PopupEditFormWidth { get; set; }
        public DefaultBoolean ShowUpdateCancelPanel { get; set; }
    }

    public class ViewOptionsFilter
    {
        /// <summary>
        /// All filter options start false in this stub, while in DevExpress the filter editor is
        /// allowed by default.
        /// </summary>
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowFilterIncrementalSearch { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool FilterEditorUseMenuForOperandsAndOperators { get; set; }
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
    }

    /// <summary>The appearance objects of a view (rows, headers, footers ...): stored settings.</summary>
    public class ViewAppearances
    {
        private readonly AppearanceObject row = new AppearanceObject();
        private readonly AppearanceObject headerPanel = new AppearanceObject();
        private readonly AppearanceObject focusedCell = new AppearanceObject();
        private readonly AppearanceObject focusedRow = new AppearanceObject();
        private readonly AppearanceObject footerPanel = new AppearanceObject();
        private readonly AppearanceObject groupFooter = new AppearanceObject();
        private readonly AppearanceObject groupPanel = new AppearanceObject();
        private readonly AppearanceObject groupRow = new AppearanceObject();
        private readonly AppearanceObject preview = new AppearanceObject();
        private readonly AppearanceObject viewCaption = new AppearanceObject();
        private readonly AppearanceObject evenRow = new AppearanceObject();
        private readonly AppearanceObject customizationFormHint = new AppearanceObject();
        private readonly AppearanceObject detailTip = new AppearanceObject();

        public AppearanceObject Row { get { return row; } }
        public AppearanceObject HeaderPanel { get { return headerPanel; } }
        public AppearanceObject FocusedCell { get { return focusedCell; } }
        public AppearanceObject FocusedRow { get { return focusedRow; } }
        public AppearanceObject FooterPanel { get { return footerPanel; } }
        public AppearanceObject GroupFooter { get { return groupFooter; } }
        public AppearanceObject GroupPanel { get { return groupPanel; } }
        public AppearanceObject GroupRow { get { return groupRow; } }
        public AppearanceObject Preview { get { return preview; } }
        public AppearanceObject ViewCaption { get { return viewCaption; } }
        public AppearanceObject EvenRow { get { return evenRow; } }
        public AppearanceObject CustomizationFormHint { get { return customizationFormHint; } }
        public AppearanceObject DetailTip { get { return detailTip; } }
    }
}

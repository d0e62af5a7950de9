// Stand-in for the DevExpress RepositoryItemSearchLookUpEdit type, written from this program's calls.
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of a SearchLookUpEdit: the rows (DataSource) and the grid view (View) its drop-down shows.</summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemPopupBase
    {
        private GridView view;
        private object dataSource;

        public RepositoryItemSearchLookUpEdit()
        {
            PopupFormSize = new Size(500, 300);
        }

        /// <summary>The grid control of the drop-down, once it has been shown.</summary>
        internal GridControl PopupGrid { get; set; }

        public GridView View
        {
            get
            {
                if (view == null) View = new GridView();
                return view;
            }
            set
            {
                view = value;
                if (view == null) return;
                if (PopupGrid != null) PopupGrid.MainView = view;
                else view.SetDataSource(dataSource);
                OnPropertiesChanged();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (PopupGrid != null) PopupGrid.DataSource = value;
                else if (view != null) view.SetDataSource(value);
            }
        }

        public FindMode PopupFindMode { get; set; }
        public Size PopupFormSize { get; set; }
        public bool PopupSizeable { get; set; }
        public bool ShowFooter { get; set; }

        internal override BaseEdit CreateEditorCore()
        {
            return new SearchLookUpEdit();
        }
    }
}

// Stand-in for the DevExpress GridControl type, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Holds views over one DataSource and shows its MainView in a DataGridView. Every view the control
    /// holds (MainView and ViewCollection) sees the same data.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>The handle of "no row".</summary>
        internal const int InvalidRowHandle = -1;

        /// <summary>The handle of the row added last by AddNewRow.</summary>
        public const int NewItemRowHandle = -2147483647;

        /// <summary>The handle of the auto filter row (the typed filters above the rows).</summary>
        public const int AutoFilterRowHandle = -2147483646;

        private readonly GridViewCollection viewCollection;
        private readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly GridControlNavigator embeddedNavigator = new GridControlNavigator();
        private readonly TextBox findBox;
        private readonly Panel groupPanel;
        private readonly GridPresenter presenter;
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            viewCollection = new GridViewCollection(this);
            presenter = new GridPresenter(this);
            findBox = new TextBox();
            findBox.Dock = DockStyle.Top;
            findBox.Visible = false;
            findBox.TextChanged += delegate
            {
                ColumnView v = mainView as ColumnView;
                if (v != null) v.FindText = findBox.Text;
            };
            // The group panel's strip above the column headers (empty: grouping is not dragged here).
            groupPanel = new Panel();
            groupPanel.Dock = DockStyle.Top;
            groupPanel.Height = 60;
            groupPanel.Visible = false;
            Controls.Add(presenter.Grid);
            Controls.Add(groupPanel);
            Controls.Add(findBox);
        }

        internal GridPresenter Presenter { get { return presenter; } }

        /// <summary>The data of the views: a DataTable, DataView or list (BindingList&lt;T&gt; ...).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                foreach (BaseView v in viewCollection.ToArray()) v.OnDataSourceChanged();
                if (mainView != null && !viewCollection.Contains(mainView)) mainView.OnDataSourceChanged();
            }
        }

        /// <summary>The view the control shows.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    RegisterView(value);
                    if (value.GridControl == this) value.OnDataSourceChanged();
                }
                presenter.SetView(value as ColumnView);
                UpdatePanels();
            }
        }

        public BaseView FocusedView
        {
            get { return mainView; }
        }

        public GridViewCollection ViewCollection { get { return viewCollection; } }
        /// <summary>The in-place editors the views' columns use.</summary>
        public List<RepositoryItem> RepositoryItems { get { return repositoryItems; } }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public GridControlNavigator EmbeddedNavigator { get { return embeddedNavigator; } }
        /// <summary>Raised for a key pressed in the grid before the view handles it.</summary>
        public event KeyEventHandler ProcessGridKey;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void RegisterView(BaseView view)
        {
            if (!viewCollection.Contains(view)) viewCollection.AddCore(view);
            if (view.GridControl != this) view.SetGridControlCore(this);
        }

        internal void UnregisterView(BaseView view)
        {
            viewCollection.RemoveCore(view);
            if (mainView == view) MainView = null;
        }

        internal void RaiseProcessGridKey(KeyEventArgs e)
        {
            KeyEventHandler h = ProcessGridKey;
            if (h != null) h(this, e);
        }

        /// <summary>Shows the find box and the group panel's strip when the shown view asks for them.</summary>
        internal void UpdatePanels()
        {
            ColumnView v = mainView as ColumnView;
            bool show = v != null && v.OptionsFind.AlwaysVisible;
            findBox.Visible = show;
            if (!show && findBox.Text.Length > 0) findBox.Text = string.Empty;
            groupPanel.Visible = mainView is GridView && ((GridView)mainView).OptionsView.ShowGroupPanel;
        }

        internal void FocusGrid()
        {
            if (presenter.Grid.CanFocus) presenter.Grid.Focus();
            else Focus();
        }
    }

    /// <summary>The views a GridControl holds.</summary>
    public class GridViewCollection : IEnumerable<BaseView>
    {
        private readonly List<BaseView> items = new List<BaseView>();
        private readonly GridControl owner;

        internal GridViewCollection(GridControl owner)
        {
            this.owner = owner;
        }

        internal void Add(BaseView view)
        {
            if (view != null) owner.RegisterView(view);
        }

        public void AddRange(BaseView[] views)
        {
            if (views == null) return;
            foreach (BaseView v in views) Add(v);
        }

        internal bool Contains(BaseView view)
        {
            return items.Contains(view);
        }

        internal void AddCore(BaseView view)
        {
            items.Add(view);
        }

        internal void RemoveCore(BaseView view)
        {
            items.Remove(view);
        }

        internal BaseView[] ToArray()
        {
            return items.ToArray();
        }

        public IEnumerator<BaseView> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>The record navigator of a GridControl (its text only).</summary>
    public class GridControlNavigator
    {
        public string Text { get; set; }
    }
}

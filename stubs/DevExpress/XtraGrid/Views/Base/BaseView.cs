// Stand-in for the DevExpress BaseView type, written from this program's calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a GridControl's data. The control shows its MainView; every view it holds sees the same data.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>The control that holds (and, for its MainView, shows) this view.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                GridControl old = gridControl;
                gridControl = value;
                if (old != null) old.UnregisterView(this);
                if (value != null) value.RegisterView(this);
                OnDataSourceChanged();
            }
        }

        internal void SetGridControlCore(GridControl control)
        {
            gridControl = control;
        }

        public virtual int RowCount { get { return 0; } }

        public event KeyEventHandler KeyDown;
        public event EventHandler DoubleClick;

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        /// <summary>Redraws the view after its settings changed.</summary>
        public virtual void LayoutChanged()
        {
        }

        /// <summary>True when the view's control shows this view.</summary>
        internal bool IsShown
        {
            get { return gridControl != null && gridControl.MainView == this; }
        }

        internal virtual void OnDataSourceChanged()
        {
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyEventHandler h = KeyDown;
            if (h != null) h(this, e);
        }

        internal void RaiseDoubleClick()
        {
            EventHandler h = DoubleClick;
            if (h != null) h(this, EventArgs.Empty);
        }
    }
}

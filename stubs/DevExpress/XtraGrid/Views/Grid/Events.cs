// Stand-in for the DevExpress.XtraGrid.Views.Grid event argument, delegate, option and enum types, written from this program's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }

    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public delegate void EditFormPreparedEventHandler(object sender, EditFormPreparedEventArgs e);
    public delegate void ShowingPopupEditFormEventHandler(object sender, ShowingPopupEditFormEventArgs e);

    /// <summary>A click on a row: the mouse data plus the row handle.</summary>
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    /// <summary>A click on a cell: the mouse data plus the row handle, column and value.</summary>
    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
    }

    /// <summary>Raised when the edit form of a row is ready: its panel and the editors bound to the row's fields.</summary>
    public class EditFormPreparedEventArgs : EventArgs
    {
        public EditFormPreparedEventArgs(Control panel, IEnumerable<BaseEdit> bindableControls)
        {
            Panel = panel;
            BindableControls = bindableControls;
        }

        public Control Panel { get; private set; }
        public IEnumerable<BaseEdit> BindableControls { get; private set; }
    }

    public class ShowingPopupEditFormEventArgs : EventArgs
    {
        public ShowingPopupEditFormEventArgs(Form editForm)
        {
            EditForm = editForm;
        }

        public Form EditForm { get; private set; }
    }

    public class GridOptionsSelection : ViewOptionsBase
    {
        private bool multiSelect;

        public GridOptionsSelection()
        {
            EnableAppearanceFocusedCell = EnableAppearanceFocusedRow = true;
        }

        /// <summary>Several rows can be selected (GetSelectedRows, SelectRow, SelectAll).</summary>
        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; OnChanged(); }
        }

        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
    }
}

// Stand-in for the DevExpress.XtraGrid.Views.Base event argument, delegate and enum types, written from this program's calls.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    /// <summary>Raised for each cell as it is drawn; a handler may change its text and colours.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        /// <summary>
        /// Unlike the DevExpress class, these args carry no Graphics, Bounds or Handled, so a
        /// handler here can only change DisplayText and Appearance and can neither paint the cell
        /// itself nor skip the default drawing.
        /// </summary>
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>
    /// DevExpress also gives these args a Handled flag; this stub has none.
    /// </summary>
    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
    }

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowObjectCustomDrawEventArgs(Graphics graphics, Rectangle bounds)
            : base(graphics, bounds)
        {
        }
    }

    /// <summary>
    /// In DevExpress these args also carry an ErrorText and the row object; this stub keeps only
    /// the handle and Valid, which starts true as it does in DevExpress.
    /// </summary>
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Valid = true;
        }

        public int RowHandle { get; private set; }
        public bool Valid { get; set; }
    }

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText)
        {
            ErrorText = errorText;
            WindowCaption = string.Empty;
            ExceptionMode = ExceptionMode.DisplayError;
        }

        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
    }

    /// <summary>Data of an unbound column (the program's handler of it is empty; the view keeps unbound values itself).</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
    }
}

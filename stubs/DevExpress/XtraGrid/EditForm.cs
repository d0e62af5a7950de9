// Stand-in for the DevExpress grid edit form (EditingMode EditForm...), written from this program's calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The edit form of a row, shown over the grid: an editor per visible column, each bound (by its
    /// DataBindings) to the column's field, and a PanelControl with the Update and Cancel buttons.
    /// Update writes the editors' values into the row.
    /// </summary>
    internal static class EditForm
    {
        public static void Show(GridControl owner, GridView view, int rowHandle)
        {
            object row = view.GetRow(rowHandle);
            if (row == null) return;
            // The form is a panel docked to fill the grid control and cover its rows, with a
            // single column of label and editor pairs placed 30 pixels apart. The DevExpress edit
            // form appears in place under the row or in a popup window, and it lays editors out in
            // several columns.
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.AutoScroll = true;
            panel.BackColor = SystemColors.Control;

            PanelControl buttons = new PanelControl();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 40;
            SimpleButton update = new SimpleButton();
            update.Text = GridLocalizer.Active.GetLocalizedString(GridStringId.EditFormUpdateButton);
            update.SetBounds(8, 6, 90, 28);
            SimpleButton cancel = new SimpleButton();
            cancel.Text = GridLocalizer.Active.GetLocalizedString(GridStringId.EditFormCancelButton);
            cancel.SetBounds(106, 6, 90, 28);
            buttons.Controls.Add(update);
            buttons.Controls.Add(cancel);
            panel.Controls.Add(buttons);

            List<BaseEdit> editors = new List<BaseEdit>();
            List<GridColumn> fields = new List<GridColumn>();
            int y = 8;
            foreach (GridColumn c in view.VisibleOrder)
            {
                if (!view.HasField(c.FieldName)) continue;
                Type t = view.GetFieldType(c);
                BaseEdit edit = c.ColumnEdit != null ? c.ColumnEdit.CreateEditor()
                    : t == typeof(DateTime) ? new DateEdit() : t == typeof(bool) ? (BaseEdit)new CheckEdit() : new TextEdit();
                Label label = new Label();
                label.Text = c.Caption;
                label.SetBounds(8, y + 3, 140, 20);
                edit.SetBounds(152, y, 240, 24);
                edit.Enabled = !c.OptionsColumn.ReadOnly && c.OptionsColumn.AllowEdit;
                Binding b = new Binding("EditValue", row, c.FieldName, true, DataSourceUpdateMode.Never);
                b.ControlUpdateMode = ControlUpdateMode.Never;
                edit.DataBindings.Add(b);
                object v = view.GetRowCellValue(rowHandle, c);
                edit.EditValue = v is DBNull ? null : v;
                panel.Controls.Add(label);
                panel.Controls.Add(edit);
                editors.Add(edit);
                fields.Add(c);
                y += 30;
            }

            update.Click += delegate
            {
                int h = view.IsDataRow(rowHandle) && ReferenceEquals(view.GetRow(rowHandle), row) ? rowHandle : GridControl.InvalidRowHandle;
                for (int i = 0; h >= 0 && i < editors.Count; i++)
                {
                    if (!editors[i].Enabled) continue;
                    object value = ColumnView.ConvertTo(editors[i].EditValue, view.GetFieldType(fields[i]), row is DataRowView);
                    view.SetCellValueFromEditor(h, fields[i], value);
                }
                Close(owner, panel);
            };
            cancel.Click += delegate { Close(owner, panel); };

            owner.Controls.Add(panel);
            panel.BringToFront();
            view.RaiseEditFormPrepared(new EditFormPreparedEventArgs(panel, editors));
        }

        /// <summary>Removes the form after the click handlers (the program's too) have run.</summary>
        private static void Close(GridControl owner, Panel panel)
        {
            MethodInvoker remove = delegate
            {
                owner.Controls.Remove(panel);
                panel.Dispose();
                owner.FocusGrid();
            };
            if (owner.IsHandleCreated) owner.BeginInvoke(remove);
            else remove();
        }
    }
}

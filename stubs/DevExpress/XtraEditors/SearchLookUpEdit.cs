// Stand-in for the DevExpress SearchLookUpEdit type, written from this program's calls.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A lookup editor: its drop-down shows Properties.View (a grid view over Properties.DataSource) under a find box.
    /// Picking a row (double click or Enter) makes that row the EditValue and closes the drop-down; the text shown is
    /// the one CustomDisplayText gives.
    /// </summary>
    public class SearchLookUpEdit : PopupBaseEdit
    {
        private PopupForm popup;
        private GridView hookedView;

        public SearchLookUpEdit()
        {
            InnerControl.KeyPress += delegate(object s, KeyPressEventArgs e)
            {
                if (char.IsControl(e.KeyChar) || Properties.ReadOnly) return;
                e.Handled = true;
                ShowPopup();
                if (popup != null) popup.StartFind(e.KeyChar.ToString());
            };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }

        public event CustomDisplayTextEventHandler CustomDisplayText;

        public override bool IsPopupOpen { get { return popup != null && popup.Visible; } }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (string.IsNullOrEmpty(value)) EditValue = null;
                else RunSync(delegate { base.Text = value; });
            }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSearchLookUpEdit();
        }

        protected override bool IsTextLocked { get { return true; } }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            GridView v = Properties.View;
            if (v == hookedView) return;
            if (hookedView != null)
            {
                hookedView.DoubleClick -= OnViewDoubleClick;
                hookedView.KeyDown -= OnViewKeyDown;
            }
            hookedView = v;
            if (v != null)
            {
                v.DoubleClick += OnViewDoubleClick;
                v.KeyDown += OnViewKeyDown;
            }
        }

        protected override void ShowEditValue(object value)
        {
            if (value == null || value is DBNull)
            {
                InnerControl.Text = Properties.NullText ?? string.Empty;
                return;
            }
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, DefaultDisplayText(value));
            CustomDisplayTextEventHandler h = CustomDisplayText;
            if (h != null) h(this, e);
            InnerControl.Text = e.DisplayText ?? string.Empty;
        }

        private static string DefaultDisplayText(object value)
        {
            DataRowView rv = value as DataRowView;
            if (rv != null) return rv.Row.Table.Columns.Count > 0 ? Convert.ToString(rv[0]) : string.Empty;
            DataRow r = value as DataRow;
            if (r != null) return r.Table.Columns.Count > 0 ? Convert.ToString(r[0]) : string.Empty;
            return Convert.ToString(value);
        }

        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !IsHandleCreated) return;
            if (popup == null || popup.IsDisposed) popup = new PopupForm(this);
            popup.Open();
        }

        public override void ClosePopup()
        {
            ClosePopup(PopupCloseMode.Normal);
        }

        private void ClosePopup(PopupCloseMode mode)
        {
            if (popup == null || !popup.Visible) return;
            popup.Hide();
            OnPopupClosed(mode);
        }

        private void PickFocusedRow()
        {
            if (!IsPopupOpen) return;
            object row = Properties.View.GetFocusedRow();
            if (row == null) return;
            // The row object itself becomes EditValue in this stub, whereas in DevExpress
            // EditValue is the picked row's ValueMember field and the shown text comes from
            // DisplayMember.
            EditValue = row;
            ClosePopup(PopupCloseMode.Normal);
            Focus();
        }

        private void OnViewDoubleClick(object sender, EventArgs e)
        {
            PickFocusedRow();
        }

        private void OnViewKeyDown(object sender, KeyEventArgs e)
        {
            if (!IsPopupOpen) return;
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                PickFocusedRow();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                ClosePopup(PopupCloseMode.Cancel);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null) popup.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>The drop-down window: a find box over the grid.</summary>
        private sealed class PopupForm : Form
        {
            private readonly SearchLookUpEdit owner;
            private readonly TextBox findBox;
            private readonly GridControl grid;

            internal PopupForm(SearchLookUpEdit owner)
            {
                this.owner = owner;
                // The drop-down can always be resized here, whatever PopupSizeable holds, whereas
                // in DevExpress setting PopupSizeable to false gives a drop-down of fixed size.
                FormBorderStyle = FormBorderStyle.SizableToolWindow;
                ControlBox = false;
                Text = string.Empty;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                KeyPreview = true;

                RepositoryItemSearchLookUpEdit p = owner.Properties;
                grid = new GridControl { Dock = DockStyle.Fill };
                grid.DataSource = p.DataSource;
                grid.MainView = p.View;
                p.PopupGrid = grid;

                findBox = new TextBox { Dock = DockStyle.Top };
                // The filter follows every keystroke whatever PopupFindMode holds, whereas in
                // DevExpress FindMode.FindClick filters only when the Find button is clicked or
                // Enter is pressed.
                findBox.TextChanged += delegate { owner.Properties.View.FindText = findBox.Text; };
                findBox.KeyDown += delegate(object s, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Down) { e.Handled = true; grid.FocusGrid(); }
                    else if (e.KeyCode == Keys.Enter) { e.Handled = true; owner.PickFocusedRow(); }
                    else if (e.KeyCode == Keys.Escape) { e.Handled = true; owner.ClosePopup(PopupCloseMode.Cancel); }
                };
                Controls.Add(grid);
                Controls.Add(findBox);
                Deactivate += delegate { if (Visible) owner.ClosePopup(PopupCloseMode.Cancel); };
            }

            internal void Open()
            {
                RepositoryItemSearchLookUpEdit p = owner.Properties;
                if (grid.MainView != p.View) grid.MainView = p.View;
                Size size = p.PopupFormSize;
                Size = new Size(Math.Max(size.Width, owner.Width), Math.Max(size.Height, 150));
                Point at = owner.PointToScreen(new Point(0, owner.Height));
                Location = at;
                findBox.Text = string.Empty;
                if (!Visible) Show(owner.FindForm());
                Activate();
                findBox.Focus();
            }

            internal void StartFind(string text)
            {
                findBox.Text = text;
                findBox.SelectionStart = findBox.Text.Length;
            }

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                if (keyData == Keys.Escape)
                {
                    owner.ClosePopup(PopupCloseMode.Cancel);
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
    }
}

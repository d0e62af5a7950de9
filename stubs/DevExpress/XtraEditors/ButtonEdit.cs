// Stand-in for the DevExpress ButtonEdit and PopupBaseEdit types, written from this program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text editor with side buttons (Properties.Buttons); pressing one raises ButtonPressed.</summary>
    public class ButtonEdit : TextEdit
    {
        private Panel strip;
        private string buttonSignature;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { Properties.ButtonPressed += value; }
            remove { Properties.ButtonPressed -= value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit(false);
        }

        protected override bool IsTextLocked
        {
            get { return Properties.TextEditStyle != TextEditStyles.Standard; }
        }

        /// <summary>True when the inner control has its own drop-down or spin buttons (Combo/Down buttons are then not drawn).</summary>
        protected virtual bool InnerHasDropDown { get { return false; } }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RebuildButtons();
        }

        /// <summary>Called when a side button is clicked or its shortcut key pressed.</summary>
        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            Properties.RaiseButtonPressed(this, button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly) return;
            foreach (EditorButton b in Properties.Buttons)
            {
                if (b.Visible && b.Enabled && b.Shortcut != null && b.Shortcut.Key != Keys.None && b.Shortcut.Key == e.KeyData)
                {
                    e.Handled = true;
                    OnEditorButtonClick(b);
                    return;
                }
            }
        }

        private bool IsShown(EditorButton b)
        {
            if (!b.Visible) return false;
            // Combo and Down buttons are left out when the inner control already shows its own
            // arrow, as the WinForms ComboBox does. A DevExpress editor draws such a button
            // itself.
            if (InnerHasDropDown && (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.Down)) return false;
            return true;
        }

        private static string KindText(EditorButton b)
        {
            switch (b.Kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.Down: return "\u25BC";
                case ButtonPredefines.Delete: return "\u2715";
                case ButtonPredefines.Minus: return "\u2212";
                case ButtonPredefines.Redo: return "\u21BB";
                case ButtonPredefines.Ellipsis: return "...";
                default: return b.Caption;
            }
        }

        private void RebuildButtons()
        {
            if (InnerControl == null) return;
            List<EditorButton> shown = new List<EditorButton>();
            foreach (EditorButton b in Properties.Buttons) if (IsShown(b)) shown.Add(b);
            bool hideText = Properties.TextEditStyle == TextEditStyles.HideTextEditor && !InnerHasDropDown;
            InnerControl.Visible = !hideText || shown.Count == 0;
            System.Text.StringBuilder sig = new System.Text.StringBuilder();
            sig.Append(hideText).Append('|').Append(Properties.ReadOnly);
            foreach (EditorButton b in shown)
            {
                sig.Append('|').Append(b.Kind).Append(',').Append(b.Caption).Append(',').Append(b.Enabled).Append(',').Append(b.Width)
                    .Append(',').Append(b.Image == null ? 0 : b.Image.GetHashCode());
            }
            if (sig.ToString() == buttonSignature) return;
            buttonSignature = sig.ToString();
            if (strip == null)
            {
                if (shown.Count == 0) return;
                strip = new Panel();
                // The side buttons are real WinForms Button controls in a panel docked beside the
                // inner control, rebuilt only when the signature built above changes. DevExpress
                // draws its buttons itself inside the editor's border, using the skin and its own
                // glyphs rather than these text characters.
                AddSideControl(strip, DockStyle.Right);
            }
            strip.SuspendLayout();
            foreach (Control c in strip.Controls) c.Dispose();
            strip.Controls.Clear();
            int total = 0;
            for (int i = shown.Count - 1; i >= 0; i--)
            {
                EditorButton b = shown[i];
                Button btn = new Button();
                btn.TabStop = false;
                btn.Text = b.Image != null && b.Kind == ButtonPredefines.Glyph && string.IsNullOrEmpty(b.Caption.Trim()) ? string.Empty : KindText(b);
                btn.Image = b.Kind == ButtonPredefines.Glyph ? b.Image : null;
                btn.Enabled = b.Enabled && !Properties.ReadOnly;
                int w = b.Width > 0 ? b.Width : Math.Max(22, TextRenderer.MeasureText(btn.Text, Font).Width + 12);
                if (btn.Image != null) w = Math.Max(w, btn.Image.Width + 8);
                btn.Width = w;
                btn.Dock = hideText ? (shown.Count == 1 ? DockStyle.Fill : DockStyle.Left) : DockStyle.Left;
                EditorButton pressed = b;
                btn.Click += delegate { OnEditorButtonClick(pressed); };
                strip.Controls.Add(btn);
                total += w;
            }
            strip.Visible = shown.Count > 0;
            strip.Dock = hideText ? DockStyle.Fill : DockStyle.Right;
            strip.Width = total;
            strip.ResumeLayout();
        }
    }

    /// <summary>A button editor with a drop-down.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        public event ClosedEventHandler Closed;

        /// <summary>
        /// In this base, IsPopupOpen is always false and ShowPopup and ClosePopup do nothing,
        /// unlike DevExpress, where they open and close the editor's popup. Only overrides such as
        /// ComboBoxEdit's act.
        /// </summary>
        public virtual bool IsPopupOpen { get { return false; } }

        public virtual void ShowPopup()
        {
        }

        public virtual void ClosePopup()
        {
        }

        /// <summary>Raises Closed when the drop-down closes.</summary>
        protected void OnPopupClosed(PopupCloseMode mode)
        {
            ClosedEventHandler h = Closed;
            if (h != null) h(this, new ClosedEventArgs(mode));
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.Down)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
                return;
            }
            base.OnEditorButtonClick(button);
        }
    }
}

// Stand-in for the DevExpress GroupControl type, written from this program's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A panel with a caption bar at the top showing Text and the CustomHeaderButtons. Clicking a push button raises
    /// CustomButtonClick; clicking a check button flips its Checked and raises CustomButtonChecked/Unchecked.
    /// </summary>
    public class GroupControl : PanelControl
    {
        /// <summary>
        /// AppearanceCaption is never read when painting, so the caption uses the control's Font
        /// and ForeColor; DevExpress draws the caption with this appearance.
        /// </summary>
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private readonly BaseButtonCollection customHeaderButtons = new BaseButtonCollection();
        private readonly List<KeyValuePair<Rectangle, IBaseButton>> buttonBounds = new List<KeyValuePair<Rectangle, IBaseButton>>();
        private bool showCaption = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            customHeaderButtons.Changed += delegate { Invalidate(); };
        }

        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
        public BaseButtonCollection CustomHeaderButtons { get { return customHeaderButtons; } }
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        /// <summary>
        /// This stub reads neither this property nor CustomHeaderButtonsLocation, so the caption
        /// bar always sits at the top with the buttons at its right end; DevExpress places the
        /// caption and buttons according to these settings.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public int ButtonInterval { get; set; }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; PerformLayout(); Invalidate(); }
        }

        public event BaseButtonEventHandler CustomButtonClick;
        public event BaseButtonEventHandler CustomButtonChecked;
        public event BaseButtonEventHandler CustomButtonUnchecked;

        public void LayoutChanged()
        {
            PerformLayout();
            Invalidate();
        }

        private int CaptionHeight
        {
            get { return showCaption ? Math.Max(24, Font.Height + 10) : 0; }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int h = CaptionHeight;
                return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            }
        }

        /// <summary>An auto-sized group keeps its designer size when Mono scales the form up for its larger font: an auto-sized
        /// control never shrinks below the size it was given, so a scaled one would reach past its window.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, AutoSize ? specified & BoundsSpecified.Location : specified);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            buttonBounds.Clear();
            if (!showCaption) return;
            Rectangle header = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (SolidBrush b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, header);
            Font font = Font;
            int right = header.Right - 4;
            List<IBaseButton> shown = new List<IBaseButton>();
            foreach (IBaseButton b in customHeaderButtons) if (b.Properties.Visible) shown.Add(b);
            shown.Sort((a, c) => Order(a).CompareTo(Order(c)));
            for (int i = shown.Count - 1; i >= 0; i--)
            {
                IBaseButton btn = shown[i];
                string text = btn.Properties.Caption;
                int w = TextRenderer.MeasureText(text, font).Width + 14;
                Rectangle r = new Rectangle(right - w, 2, w, header.Height - 4);
                buttonBounds.Add(new KeyValuePair<Rectangle, IBaseButton>(r, btn));
                ButtonRenderer.DrawButton(e.Graphics, r, text, font, false,
                    !btn.Properties.Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Disabled
                    : btn.Properties.Checked ? System.Windows.Forms.VisualStyles.PushButtonState.Pressed
                    : System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                right -= w + Math.Max(2, ButtonInterval);
            }
            Rectangle textRect = new Rectangle(6, 0, Math.Max(0, right - 6), header.Height);
            TextRenderer.DrawText(e.Graphics, Text, font, textRect, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        private int Order(IBaseButton b)
        {
            int i = b.Properties.VisibleIndex;
            int pos = 0;
            foreach (IBaseButton x in customHeaderButtons)
            {
                if (x == b) break;
                pos++;
            }
            return i >= 0 ? i * 1000 : 500000 + pos;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            foreach (KeyValuePair<Rectangle, IBaseButton> kv in buttonBounds)
            {
                if (kv.Key.Contains(e.Location))
                {
                    PressHeaderButton(kv.Value);
                    return;
                }
            }
        }

        /// <summary>What a click on a header button does.</summary>
        internal void PressHeaderButton(IBaseButton button)
        {
            if (!button.Properties.Enabled || !button.Properties.Visible) return;
            GroupBoxButton gb = button as GroupBoxButton;
            if (gb != null && gb.Style == ButtonStyle.CheckButton)
            {
                button.Properties.Checked = !button.Properties.Checked;
                BaseButtonEventHandler h = button.Properties.Checked ? CustomButtonChecked : CustomButtonUnchecked;
                if (h != null) h(this, new BaseButtonEventArgs(button));
                return;
            }
            BaseButtonEventHandler click = CustomButtonClick;
            if (click != null) click(this, new BaseButtonEventArgs(button));
        }
    }
}

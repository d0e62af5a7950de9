// Stand-in for the DevExpress XtraForm, SimpleButton, CheckButton, LabelControl, PanelControl and ListBoxControl types, written from this program's calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        // Mono leaves maximizing to the window manager; where there is none (Xvfb) a maximized form takes the screen's working area.
        protected override void OnLoad(EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized) Bounds = Screen.FromControl(this).WorkingArea;
            base.OnLoad(e);
        }
    }

    public class SimpleButton : Button
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        /// <summary>
        /// Nothing in this class reads Appearance, LookAndFeel, ImageLocation,
        /// ImageToTextAlignment, SuperTip, ToolTip or StyleController, so they change neither the
        /// drawing nor the hover tips, unlike DevExpress, where they do.
        /// </summary>
        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public ImageLocation ImageLocation { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public Component StyleController { get; set; }
    }

    /// <summary>A push button that stays down: each click toggles Checked.</summary>
    public class CheckButton : SimpleButton
    {
        private bool isChecked;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Invalidate();
                EventHandler h = CheckedChanged;
                if (h != null) h(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!isChecked) return;
            // A checked button is shown by a highlight-colored frame drawn over the normal button,
            // not by the pressed look DevExpress draws.
            using (Pen pen = new Pen(SystemColors.Highlight, 3))
            {
                pevent.Graphics.DrawRectangle(pen, 2, 2, Width - 5, Height - 5);
            }
        }
    }

    /// <summary>A label that sizes itself to its text.</summary>
    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
        }

        /// <summary>
        /// Nothing in this class applies Appearance to the label, so its font and colors stay as
        /// set on the Label itself. In DevExpress, LabelControl draws its text with them.
        /// </summary>
        public AppearanceObject Appearance { get { return appearance; } }
        public SuperToolTip SuperTip { get; set; }
    }

    /// <summary>A panel; Appearance.BackColor (with BackColor2 as a gradient) paints its background when set.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private BorderStyles borderStyle;

        public PanelControl()
        {
            BorderStyle = BorderStyles.Default;
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public ContentAlignment ContentImageAlignment { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                switch (value)
                {
                    case BorderStyles.NoBorder: base.BorderStyle = System.Windows.Forms.BorderStyle.None; break;
                    case BorderStyles.Style3D: base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; break;
                    default: base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; break;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color back = appearance.BackColor;
            if (back.IsEmpty || back == Color.Transparent || ClientRectangle.Width <= 0 || ClientRectangle.Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            Color back2 = appearance.BackColor2;
            if (back2.IsEmpty)
            {
                using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            }
            else
            {
                using (LinearGradientBrush b = new LinearGradientBrush(ClientRectangle, back, back2, appearance.GradientMode))
                {
                    e.Graphics.FillRectangle(b, ClientRectangle);
                }
            }
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private SortOrder sortOrder;

        public AppearanceObject Appearance { get { return appearance; } }

        public SortOrder SortOrder
        {
            get { return sortOrder; }
            // Descending sets Sorted, which sorts a WinForms ListBox ascending. Ascending and
            // Descending therefore both give A to Z order here, unlike DevExpress, where
            // Descending sorts Z to A.
            set { sortOrder = value; Sorted = value != SortOrder.None; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

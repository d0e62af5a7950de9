// Stand-in for the DevExpress NavBarControl, NavBarGroup, NavBarGroupControlContainer and NavBarLinkEventArgs types, written from this program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, ControlContainer }

    public enum NavBarImage { Default, Small, Large }

    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }

    public enum NavPaneState { Expanded, Collapsed }

    public class NavBarLinkEventArgs : EventArgs
    {
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarAppearances
    {
        private readonly AppearanceObject button = new AppearanceObject();
        private readonly AppearanceObject groupHeader = new AppearanceObject();
        private readonly AppearanceObject groupHeaderActive = new AppearanceObject();
        private readonly AppearanceObject navigationPaneHeader = new AppearanceObject();

        public AppearanceObject Button { get { return button; } }
        public AppearanceObject GroupHeader { get { return groupHeader; } }
        public AppearanceObject GroupHeaderActive { get { return groupHeaderActive; } }
        public AppearanceObject NavigationPaneHeader { get { return navigationPaneHeader; } }
    }

    public class OptionsNavPane
    {
        private readonly NavBarControl owner;
        private NavPaneState navPaneState;

        internal OptionsNavPane(NavBarControl owner)
        {
            this.owner = owner;
        }

        public int ExpandedWidth { get; set; }
        public bool ShowOverflowButton { get; set; }
        public bool ShowOverflowPanel { get; set; }

        public NavPaneState NavPaneState
        {
            get { return navPaneState; }
            set
            {
                if (navPaneState == value) return;
                navPaneState = value;
                owner.ApplyState();
            }
        }
    }

    public class NavBarGroup : Component
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceBackground = new AppearanceObject();
        private bool expanded;

        internal NavBarControl Owner { get; set; }

        public string Name { get; set; }
        public string Caption { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public Image LargeImage { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceBackground { get { return appearanceBackground; } }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; if (Owner != null) Owner.ApplyState(); }
        }
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        private readonly NavBarControl owner;

        internal NavBarGroupCollection(NavBarControl owner)
        {
            this.owner = owner;
        }

        public new void AddRange(IEnumerable<NavBarGroup> groups)
        {
            foreach (NavBarGroup group in groups)
            {
                group.Owner = owner;
                Add(group);
            }
            owner.ApplyState();
        }
    }

    public class NavBarGroupControlContainer : Panel
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance { get { return appearance; } }
    }

    // A navigation pane: when expanded it is ExpandedWidth wide and shows the active group's container under
    // a caption; when collapsed it goes back to its narrow width and hides the containers.
    public class NavBarControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 24;
        private readonly NavBarAppearances appearance = new NavBarAppearances();
        private readonly NavBarGroupCollection groups;
        private readonly OptionsNavPane optionsNavPane;
        private NavBarGroup activeGroup;
        private int collapsedWidth;

        public NavBarControl()
        {
            groups = new NavBarGroupCollection(this);
            optionsNavPane = new OptionsNavPane(this);
            Padding = new System.Windows.Forms.Padding(0, HeaderHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        // The program's groups hold controls, not links, so this is never raised.
        public event NavBarLinkEventHandler LinkClicked;

        public NavBarAppearances Appearance { get { return appearance; } }
        public NavBarGroupCollection Groups { get { return groups; } }
        public OptionsNavPane OptionsNavPane { get { return optionsNavPane; } }
        public Cursor HotTrackedItemCursor { get; set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public DefaultBoolean ShowIcons { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set { activeGroup = value; ApplyState(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void ApplyState()
        {
            bool expanded = optionsNavPane.NavPaneState == NavPaneState.Expanded;
            if (expanded && optionsNavPane.ExpandedWidth > 0 && Width != optionsNavPane.ExpandedWidth)
            {
                collapsedWidth = Width;
                SetWidth(optionsNavPane.ExpandedWidth);
            }
            else if (!expanded && collapsedWidth > 0)
            {
                SetWidth(collapsedWidth);
                collapsedWidth = 0;
            }
            foreach (NavBarGroup group in groups)
            {
                if (group.ControlContainer == null) continue;
                group.ControlContainer.Dock = DockStyle.Fill;
                group.ControlContainer.Visible = expanded && group == (activeGroup ?? group);
            }
            Invalidate();
        }

        private void SetWidth(int width)
        {
            // A pane anchored to the right only grows to the left.
            bool keepRight = (Anchor & AnchorStyles.Right) != 0 && (Anchor & AnchorStyles.Left) == 0;
            int right = Right;
            Width = width;
            if (keepRight) Left = right - width;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string caption = activeGroup != null ? activeGroup.Caption : null;
            if (optionsNavPane.NavPaneState == NavPaneState.Expanded && !string.IsNullOrEmpty(caption))
            {
                Font font = appearance.GroupHeader.Font ?? Font;
                TextRenderer.DrawText(e.Graphics, caption, font, new Rectangle(4, 0, Width - 8, HeaderHeight), ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            else if (optionsNavPane.NavPaneState == NavPaneState.Collapsed)
            {
                // Collapsed, the pane is a strip with its group's caption down it.
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                e.Graphics.TranslateTransform(Width - 6, 6);
                e.Graphics.RotateTransform(90);
                using (Brush brush = new SolidBrush(ForeColor))
                    e.Graphics.DrawString(caption ?? "", appearance.GroupHeader.Font ?? Font, brush, 0, 0);
                e.Graphics.ResetTransform();
            }
        }

        // A click on the collapsed pane shows its group beside it, ExpandedWidth wide, until a click elsewhere closes it.
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            NavBarGroup group = activeGroup ?? (groups.Count > 0 ? groups[0] : null);
            if (optionsNavPane.NavPaneState != NavPaneState.Collapsed || group == null || group.ControlContainer == null) return;
            Control container = group.ControlContainer;
            int width = optionsNavPane.ExpandedWidth > 0 ? optionsNavPane.ExpandedWidth : 400;
            Form popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
            popup.Bounds = new Rectangle(PointToScreen(new Point(-width, 0)), new Size(width, Height));
            popup.Controls.Add(container);
            container.Visible = true;
            ClickOutside outside = new ClickOutside(popup);
            outside.Clicked += delegate
            {
                Application.RemoveMessageFilter(outside);
                Controls.Add(container);
                ApplyState();
                popup.Close();
            };
            Application.AddMessageFilter(outside);
            popup.Show(FindForm());
        }

        // Raises Clicked when a mouse button goes down on a window other than the popup's own.
        private sealed class ClickOutside : IMessageFilter
        {
            private readonly Form popup;

            public ClickOutside(Form popup)
            {
                this.popup = popup;
            }

            public event EventHandler Clicked;

            public bool PreFilterMessage(ref Message m)
            {
                const int LeftButtonDown = 0x201, RightButtonDown = 0x204;
                Control target = Control.FromHandle(m.HWnd);
                if ((m.Msg == LeftButtonDown || m.Msg == RightButtonDown) && (target == null || target.FindForm() != popup) && Clicked != null)
                    Clicked(this, EventArgs.Empty);
                return false;
            }
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    internal class NavBarViewInfoNamespaceMarker
    {
    }
}

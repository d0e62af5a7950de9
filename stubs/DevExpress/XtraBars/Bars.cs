// Stand-in for the DevExpress BarManager, BarDockControl, BarItem, BarStaticItem, BarButtonItem, BarLargeButtonItem and SkinBarSubItem types, written from this program's calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    // The program's bar managers hold no bars, so their items are never shown: they only keep their settings.
    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        private readonly List<BarItem> items = new List<BarItem>();

        public BarManager()
        {
        }

        public BarManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public List<BarDockControl> DockControls { get { return dockControls; } }
        public List<BarItem> Items { get { return items; } }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing here, while DevExpress holds back layout changes until
        /// EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// This is a plain control that paints no bar area, while the DevExpress dock control draws the
    /// manager's bars docked along the form's edge.
    /// </summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    public class BarItemAppearance
    {
        private readonly AppearanceObject normal = new AppearanceObject();

        public AppearanceObject Normal { get { return normal; } }
    }

    public class BarItem : Component
    {
        private readonly BarItemImageOptions imageOptions = new BarItemImageOptions();
        private readonly BarItemAppearance itemAppearance = new BarItemAppearance();

        public string Name { get; set; }
        public string Caption { get; set; }
        public int Id { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get { return imageOptions; } }
        public BarItemAppearance ItemAppearance { get { return itemAppearance; } }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
    }

    public class BarButtonItem : BarItem
    {
        public BorderStyles Border { get; set; }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
    }

    public class SkinBarSubItem : BarItem
    {
    }
}

namespace DevExpress.XtraBars.Alerter
{
    internal class AlerterNamespaceMarker
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    internal class RibbonNamespaceMarker
    {
    }
}

namespace DevExpress.XtraBars.ViewInfo
{
    internal class BarsViewInfoNamespaceMarker
    {
    }
}

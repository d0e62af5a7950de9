// Stand-in for the DevExpress SuperToolTip, ToolTipItem and ToolTipTitleItem types, written from this program's calls.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        private readonly ToolTipItemCollection items = new ToolTipItemCollection();

        public ToolTipItemCollection Items { get { return items; } }
    }

    /// <summary>
    /// This is a plain list that only stores items, without the DevExpress collection's helpers
    /// such as adding an item by its text.
    /// </summary>
    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    public abstract class BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public string Text { get; set; }
        public int LeftIndent { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }
}

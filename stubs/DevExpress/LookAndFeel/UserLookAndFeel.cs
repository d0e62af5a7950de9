// Stand-in for the DevExpress UserLookAndFeel, DefaultLookAndFeel and LookAndFeelStyle types, written from this program's calls.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        /// <summary>
        /// UseDefaultLookAndFeel starts false here but true in DevExpress, and none of these values
        /// changes how anything is drawn.
        /// </summary>
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}

namespace DevExpress.LookAndFeel.Design
{
    internal class LookAndFeelDesignNamespaceMarker
    {
    }
}

namespace DevExpress.LookAndFeel.Helpers
{
    internal class LookAndFeelHelpersNamespaceMarker
    {
    }
}

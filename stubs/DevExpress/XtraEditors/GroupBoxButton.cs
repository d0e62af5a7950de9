// Stand-in for the DevExpress GroupBoxButton type, written from this program's calls.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    /// <summary>A header button of a GroupControl: a push button or (Style CheckButton) a toggle.</summary>
    public class GroupBoxButton : IBaseButton
    {
        private readonly BaseButtonProperties properties = new BaseButtonProperties();

        public GroupBoxButton(string caption, Image image)
        {
            properties.Caption = caption;
            properties.Image = image;
        }

        public GroupBoxButton(string caption, Image image, bool useCaption, bool visible, string toolTip)
            : this(caption, image)
        {
            properties.UseCaption = useCaption;
            properties.Visible = visible;
            properties.ToolTip = toolTip;
        }

        public GroupBoxButton(string caption, Image image, int groupIndex, ButtonStyle style, int visibleIndex)
            : this(caption, image)
        {
            properties.GroupIndex = groupIndex;
            Style = style;
            properties.VisibleIndex = visibleIndex;
        }

        /// <summary>
        /// The image URI is dropped, so this button has no image; DevExpress loads the button's
        /// image from the URI.
        /// </summary>
        public GroupBoxButton(string caption, string imageUri, ButtonStyle style, int groupIndex)
            : this(caption, (Image)null)
        {
            Style = style;
            properties.GroupIndex = groupIndex;
        }

        public GroupBoxButton(string caption, Image image, int imageIndex, DevExpress.XtraEditors.ButtonPanel.ImageLocation imageLocation, ButtonStyle style,
            string toolTip, bool useCaption, int width, bool enabled, SuperToolTip superTip, bool visible, bool isChecked,
            bool isLeft, object imageUri, object tag, int visibleIndex)
            : this(caption, image)
        {
            // The imageIndex, imageLocation, width, isLeft and imageUri arguments are not kept in
            // this stub, unlike DevExpress's GroupBoxButton.
            Style = style;
            properties.ToolTip = toolTip;
            properties.UseCaption = useCaption;
            properties.Enabled = enabled;
            properties.SuperTip = superTip;
            properties.Visible = visible;
            properties.Checked = isChecked;
            properties.Tag = tag;
            properties.VisibleIndex = visibleIndex;
        }

        public IButtonProperties Properties { get { return properties; } }

        public ButtonStyle Style { get; set; }
    }
}

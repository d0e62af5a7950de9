// Stand-in for the DevExpress ButtonEditViewInfo, ButtonEditPainter and ControlGraphicsInfoArgs types, written from this program's calls.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Where a button editor would be drawn: its bounds and its settings.</summary>
    public class ButtonEditViewInfo
    {
        public ButtonEditViewInfo(RepositoryItemButtonEdit item)
        {
            Item = item;
        }

        public RepositoryItemButtonEdit Item { get; private set; }
        public Rectangle Bounds { get; set; }

        /// <summary>
        /// This stub computes nothing; in DevExpress, this call lays out the editor's text area and
        /// buttons within Bounds.
        /// </summary>
        public void CalcViewInfo(Graphics g)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(ButtonEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds)
        {
            ViewInfo = viewInfo;
            Cache = cache;
            Bounds = bounds;
        }

        public ButtonEditViewInfo ViewInfo { get; private set; }
        public GraphicsCache Cache { get; private set; }
        public Rectangle Bounds { get; private set; }
    }

    /// <summary>Draws a button editor's visible buttons as plain push buttons across the bounds.</summary>
    public class ButtonEditPainter
    {
        public void Draw(ControlGraphicsInfoArgs e)
        {
            if (e == null || e.Cache == null || e.Cache.Graphics == null || e.ViewInfo == null) return;
            Rectangle r = e.Bounds;
            int count = 0;
            foreach (EditorButton b in e.ViewInfo.Item.Buttons) if (b.Visible) count++;
            if (count == 0 || r.Width <= 0) return;
            // Each visible button gets an equal share of the width, and each button's Width and
            // Kind are ignored; DevExpress sizes each button itself and draws it with its skin and
            // glyph.
            int w = r.Width / count;
            int x = r.X;
            foreach (EditorButton b in e.ViewInfo.Item.Buttons)
            {
                if (!b.Visible) continue;
                Rectangle br = new Rectangle(x, r.Y, w, r.Height);
                ButtonRenderer.DrawButton(e.Cache.Graphics, br, b.Caption, SystemFonts.DefaultFont, false,
                    b.Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Normal : System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
                x += w;
            }
        }
    }
}

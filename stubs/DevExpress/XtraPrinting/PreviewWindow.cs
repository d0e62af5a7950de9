// Stand-in for the DevExpress print preview window, written from this program's calls: a plain window listing the document's lines.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    internal class PreviewWindow : Form
    {
        public PreviewWindow(string title, IEnumerable<string> lines)
        {
            Text = string.IsNullOrEmpty(title) ? "Preview" : title;
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.WordWrap = false;
            box.ScrollBars = ScrollBars.Both;
            box.Dock = DockStyle.Fill;
            box.Font = new Font(FontFamily.GenericMonospace, 9F);
            box.Text = string.Join("\n", new List<string>(lines).ToArray()).Replace("\r\n", "\n").Replace("\n", "\r\n");
            Controls.Add(box);
        }
    }
}

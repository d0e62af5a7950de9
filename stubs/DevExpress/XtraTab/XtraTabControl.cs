// Stand-in for the DevExpress XtraTabControl and XtraTabPage types, written from this program's calls.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        private readonly AppearanceObject header = new AppearanceObject();

        public AppearanceObject Header { get { return header; } }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly PageAppearance appearancePage = new PageAppearance();

        public new AppearanceObject Appearance { get { return appearance; } }
        public PageAppearance AppearancePage { get { return appearancePage; } }

        private XtraTabPage pendingSelection;

        // The designer selects a page before it adds the pages, so the choice waits until that page is added.
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value)) pendingSelection = value;
                else { pendingSelection = null; SelectedTab = value; }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pendingSelection != null && e.Control == pendingSelection)
            {
                SelectedTab = pendingSelection;
                pendingSelection = null;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TabPageAppearance
    {
        private readonly AppearanceObject pageClient = new AppearanceObject();

        public AppearanceObject PageClient { get { return pageClient; } }
    }

    public class XtraTabPage : TabPage
    {
        private readonly TabPageAppearance appearance = new TabPageAppearance();
        private bool pageVisible = true;
        private TabControl hiddenFrom;
        private int hiddenIndex;

        public TabPageAppearance Appearance { get { return appearance; } }

        // A WinForms tab page cannot be hidden, so a hidden page is taken out of its tab control and put back when shown.
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                TabControl owner = Parent as TabControl;
                // While hidden, the page is out of TabPages, so the indexes of later pages and
                // SelectedTabPageIndex shift by one, unlike DevExpress, whose hidden page stays in
                // its collection.
                if (!value && owner != null)
                {
                    hiddenFrom = owner;
                    hiddenIndex = owner.TabPages.IndexOf(this);
                    owner.TabPages.Remove(this);
                }
                else if (value && hiddenFrom != null)
                {
                    hiddenFrom.TabPages.Insert(System.Math.Min(hiddenIndex, hiddenFrom.TabPages.Count), this);
                    hiddenFrom = null;
                }
            }
        }
    }
}

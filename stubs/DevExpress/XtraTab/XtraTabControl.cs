// Stand-in for DevExpress.XtraTab.XtraTabControl: a tab control whose TabPages keeps every page and shows those with PageVisible set.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private bool syncing;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && base.TabPages.Contains(value))
                    SelectedTab = value;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            SyncPages();
        }

        /// <summary>Makes the shown tabs follow the pages' order and PageVisible.</summary>
        internal void SyncPages()
        {
            if (TabPages == null || syncing)
                return;
            syncing = true;
            try
            {
                TabPage selected = SelectedTab;
                int shown = 0;
                foreach (XtraTabPage page in TabPages)
                {
                    if (!page.PageVisible)
                        continue;
                    int index = base.TabPages.IndexOf(page);
                    if (index != shown)
                    {
                        if (index >= 0)
                            base.TabPages.Remove(page);
                        base.TabPages.Insert(shown, page);
                    }
                    shown++;
                }
                while (base.TabPages.Count > shown)
                    base.TabPages.RemoveAt(shown);
                if (selected != null && base.TabPages.Contains(selected))
                    SelectedTab = selected;
            }
            finally
            {
                syncing = false;
            }
        }
    }
}

// Stand-in for DevExpress.XtraTab.XtraTabControl: a tab control whose TabPages keeps every page and shows those with PageVisible set; hidden pages stay in the form beside it.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private bool syncing;

        // Hidden pages wait here, beside the tab control, so that their controls stay in the
        // form's tree (found by name, bound) as with the real control.
        private readonly Panel hiddenPages = new Panel { Visible = false, Name = "hiddenPages" };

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

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            hiddenPages.Parent?.Controls.Remove(hiddenPages);
            Parent?.Controls.Add(hiddenPages);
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
                    {
                        if (page.Parent != hiddenPages)
                        {
                            base.TabPages.Remove(page);
                            hiddenPages.Controls.Add(page);
                        }
                        continue;
                    }
                    if (page.Parent == hiddenPages)
                        hiddenPages.Controls.Remove(page);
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

// Stand-in for DevExpress.XtraTab.XtraTabPageCollection: all pages of a tab control, shown or hidden.
using System.Collections.ObjectModel;

namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.TabControlOwner = owner;
            owner.SyncPages();
        }

        protected override void RemoveItem(int index)
        {
            XtraTabPage item = this[index];
            base.RemoveItem(index);
            item.TabControlOwner = null;
            owner.SyncPages();
        }

        protected override void ClearItems()
        {
            foreach (XtraTabPage page in this)
                page.TabControlOwner = null;
            base.ClearItems();
            owner.SyncPages();
        }
    }
}

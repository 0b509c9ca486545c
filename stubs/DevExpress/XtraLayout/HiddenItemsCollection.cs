// Stand-in for DevExpress.XtraLayout.HiddenItemsCollection: the items a layout control keeps out of view.
using System.Collections.ObjectModel;

namespace DevExpress.XtraLayout
{
    public class HiddenItemsCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControl owner;

        internal HiddenItemsCollection(LayoutControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.IsHiddenItem = true;
            item.OnVisibilityChanged();
            owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            BaseLayoutItem item = this[index];
            base.RemoveItem(index);
            item.IsHiddenItem = false;
            item.OnVisibilityChanged();
            owner.Invalidate();
        }
    }
}

// Stand-in for DevExpress.XtraLayout.Utils.BaseItemCollection: the items of a layout group; adding one makes the group its parent.
using System.Collections.ObjectModel;

namespace DevExpress.XtraLayout.Utils
{
    public class BaseItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutGroup owner;

        public BaseItemCollection(LayoutGroup owner)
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
            item.Parent = owner;
            owner.OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            BaseLayoutItem item = this[index];
            base.RemoveItem(index);
            if (item.Parent == owner)
                item.Parent = null;
            owner.OnItemsChanged();
        }
    }
}

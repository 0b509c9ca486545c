// Stand-in for DevExpress.XtraLayout.EmptySpaceItem: a blank layout item.
namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }
}

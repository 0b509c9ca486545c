// Stand-in for DevExpress.XtraLayout.EmptySpaceItem: a blank layout item (a control item without a control).
namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }
}

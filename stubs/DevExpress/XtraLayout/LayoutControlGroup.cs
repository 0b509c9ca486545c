// Stand-in for DevExpress.XtraLayout.LayoutControlGroup: a group of a layout control; the root group belongs to the control itself.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : LayoutGroup
    {
        /// <summary>The layout control whose Root this group is.</summary>
        internal LayoutControl OwnerControl { get; set; }
    }
}

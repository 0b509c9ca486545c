// Stand-in for DevExpress.XtraLayout.LayoutAppearanceCollection: the caption look a layout control gives its items, here that of items whose control is disabled.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutAppearanceCollection
    {
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
    }
}

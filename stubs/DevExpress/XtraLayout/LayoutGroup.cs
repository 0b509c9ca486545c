// Stand-in for DevExpress.XtraLayout.LayoutGroup: a layout item that holds other items, drawn as a captioned frame when its borders are visible.
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutGroup : BaseLayoutItem
    {
        private bool groupBordersVisible = true;

        public LayoutGroup()
        {
            Items = new BaseItemCollection(this);
        }

        public BaseItemCollection Items { get; }

        public bool GroupBordersVisible
        {
            get { return groupBordersVisible; }
            set { groupBordersVisible = value; OnLayoutChanged(); }
        }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public Utils.Padding CaptionImagePadding { get; set; }

        protected internal override void OnVisibilityChanged()
        {
            foreach (BaseLayoutItem item in Items)
                item.OnVisibilityChanged();
            base.OnVisibilityChanged();
        }

        internal void OnItemsChanged()
        {
            OnVisibilityChanged();
        }
    }
}

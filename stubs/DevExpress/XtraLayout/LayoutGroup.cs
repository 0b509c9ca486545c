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

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;

        public Utils.Padding CaptionImagePadding { get; set; }

        protected override Utils.Padding DefaultPadding
        {
            get { return new Utils.Padding(10); }
        }

        /// <summary>The room the group takes around its items: its frame and caption, then its padding.</summary>
        internal Utils.Padding Indents
        {
            get
            {
                Utils.Padding padding = Padding;
                if (GroupBordersVisible)
                    return new Utils.Padding(padding.Left + 2, padding.Right + 2, padding.Top + 2 + (TextVisible ? LayoutControl.GroupCaptionHeight : 0), padding.Bottom + 2);
                bool root = Parent == null || EnableIndentsWithoutBorders == DefaultBoolean.True;
                return root ? padding : new Utils.Padding(0);
            }
        }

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

// Stand-in for DevExpress.XtraTab.XtraTabPage: a tab page that can be hidden (PageVisible) without leaving its tab control.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }

        internal XtraTabControl TabControlOwner { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value)
                    return;
                pageVisible = value;
                TabControlOwner?.SyncPages();
            }
        }
    }
}

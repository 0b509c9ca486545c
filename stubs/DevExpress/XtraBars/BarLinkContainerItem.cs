// Stand-in for DevExpress.XtraBars.BarLinkContainerItem: a bar item that holds other items (LinksPersistInfo) and opens them as a drop-down.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarLinkContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripDropDownItem link = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            link.DropDownOpening += (s, e) => BarManager.FillItems(link.DropDownItems, LinksPersistInfo, true);
            link.DropDownItems.Add(new ToolStripMenuItem());
            return link;
        }
    }
}

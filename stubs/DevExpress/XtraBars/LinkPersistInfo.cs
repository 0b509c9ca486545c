// Stand-in for DevExpress.XtraBars.LinkPersistInfo and LinksInfo: the items a bar, sub-menu or popup menu shows, in order.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; set; }

        /// <summary>Whether a separator comes before the item.</summary>
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo link in links)
                Add(link);
        }
    }
}

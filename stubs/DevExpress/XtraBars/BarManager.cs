// Stand-in for DevExpress.XtraBars.BarManager: owns a form's bars, bar items and dock controls; builds the bars' tool strips when its initialization ends.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        private int initCount;

        public BarManager()
        {
        }

        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public Bars Bars { get; } = new Bars();

        public BarItems Items { get; } = new BarItems();

        public BarDockControls DockControls { get; } = new BarDockControls();

        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            // Bars are built only when the outermost EndInit ends, so a bar or link that changes
            // later shows only after BuildBars is called again. DevExpress updates its bars as
            // they change.
            if (initCount == 0)
                BuildBars();
        }

        /// <summary>Builds the tool strips of all bars in their docks.</summary>
        public void BuildBars()
        {
            foreach (BarItem item in Items)
            {
                if (item.Manager == null)
                    item.Manager = this;
            }
            foreach (Bar bar in Bars)
                bar.Build(this);
        }

        internal void RaiseItemClick(ItemClickEventArgs e)
        {
            ItemClick?.Invoke(this, e);
        }

        /// <summary>Fills a tool strip item list with links to the given items, separators before groups.</summary>
        internal static void FillItems(ToolStripItemCollection target, LinksInfo links, bool inMenu)
        {
            while (target.Count > 0)
                target[0].Dispose();
            foreach (LinkPersistInfo link in links)
            {
                if (link.Item == null)
                    continue;
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateLink(inMenu));
            }
        }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
                Add(bar);
        }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
                Add(item);
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        public void AddRange(BarDockControl[] controls)
        {
            foreach (BarDockControl control in controls)
                Add(control);
        }
    }
}

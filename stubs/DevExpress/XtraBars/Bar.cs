// Stand-in for DevExpress.XtraBars.Bar: a toolbar of a bar manager, shown as a ToolStrip in its dock.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        private ToolStrip strip;

        public Bar()
        {
        }

        public Bar(BarManager manager)
            : this(manager, string.Empty)
        {
        }

        public Bar(BarManager manager, string name)
        {
            BarName = name;
            manager?.Bars.Add(this);
        }

        public string BarName { get; set; } = string.Empty;

        public string Text { get; set; } = string.Empty;

        /// <summary>
        /// DockCol and DockRow are stored but never read here, so bars are placed in the order the
        /// manager lists them. DevExpress positions docked bars by these values.
        /// </summary>
        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;

        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public bool Visible { get; set; } = true;

        /// <summary>Builds (again) the bar's tool strip and places it in its dock.</summary>
        internal void Build(BarManager manager)
        {
            if (strip != null)
            {
                strip.Parent?.Controls.Remove(strip);
                strip.Dispose();
                strip = null;
            }
            BarDockControl dock = FindDock(manager);
            if (dock == null || !Visible)
                return;
            strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Text = Text, Name = BarName };
            BarManager.FillItems(strip.Items, LinksPersistInfo, false);
            dock.AddBar(strip);
        }

        private BarDockControl FindDock(BarManager manager)
        {
            if (DockStyle == BarDockStyle.Standalone)
                return StandaloneBarDockControl;
            System.Windows.Forms.DockStyle wanted;
            switch (DockStyle)
            {
                case BarDockStyle.Left: wanted = System.Windows.Forms.DockStyle.Left; break;
                case BarDockStyle.Right: wanted = System.Windows.Forms.DockStyle.Right; break;
                case BarDockStyle.Bottom: wanted = System.Windows.Forms.DockStyle.Bottom; break;
                case BarDockStyle.Top: wanted = System.Windows.Forms.DockStyle.Top; break;
                default: return null;
            }
            foreach (BarDockControl dock in manager.DockControls)
            {
                if (!(dock is StandaloneBarDockControl) && dock.Dock == wanted)
                    return dock;
            }
            return null;
        }
    }
}

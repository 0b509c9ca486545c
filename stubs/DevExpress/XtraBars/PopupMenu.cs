// Stand-in for DevExpress.XtraBars.PopupMenu: a context menu of bar items, built afresh each time it is shown.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public BarManager Manager { get; set; }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public string Name { get; set; }

        /// <summary>Shows the menu at a point on the screen.</summary>
        public void ShowPopup(Point screenPoint)
        {
            BuildMenu().Show(screenPoint);
        }

        /// <summary>Shows the menu at a point of a control.</summary>
        public void ShowPopup(Control control, Point point)
        {
            BuildMenu().Show(control, point);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void HidePopup()
        {
            menu?.Close();
        }

        private ContextMenuStrip BuildMenu()
        {
            if (menu == null)
                menu = new ContextMenuStrip();
            BarManager.FillItems(menu.Items, LinksPersistInfo, true);
            return menu;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}

// Stand-in for DevExpress.XtraBars.BarItem: a command shown as a tool strip button or menu item; clicking it raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private Image image;

        public string Name { get; set; } = string.Empty;

        public int Id { get; set; }

        public BarManager Manager { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; UpdateLinks(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateLinks(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateLinks(); }
        }

        public Image Glyph
        {
            get { return image; }
            set { image = value; UpdateLinks(); }
        }

        public string Hint { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            if (!enabled)
                return;
            ItemClickEventArgs e = new ItemClickEventArgs(this);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        /// <summary>Makes a tool strip item for this bar item: a toolbar button, or a menu item when inMenu.</summary>
        internal ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripItem link = CreateToolStripItem(inMenu);
            links.Add(link);
            link.Disposed += (s, e) => links.Remove(link);
            UpdateLink(link);
            return link;
        }

        protected virtual ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripItem link = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            link.Click += (s, e) =>
            {
                // Chosen in an open menu (a drop-down or the bar's overflow): run once Mono has closed the
                // menu, as a form opened before keeps it open and holding the keyboard.
                ToolStrip strip = link.Owner;
                if (strip != null && ((strip is ToolStripDropDown && strip.Visible) || (link.IsOnOverflow && strip.OverflowButton.DropDown.Visible)))
                    strip.BeginInvoke((Action)PerformClick);
                else
                    PerformClick();
            };
            return link;
        }

        private void UpdateLinks()
        {
            foreach (ToolStripItem link in links)
                UpdateLink(link);
        }

        private void UpdateLink(ToolStripItem link)
        {
            link.Text = caption;
            link.Image = image;
            link.Enabled = enabled;
            link.ToolTipText = Hint;
            link.Visible = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
            link.DisplayStyle = image != null && !(link is ToolStripMenuItem) && caption.Length == 0 ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
        }
    }
}

// Stand-in for DevExpress.XtraBars.BarDockControl: the strip at a form edge where the bars of a bar manager dock.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Panel
    {
        /// <summary>Places a bar's tool strip in this dock and sizes the dock to its strips.</summary>
        internal virtual void AddBar(ToolStrip strip)
        {
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            if (vertical)
                strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            Controls.Add(strip);
            strip.BringToFront();
            int total = 0;
            foreach (Control control in Controls)
                total += vertical ? control.Width : control.Height;
            if (vertical)
                Width = total;
            else if (Dock != DockStyle.None || Height < total)
                Height = total;
        }
    }
}

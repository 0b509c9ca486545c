// Stand-in for DevExpress.Utils.ToolTipController, ToolTipType, ToolTipStyle and ToolTipLocation: hints shown through a System.Windows.Forms.ToolTip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip
    }

    public enum ToolTipStyle
    {
        Default,
        Windows2000,
        WindowsXP
    }

    public enum ToolTipLocation
    {
        Default,
        BottomLeft,
        BottomCenter,
        BottomRight,
        TopLeft,
        TopCenter,
        TopRight,
        LeftTop,
        LeftCenter,
        LeftBottom,
        RightTop,
        RightCenter,
        RightBottom
    }

    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public ToolTipType ToolTipType { get; set; }

        public ToolTipStyle ToolTipStyle { get; set; }

        public ToolTipLocation ToolTipLocation { get; set; }

        /// <summary>
        /// Rounded and ShowBeak, like ToolTipType and ToolTipStyle, are only stored in this stub,
        /// which always shows plain WinForms tooltips. DevExpress changes how the hint is drawn by
        /// these settings.
        /// </summary>
        public bool Rounded { get; set; }

        public bool ShowBeak { get; set; }

        public int AutoPopDelay
        {
            get { return toolTip.AutoPopDelay; }
            set { toolTip.AutoPopDelay = value; }
        }

        public int InitialDelay
        {
            get { return toolTip.InitialDelay; }
            set { toolTip.InitialDelay = value; }
        }

        public void SetToolTip(Control control, string text)
        {
            toolTip.SetToolTip(control, text);
        }

        public void RemoveClientControl(Control control)
        {
            toolTip.SetToolTip(control, null);
        }

        /// <summary>Shows the text beside the control at once, on the side the location names.</summary>
        public void ShowHint(string text, Control control, ToolTipLocation location)
        {
            if (control == null || string.IsNullOrEmpty(text))
                return;
            Point point;
            // The second part of the location is ignored here, so Center and Right act as Left and
            // Center and Bottom act as Top: top and bottom hints start at the control's left edge,
            // and side hints at its top. DevExpress aligns the hint along the side that the full
            // location names.
            switch (location)
            {
                case ToolTipLocation.TopLeft:
                case ToolTipLocation.TopCenter:
                case ToolTipLocation.TopRight:
                    point = new Point(0, -control.Height - 4);
                    break;
                case ToolTipLocation.RightTop:
                case ToolTipLocation.RightCenter:
                case ToolTipLocation.RightBottom:
                    point = new Point(control.Width + 4, 0);
                    break;
                case ToolTipLocation.LeftTop:
                case ToolTipLocation.LeftCenter:
                case ToolTipLocation.LeftBottom:
                    point = new Point(-control.Width, 0);
                    break;
                default:
                    point = new Point(0, control.Height + 4);
                    break;
            }
            toolTip.Show(text, control, point, AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

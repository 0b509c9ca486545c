// Stand-in for DevExpress.XtraEditors.BaseControl: the common base of the editors, buttons and labels.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
        public BaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The layout control whose look the control follows.</summary>
        public virtual IStyleController StyleController { get; set; }

        public string ToolTip { get; set; }
    }
}

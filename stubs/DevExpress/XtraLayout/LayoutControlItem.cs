// Stand-in for DevExpress.XtraLayout.LayoutControlItem: a layout item holding one control and its caption; a hidden item hides its control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        private bool shown = true;

        /// <summary>The control's size as the designer gave it, before the layout first placed it.</summary>
        internal Size DesignSize { get; set; }

        /// <summary>Where the layout drew the caption last, in the layout control's unscrolled coordinates.</summary>
        internal Rectangle TextBounds { get; set; }

        public Control Control
        {
            get { return control; }
            set
            {
                if (control != null)
                {
                    control.LocationChanged -= ControlMoved;
                    control.SizeChanged -= ControlMoved;
                    control.VisibleChanged -= ControlMoved;
                }
                control = value;
                DesignSize = Size.Empty;
                shown = true;
                if (control != null)
                {
                    control.LocationChanged += ControlMoved;
                    control.SizeChanged += ControlMoved;
                    control.VisibleChanged += ControlMoved;
                }
                OnVisibilityChanged();
            }
        }

        protected internal override void OnVisibilityChanged()
        {
            // Only a change of the item's visibility touches the control, so that code hiding the control itself is not undone.
            bool visible = IsVisible;
            if (control != null && visible != shown)
                control.Visible = visible;
            shown = visible;
            base.OnVisibilityChanged();
        }

        private void ControlMoved(object sender, EventArgs e)
        {
            Owner?.Invalidate();
        }
    }
}

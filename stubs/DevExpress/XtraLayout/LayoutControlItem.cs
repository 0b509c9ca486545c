// Stand-in for DevExpress.XtraLayout.LayoutControlItem: a layout item holding one control and its caption; a hidden item hides its control.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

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
            if (control != null)
                control.Visible = IsVisible;
            base.OnVisibilityChanged();
        }

        private void ControlMoved(object sender, EventArgs e)
        {
            OnLayoutChanged();
        }
    }
}

// Stand-in for DevExpress.XtraEditors.DropDownButton: a button that opens its DropDownControl (a popup menu) under itself.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;

namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 16;
        private bool showArrowButton = true;

        public PopupMenu DropDownControl { get; set; }

        public IDXMenuManager MenuManager { get; set; }

        public bool ShowArrowButton
        {
            get { return showArrowButton; }
            set { showArrowButton = value; Invalidate(); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool onArrow = showArrowButton && e.X >= Width - ArrowWidth;
            base.OnMouseUp(e);
            if (onArrow && e.Button == MouseButtons.Left && ClientRectangle.Contains(e.Location))
            {
                ShowDropDown();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Point mouse = PointToClient(MousePosition);
            if (showArrowButton && mouse.X >= Width - ArrowWidth && ClientRectangle.Contains(mouse))
                return;
            base.OnClick(e);
            // With the arrow hidden, every click here also opens the drop-down. DevExpress does
            // that only when ActAsDropDown is set.
            if (!showArrowButton)
                ShowDropDown();
        }

        public void ShowDropDown()
        {
            DropDownControl?.ShowPopup(this, new Point(0, Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showArrowButton)
                return;
            int x = Width - ArrowWidth;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
            TextRenderer.DrawText(e.Graphics, "\u25BC", new Font(Font.FontFamily, 6f), new Rectangle(x, 0, ArrowWidth, Height),
                Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

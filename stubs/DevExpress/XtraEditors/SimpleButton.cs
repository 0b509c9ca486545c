// Stand-in for DevExpress.XtraEditors.SimpleButton: a push button (drawn with the system button look) with an optional image.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : BaseControl, IButtonControl
    {
        private bool pressed;
        private bool hot;
        private bool isDefault;
        private Image image;
        private ImageLocation imageLocation;

        public SimpleButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.Selectable | ControlStyles.StandardClick, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Invalidate();
            Size = new Size(75, 23);
            TabStop = true;
        }

        public AppearanceObject Appearance { get; }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set { imageLocation = value; Invalidate(); }
        }

        public bool AllowFocus
        {
            get { return TabStop; }
            set { TabStop = value; SetStyle(ControlStyles.Selectable, value); }
        }

        public DialogResult DialogResult { get; set; }

        public void NotifyDefault(bool value)
        {
            isDefault = value;
            Invalidate();
        }

        public void PerformClick()
        {
            if (CanSelect || Enabled)
                OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None)
                form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pressed = true;
                if (TabStop)
                    Focus();
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                PerformClick();
            base.OnKeyUp(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Space || base.IsInputKey(keyData);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PushButtonState state = !Enabled ? PushButtonState.Disabled
                : pressed ? PushButtonState.Pressed
                : hot ? PushButtonState.Hot
                : isDefault ? PushButtonState.Default
                : PushButtonState.Normal;
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, false, state);
            Rectangle content = Rectangle.Inflate(ClientRectangle, -4, -3);
            if (image != null)
            {
                Point imagePoint = ImagePoint(content, image.Size);
                e.Graphics.DrawImage(image, new Rectangle(imagePoint, image.Size));
                // Only a left or default image moves the text aside here. With the other corner
                // and edge locations, the text stays centred over the whole area and can overlap
                // the image, unlike DevExpress, which sets the text beside the image.
                if (imageLocation == ImageLocation.MiddleLeft || imageLocation == ImageLocation.Default)
                    content = Rectangle.FromLTRB(imagePoint.X + image.Width + 2, content.Top, content.Right, content.Bottom);
                else if (imageLocation == ImageLocation.MiddleCenter)
                    content = Rectangle.Empty;
            }
            if (!content.IsEmpty && !string.IsNullOrEmpty(Text))
            {
                Color color = !Enabled ? SystemColors.GrayText : Appearance.Options.UseForeColor ? Appearance.ForeColor : ForeColor;
                Font font = Appearance.Options.UseFont && Appearance.Font != null ? Appearance.Font : Font;
                TextRenderer.DrawText(e.Graphics, Text, font, content, color,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak);
            }
            if (Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -3, -3));
            base.OnPaint(e);
        }

        private Point ImagePoint(Rectangle content, Size size)
        {
            int left = content.Left;
            int centerX = content.Left + (content.Width - size.Width) / 2;
            int right = content.Right - size.Width;
            int top = content.Top;
            int middle = content.Top + (content.Height - size.Height) / 2;
            int bottom = content.Bottom - size.Height;
            switch (imageLocation)
            {
                case ImageLocation.TopLeft: return new Point(left, top);
                case ImageLocation.TopCenter: return new Point(centerX, top);
                case ImageLocation.TopRight: return new Point(right, top);
                case ImageLocation.MiddleCenter: return new Point(centerX, middle);
                case ImageLocation.MiddleRight: return new Point(right, middle);
                case ImageLocation.BottomLeft: return new Point(left, bottom);
                case ImageLocation.BottomCenter: return new Point(centerX, bottom);
                case ImageLocation.BottomRight: return new Point(right, bottom);
                default: return new Point(left, middle);
            }
        }
    }
}

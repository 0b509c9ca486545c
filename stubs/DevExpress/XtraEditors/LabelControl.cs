// Stand-in for DevExpress.XtraEditors.LabelControl: a text label that sizes itself to its text unless AutoSizeMode is None.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : BaseControl
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { FitText(); Invalidate(); };
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; FitText(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitText();
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitText();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color color = !Enabled ? SystemColors.GrayText : Appearance.Options.UseForeColor ? Appearance.ForeColor : ForeColor;
            if (Appearance.Options.UseBackColor)
                using (SolidBrush brush = new SolidBrush(Appearance.BackColor))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            // Text always wraps and is drawn from the top here, and only the horizontal alignment
            // in TextOptions is read. DevExpress also honors TextOptions.VAlignment and WordWrap.
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.Top;
            if (Appearance.Options.UseTextOptions)
            {
                if (Appearance.TextOptions.HAlignment == HorzAlignment.Center)
                    flags |= TextFormatFlags.HorizontalCenter;
                else if (Appearance.TextOptions.HAlignment == HorzAlignment.Far)
                    flags |= TextFormatFlags.Right;
            }
            TextRenderer.DrawText(e.Graphics, Text, TextFont, ClientRectangle, color, flags);
            base.OnPaint(e);
        }

        private Font TextFont
        {
            get { return Appearance.Options.UseFont && Appearance.Font != null ? Appearance.Font : Font; }
        }

        private void FitText()
        {
            if (autoSizeMode == LabelAutoSizeMode.None)
                return;
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                Size measured = TextRenderer.MeasureText(Text ?? string.Empty, TextFont, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
                Height = measured.Height;
                return;
            }
            Size size = TextRenderer.MeasureText(Text ?? string.Empty, TextFont);
            if (autoSizeMode == LabelAutoSizeMode.Horizontal)
                Width = size.Width;
            else
                Size = size;
        }
    }
}

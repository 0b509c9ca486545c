// Stand-in for DevExpress.Utils.AppearanceObject, AppearanceOptions and TextOptions: colour, font and alignment settings that a control applies.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        private Color borderColor = Color.Empty;
        private Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        /// <summary>Raised when a setting changes, so that the owner repaints.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; }

        public TextOptions TextOptions { get; }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.UseForeColor = true; }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.UseBackColor = true; }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Options.UseBorderColor = true; }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; Options.UseFont = true; }
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useForeColor;
        private bool useBackColor;
        private bool useBorderColor;
        private bool useFont;
        private bool useTextOptions;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseForeColor
        {
            get { return useForeColor; }
            set { useForeColor = value; owner.OnChanged(); }
        }

        public bool UseBackColor
        {
            get { return useBackColor; }
            set { useBackColor = value; owner.OnChanged(); }
        }

        public bool UseBorderColor
        {
            get { return useBorderColor; }
            set { useBorderColor = value; owner.OnChanged(); }
        }

        public bool UseFont
        {
            get { return useFont; }
            set { useFont = value; owner.OnChanged(); }
        }

        public bool UseTextOptions
        {
            get { return useTextOptions; }
            set { useTextOptions = value; owner.OnChanged(); }
        }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; owner.Options.UseTextOptions = true; }
        }

        /// <summary>
        /// This stub keeps no VAlignment, unlike the DevExpress TextOptions, which also has
        /// vertical alignment, so the vertical part here is always Middle; Center gives
        /// MiddleCenter, Far gives MiddleRight, and every other HorzAlignment value, including Near
        /// and Default, falls to MiddleLeft.
        /// </summary>
        internal ContentAlignment ToContentAlignment()
        {
            switch (hAlignment)
            {
                case HorzAlignment.Center: return ContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return ContentAlignment.MiddleRight;
                default: return ContentAlignment.MiddleLeft;
            }
        }
    }
}

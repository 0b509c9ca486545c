// Stand-in for DevExpress.XtraEditors.Controls.EditorButton: a button shown at the right of a button editor.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        private ButtonPredefines kind;
        private string caption = string.Empty;
        private bool visible = true;
        private bool enabled = true;
        private Image image;

        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            this.kind = kind;
        }

        internal event EventHandler Changed;

        public ButtonPredefines Kind
        {
            get { return kind; }
            set { kind = value; OnChanged(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }

        /// <summary>The text drawn on the button for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (caption.Length > 0)
                    return caption;
                // Kinds are shown as text glyphs here, where DevExpress draws skin images. Any
                // kind not listed below shows no text unless a caption is set.
                switch (kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown:
                    case ButtonPredefines.Down: return "\u25BC";
                    case ButtonPredefines.Up: return "\u25B2";
                    case ButtonPredefines.Ellipsis: return "...";
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Clear: return "\u00D7";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "\u2212";
                    case ButtonPredefines.Redo: return "\u21BB";
                    case ButtonPredefines.Undo: return "\u21BA";
                    case ButtonPredefines.Right: return "\u25BA";
                    case ButtonPredefines.Left: return "\u25C4";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    default: return string.Empty;
                }
            }
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

// Stand-in for DevExpress.XtraLayout.BaseLayoutItem: an item of a layout control with a caption, the place the designer gave it and a run-time visibility.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize, IBindableComponent
    {
        private string text = string.Empty;
        private bool textVisible = true;
        private LayoutVisibility visibility = LayoutVisibility.Always;
        private ControlBindingsCollection dataBindings;
        private BindingContext bindingContext;
        private Point location;
        private Size size;

        public BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
            AppearanceItemCaption.Changed += (s, e) => OnLayoutChanged();
        }

        public string Name { get; set; } = string.Empty;

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; OnLayoutChanged(); }
        }

        public string CustomizationFormText { get; set; }

        /// <summary>Place within the parent group's client area, as the designer set it.</summary>
        public Point Location
        {
            get { return location; }
            set { location = value; OnLayoutChanged(); }
        }

        public Size Size
        {
            get { return size; }
            set { size = value; OnLayoutChanged(); }
        }

        public int Width
        {
            get { return Size.Width; }
            set { Size = new Size(value, Size.Height); OnLayoutChanged(); }
        }

        public int Height
        {
            get { return Size.Height; }
            set { Size = new Size(Size.Width, value); OnLayoutChanged(); }
        }

        public bool ShowInCustomizationForm { get; set; } = true;

        /// <summary>Bindings of the item's own properties (such as its caption texts).</summary>
        public ControlBindingsCollection DataBindings
        {
            get { return dataBindings ?? (dataBindings = new ControlBindingsCollection(this)); }
        }

        public BindingContext BindingContext
        {
            get { return bindingContext ?? (bindingContext = Owner?.BindingContext ?? new BindingContext()); }
            set { bindingContext = value; }
        }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public Size TextSize { get; set; }

        public int TextToControlDistance { get; set; } = 5;

        private Utils.Padding? padding;

        /// <summary>The padding the item has when the designer set none.</summary>
        protected virtual Utils.Padding DefaultPadding
        {
            get { return new Utils.Padding(2); }
        }

        /// <summary>Where the layout placed the item last, in the layout control's unscrolled coordinates.</summary>
        internal Rectangle ArrangedBounds { get; set; }

        public TextAlignModeItem TextAlignMode { get; set; }

        public Locations TextLocation { get; set; }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; OnLayoutChanged(); }
        }

        public Utils.Padding Padding
        {
            get { return padding ?? DefaultPadding; }
            set { padding = value; OnLayoutChanged(); }
        }

        public Utils.Padding Spacing { get; set; }

        public AppearanceObject AppearanceItemCaption { get; }

        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.MiddleCenter;

        public bool AllowHotTrack { get; set; }

        public Image Image { get; set; }

        /// <summary>Whether the item was put among the layout control's hidden items.</summary>
        internal bool IsHiddenItem { get; set; }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                OnVisibilityChanged();
            }
        }

        /// <summary>Whether the item and all its parents show at run time.</summary>
        public bool IsVisible
        {
            get
            {
                bool own = !IsHiddenItem && (visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime);
                return own && (Parent == null || Parent.IsVisible);
            }
        }

        public LayoutGroup Parent { get; internal set; }

        /// <summary>The layout control the item belongs to, through its parents.</summary>
        public LayoutControl Owner
        {
            get
            {
                BaseLayoutItem item = this;
                while (item.Parent != null)
                    item = item.Parent;
                return (item as LayoutControlGroup)?.OwnerControl;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnVisibilityChanged();
        }

        /// <summary>Shows or hides what the item holds after its visibility (or a parent's) changed.</summary>
        protected internal virtual void OnVisibilityChanged()
        {
            OnLayoutChanged();
        }

        protected void OnLayoutChanged()
        {
            Owner?.Arrange();
        }
    }
}

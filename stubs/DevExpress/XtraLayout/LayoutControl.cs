// Stand-in for DevExpress.XtraLayout.LayoutControl: a scrolling panel that keeps its controls where the designer put them, hides the controls of hidden items and draws item captions and group frames.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, IStyleController, ISupportInitialize
    {
        private const int GroupCaptionHeight = 20;
        private LayoutControlGroup root;
        private int initCount;

        public LayoutControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            AutoScroll = true;
            OptionsView = new LayoutOptionsView(this);
            HiddenItems = new HiddenItemsCollection(this);
            Appearance.DisabledLayoutItem.Changed += (s, e) => Invalidate();
            Root = new LayoutControlGroup { Name = "Root", Text = "Root", GroupBordersVisible = false, TextVisible = false };
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null)
                    root.OwnerControl = null;
                root = value;
                if (root != null)
                {
                    root.OwnerControl = this;
                    root.OnVisibilityChanged();
                }
                Invalidate();
            }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutOptionsView OptionsView { get; }

        public HiddenItemsCollection HiddenItems { get; }

        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();

        public bool AllowCustomizationMenu { get; set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
                root?.OnVisibilityChanged();
        }

        /// <summary>Shows the editors inside again after the layout's read-only option changed.</summary>
        internal void RefreshEditors(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is BaseEdit edit)
                    edit.RefreshReadOnly();
                RefreshEditors(control);
            }
        }

        /// <summary>All items under the root group.</summary>
        public IEnumerable<BaseLayoutItem> Items
        {
            get
            {
                List<BaseLayoutItem> items = new List<BaseLayoutItem>();
                if (root != null)
                    Collect(root, items);
                return items;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null)
                return;
            Point scroll = AutoScrollPosition;
            foreach (BaseLayoutItem item in Items)
            {
                if (!item.IsVisible)
                    continue;
                if (item is LayoutControlItem controlItem)
                    DrawItemCaption(e.Graphics, controlItem);
                else if (item is LayoutGroup group)
                    DrawGroupFrame(e.Graphics, group, scroll);
                else if (item is SimpleLabelItem label && item.TextVisible && item.Parent != null)
                {
                    Point origin = GroupOrigin(item.Parent);
                    Rectangle bounds = new Rectangle(origin.X + item.Location.X + scroll.X, origin.Y + item.Location.Y + scroll.Y, item.Size.Width, item.Size.Height);
                    TextRenderer.DrawText(e.Graphics, item.Text, CaptionFont(item), bounds, CaptionColor(item), TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                }
            }
        }

        private void DrawItemCaption(Graphics graphics, LayoutControlItem item)
        {
            Control control = item.Control;
            if (control == null || !control.Visible || control.Parent != this || !item.TextVisible || string.IsNullOrEmpty(item.Text))
                return;
            Font font = CaptionFont(item);
            Size measured = TextRenderer.MeasureText(item.Text, font);
            int width = item.TextSize.Width > 0 ? item.TextSize.Width : measured.Width;
            Rectangle bounds;
            TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            switch (item.TextLocation)
            {
                case Locations.Top:
                    int height = item.TextSize.Height > 0 ? item.TextSize.Height : measured.Height;
                    bounds = new Rectangle(control.Left, control.Top - item.TextToControlDistance - height, Math.Max(control.Width, measured.Width), height);
                    flags |= TextFormatFlags.Bottom;
                    break;
                case Locations.Bottom:
                    bounds = new Rectangle(control.Left, control.Bottom + item.TextToControlDistance, Math.Max(control.Width, measured.Width), measured.Height);
                    break;
                case Locations.Right:
                    bounds = new Rectangle(control.Right + item.TextToControlDistance, control.Top, Math.Max(width, measured.Width), control.Height);
                    flags |= TextFormatFlags.VerticalCenter;
                    break;
                default:
                    bounds = new Rectangle(control.Left - item.TextToControlDistance - width, control.Top, Math.Max(width, measured.Width), control.Height);
                    flags |= TextFormatFlags.VerticalCenter;
                    break;
            }
            Color color = CaptionColor(item);
            if (!control.Enabled && Appearance.DisabledLayoutItem.Options.UseForeColor)
                color = Appearance.DisabledLayoutItem.ForeColor;
            TextRenderer.DrawText(graphics, item.Text, font, bounds, color, flags);
        }

        private void DrawGroupFrame(Graphics graphics, LayoutGroup group, Point scroll)
        {
            if (!group.GroupBordersVisible || group.Parent == null)
                return;
            Point origin = GroupOrigin(group.Parent);
            Rectangle bounds = new Rectangle(origin.X + group.Location.X + scroll.X, origin.Y + group.Location.Y + scroll.Y, group.Size.Width - 1, group.Size.Height - 1);
            graphics.DrawRectangle(SystemPens.ControlDark, bounds);
            if (!group.TextVisible)
                return;
            Rectangle caption = new Rectangle(bounds.X, bounds.Y, bounds.Width, GroupCaptionHeight);
            graphics.FillRectangle(SystemBrushes.ControlLight, caption);
            graphics.DrawLine(SystemPens.ControlDark, caption.Left, caption.Bottom, caption.Right, caption.Bottom);
            Font font = group.AppearanceItemCaption.Options.UseFont && group.AppearanceItemCaption.Font != null
                ? group.AppearanceItemCaption.Font
                : new Font(Font, FontStyle.Bold);
            TextRenderer.DrawText(graphics, group.Text, font, Rectangle.Inflate(caption, -6, 0), CaptionColor(group),
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Where the client area of a group lies in this control (without scrolling): taken from a control item of the group,
        /// whose control the designer placed, or else from the parent group and the frame.
        /// </summary>
        private Point GroupOrigin(LayoutGroup group)
        {
            foreach (BaseLayoutItem child in group.Items)
            {
                if (!(child is LayoutControlItem item) || item.Control == null || item.Control.Parent != this)
                    continue;
                Point control = item.Control.Location;
                control.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
                int x = control.X - item.Location.X - 2;
                int y = control.Y - item.Location.Y - 2;
                if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                {
                    if (item.TextLocation == Locations.Top)
                        y -= item.TextSize.Height + item.TextToControlDistance;
                    else if (item.TextLocation == Locations.Default || item.TextLocation == Locations.Left)
                        x -= item.TextSize.Width + item.TextToControlDistance;
                }
                return new Point(x, y);
            }
            if (group.Parent == null)
                return Point.Empty;
            Point parent = GroupOrigin(group.Parent);
            int border = group.GroupBordersVisible ? 2 : 0;
            int caption = group.GroupBordersVisible && group.TextVisible ? GroupCaptionHeight : 0;
            return new Point(parent.X + group.Location.X + border + 5, parent.Y + group.Location.Y + border + caption + 5);
        }

        private Font CaptionFont(BaseLayoutItem item)
        {
            return item.AppearanceItemCaption.Options.UseFont && item.AppearanceItemCaption.Font != null ? item.AppearanceItemCaption.Font : Font;
        }

        private Color CaptionColor(BaseLayoutItem item)
        {
            return item.AppearanceItemCaption.Options.UseForeColor ? item.AppearanceItemCaption.ForeColor : ForeColor;
        }

        private static void Collect(LayoutGroup group, List<BaseLayoutItem> items)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                items.Add(item);
                if (item is LayoutGroup child)
                    Collect(child, items);
            }
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutOptionsView
    {
        private readonly LayoutControl owner;
        private DefaultBoolean isReadOnly = DefaultBoolean.Default;

        internal LayoutOptionsView(LayoutControl owner)
        {
            this.owner = owner;
        }

        /// <summary>When True, every editor in the layout control is read-only.</summary>
        public DefaultBoolean IsReadOnly
        {
            get { return isReadOnly; }
            set
            {
                isReadOnly = value;
                owner.RefreshEditors(owner);
            }
        }

        public AutoSizeMode AutoSizeModeInLayoutControl { get; set; }
    }
}

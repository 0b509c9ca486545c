// Stand-in for DevExpress.XtraLayout.LayoutControl: a scrolling panel that places its controls by the designer's layout items and groups, hides the controls of hidden items and draws item captions and group frames.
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
        internal const int GroupCaptionHeight = 20;
        private const int GridHeight = 150;
        private LayoutControlGroup root;
        private int initCount;
        private bool arranging;
        private SizeF scale = new SizeF(1, 1);
        private bool scaled;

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
                Arrange();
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
            {
                root?.OnVisibilityChanged();
                Arrange();
            }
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

        /// <summary>Places every item by the designer's layout: each group's items at their places in its client area,
        /// the rows and columns that only hidden items hold taken out, the layout narrowed to a narrower control, and the
        /// room the control has beyond the designer's height given to the lowest grid or memo; the control then scrolls over the whole layout.</summary>
        internal void Arrange()
        {
            if (root == null || initCount > 0 || arranging)
                return;
            arranging = true;
            try
            {
                int closed = Closed(Merge(Gaps(root, new List<BaseLayoutItem>(), true)));
                Size designed = new Size(ScaleX(root.Size.Width) - closed, ScaleY(root.Size.Height) + Needed(root));
                // The room of the vertical scroll bar is kept where the layout will need it (Mono's client size holds the bar).
                int width = ClientSize.Width - (designed.Height > ClientSize.Height ? SystemInformation.VerticalScrollBarWidth : 0);
                // A layout wider than its control narrows to it, as far as the designer's own size (the font's scaling taken back):
                // a window that code sizes in the designer's pixels shows all its fields.
                int least = Math.Min(designed.Width, (int)Math.Round(root.Size.Width - closed / scale.Width));
                Rectangle bounds = new Rectangle(0, 0, designed.Width > width ? Math.Max(width, least) : width, Math.Max(designed.Height, ClientSize.Height));
                Size used = ArrangeGroup(root, bounds);
                AutoScrollMinSize = used;
            }
            finally
            {
                arranging = false;
            }
            Invalidate();
        }

        /// <summary>Places a group's items in the given bounds; returns how far right and down they reach.</summary>
        private Size ArrangeGroup(LayoutGroup group, Rectangle bounds)
        {
            group.ArrangedBounds = bounds;
            Utils.Padding indents = group.Indents;
            Rectangle client = new Rectangle(bounds.X + indents.Left, bounds.Y + indents.Top,
                bounds.Width - indents.Left - indents.Right, bounds.Height - indents.Top - indents.Bottom);
            int designedHeight = ScaleY(group.Size.Height) - indents.Top - indents.Bottom;
            // Columns that only hidden items hold close up, as rows do, where they close for the rows beside the group too.
            List<int[]> columns = Merge(Gaps(group, new List<BaseLayoutItem>(), true).FindAll(gap => Closes(group, gap)));
            int designedWidth = ScaleX(group.Size.Width) - indents.Left - indents.Right - Closed(columns);
            double scaleX = designedWidth > 0 && client.Width < designedWidth ? (double)client.Width / designedWidth : 1;
            Func<int, int> mapX = x => (int)((x - Closed(columns, x)) * scaleX);
            List<BaseLayoutItem> shown = new List<BaseLayoutItem>();
            List<int[]> gaps = Gaps(group, shown);
            int closed = Closed(Merge(gaps));
            // Grids lower than a few rows grow, and the items under them move down.
            Dictionary<int, int> inserts = Inserts(shown);
            int inserted = 0;
            foreach (int amount in inserts.Values)
                inserted += amount;
            // The room beyond the designer's height goes to the lowest item that grows.
            int extra = Math.Max(0, client.Height - (designedHeight - closed + inserted));
            int growLine = int.MaxValue;
            if (extra > 0)
            {
                int lowest = -1;
                foreach (BaseLayoutItem item in shown)
                {
                    if (Grows(item) && ScaleY(item.Location.Y + item.Size.Height) > lowest)
                        lowest = ScaleY(item.Location.Y + item.Size.Height);
                }
                if (lowest >= 0)
                    growLine = lowest;
            }
            List<int[]> merged = Merge(gaps);
            Func<int, int> mapY = y =>
            {
                int result = y;
                foreach (int[] gap in merged)
                    result -= Math.Max(0, Math.Min(y, gap[1]) - gap[0]);
                foreach (KeyValuePair<int, int> insert in inserts)
                    result += y >= insert.Key ? insert.Value : 0;
                return y >= growLine ? result + extra : result;
            };
            Size used = Size.Empty;
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item.IsHiddenItem)
                    continue;
                int top = mapY(ScaleY(item.Location.Y));
                int x = mapX(ScaleX(item.Location.X));
                Rectangle itemBounds = new Rectangle(client.X + x, client.Y + top,
                    Math.Max(0, mapX(ScaleX(item.Location.X + item.Size.Width)) - x), Math.Max(0, mapY(ScaleY(item.Location.Y + item.Size.Height)) - top));
                if (!shown.Contains(item))
                    itemBounds.Height = 0;
                if (item is LayoutGroup child)
                {
                    Size inner = ArrangeGroup(child, itemBounds);
                    if (itemBounds.Height > 0)
                        used = new Size(Math.Max(used.Width, inner.Width), Math.Max(used.Height, inner.Height));
                }
                else
                {
                    item.ArrangedBounds = itemBounds;
                    if (item is LayoutControlItem controlItem)
                        PlaceControl(controlItem, itemBounds);
                }
                if (itemBounds.Height > 0)
                    used = new Size(Math.Max(used.Width, itemBounds.Right), Math.Max(used.Height, itemBounds.Bottom));
            }
            return new Size(Math.Max(used.Width, bounds.Right), Math.Max(used.Height, bounds.Y + designedHeight - closed + inserted + indents.Top + indents.Bottom));
        }

        /// <summary>Fills the group's shown items; returns the rows (or the columns) that only its hidden items hold.</summary>
        private List<int[]> Gaps(LayoutGroup group, List<BaseLayoutItem> shown, bool columns = false)
        {
            Func<BaseLayoutItem, int> start = i => columns ? ScaleX(i.Location.X) : ScaleY(i.Location.Y);
            Func<BaseLayoutItem, int> end = i => columns ? ScaleX(i.Location.X + i.Size.Width) : ScaleY(i.Location.Y + i.Size.Height);
            List<BaseLayoutItem> hidden = new List<BaseLayoutItem>();
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item.IsHiddenItem)
                    continue;
                if (item.IsVisible || !group.IsVisible)
                    shown.Add(item);
                else
                    hidden.Add(item);
            }
            // Rows held only by hidden items close up.
            List<int[]> gaps = new List<int[]>();
            foreach (BaseLayoutItem item in hidden)
            {
                int top = start(item), bottom = end(item);
                foreach (BaseLayoutItem other in shown)
                {
                    if (start(other) < bottom && end(other) > top)
                    {
                        top = bottom;
                        break;
                    }
                }
                if (bottom > top)
                    gaps.Add(new[] { top, bottom });
            }
            return gaps;
        }

        /// <summary>Whether a column of the group closes up: no shown item beside the group, up to the root, stands in it,
        /// so that the rows sharing the column stay lined up.</summary>
        private bool Closes(LayoutGroup group, int[] gap)
        {
            int from = gap[0], to = gap[1];
            for (LayoutGroup inner = group; inner.Parent != null; inner = inner.Parent)
            {
                int offset = ScaleX(inner.Location.X) + inner.Indents.Left;
                from += offset;
                to += offset;
                foreach (BaseLayoutItem other in inner.Parent.Items)
                {
                    // A pixel of rounding at the edges is no overlap.
                    if (other != inner && !other.IsHiddenItem && other.IsVisible
                        && Math.Min(to, ScaleX(other.Location.X + other.Size.Width)) - Math.Max(from, ScaleX(other.Location.X)) > 1)
                        return false;
                }
            }
            return true;
        }

        /// <summary>The height a grid (or a group holding one) needs beyond the designer's, or a group gives back, at the line it ends on.</summary>
        private Dictionary<int, int> Inserts(IEnumerable<BaseLayoutItem> items)
        {
            Dictionary<int, int> inserts = new Dictionary<int, int>();
            foreach (BaseLayoutItem item in items)
            {
                int needed = Needed(item);
                int line = ScaleY(item.Location.Y + item.Size.Height);
                // A group whose hidden rows closed up takes less height, where nothing beside it needs that height.
                foreach (BaseLayoutItem beside in items)
                {
                    if (needed < 0 && beside != item && beside.IsVisible && ScaleY(beside.Location.Y) < line && ScaleY(beside.Location.Y + beside.Size.Height) > line + needed)
                        needed = 0;
                }
                if (needed != 0)
                    inserts[line] = inserts.TryGetValue(line, out int other) ? Math.Max(needed, other) : needed;
            }
            return inserts;
        }

        private int Needed(BaseLayoutItem item)
        {
            if (!item.IsVisible)
                return 0;
            if (item is LayoutGroup group)
            {
                int sum = 0;
                foreach (int amount in Inserts(group.Items).Values)
                    sum += amount;
                foreach (int[] gap in Merge(Gaps(group, new List<BaseLayoutItem>())))
                    sum -= gap[1] - gap[0];
                return sum;
            }
            Control control = (item as LayoutControlItem)?.Control;
            if (!(control is XtraGrid.GridControl) || !Grows(item))
                return 0;
            return Math.Max(0, ScaleY(GridHeight) - ScaleY(item.Size.Height));
        }

        /// <summary>How much of the merged gaps lies before the line (all of them by default).</summary>
        private static int Closed(List<int[]> gaps, int line = int.MaxValue)
        {
            int sum = 0;
            foreach (int[] gap in gaps)
                sum += Math.Max(0, Math.Min(line, gap[1]) - gap[0]);
            return sum;
        }

        private static List<int[]> Merge(List<int[]> gaps)
        {
            gaps.Sort((a, b) => a[0].CompareTo(b[0]));
            List<int[]> merged = new List<int[]>();
            foreach (int[] gap in gaps)
            {
                if (merged.Count > 0 && gap[0] <= merged[merged.Count - 1][1])
                    merged[merged.Count - 1][1] = Math.Max(merged[merged.Count - 1][1], gap[1]);
                else
                    merged.Add(new[] { gap[0], gap[1] });
            }
            return merged;
        }

        /// <summary>Whether an item takes the height the layout has to spare: a grid, a memo or another tall control, or a group holding one.</summary>
        private static bool Grows(BaseLayoutItem item)
        {
            if (item is LayoutGroup group)
            {
                foreach (BaseLayoutItem child in group.Items)
                {
                    if (child.IsVisible && Grows(child))
                        return true;
                }
                return false;
            }
            Control control = (item as LayoutControlItem)?.Control;
            return control != null && !FixedHeight(control) && control.MaximumSize.Height == 0;
        }

        private static bool FixedHeight(Control control)
        {
            if (control is MemoEdit)
                return false;
            return control is BaseControl || control is Label || control is ButtonBase || control is TextBoxBase
                || control.MinimumSize.Height > 0 && control.MinimumSize.Height < 30;
        }

        /// <summary>Puts an item's control in the item, beside or under its caption.</summary>
        private void PlaceControl(LayoutControlItem item, Rectangle bounds)
        {
            Control control = item.Control;
            if (control == null || control.Parent != this)
                return;
            if (item.DesignSize.IsEmpty)
                item.DesignSize = control.Size;
            Size design = new Size(ScaleX(item.DesignSize.Width), ScaleY(item.DesignSize.Height));
            // In an item the layout narrowed, the control gives up the width the item lost; its caption keeps its own.
            design.Width -= Math.Max(0, ScaleX(item.Size.Width) - bounds.Width);
            Utils.Padding padding = item.Padding;
            Rectangle area = new Rectangle(bounds.X + padding.Left, bounds.Y + padding.Top,
                Math.Max(0, bounds.Width - padding.Left - padding.Right), Math.Max(0, bounds.Height - padding.Top - padding.Bottom));
            Rectangle text = Rectangle.Empty;
            Locations location = item.TextLocation == Locations.Default ? Locations.Left : item.TextLocation;
            if (item.TextVisible && !(item is EmptySpaceItem))
            {
                Size measured = TextRenderer.MeasureText(item.Text ?? string.Empty, CaptionFont(item));
                // The designer's caption width, or the caption's own where this font draws it wider.
                Size size = new Size(Math.Max(ScaleX(item.TextSize.Width), measured.Width), item.TextSize.Height > 0 ? ScaleY(item.TextSize.Height) : measured.Height);
                int distance = item.TextToControlDistance;
                // Where the designer left no room beside the control for its caption, the caption stands above it.
                if (location == Locations.Left && area.Width - size.Width - distance < design.Width - 4
                    && area.Height >= size.Height + distance + Math.Max(Math.Min(design.Height, 20), control.MinimumSize.Height))
                    location = Locations.Top;
                switch (location)
                {
                    case Locations.Top:
                        text = new Rectangle(area.X, area.Y, area.Width, size.Height);
                        area = new Rectangle(area.X, area.Y + size.Height + distance, area.Width, Math.Max(0, area.Height - size.Height - distance));
                        break;
                    case Locations.Bottom:
                        area.Height = Math.Max(0, area.Height - size.Height - distance);
                        text = new Rectangle(area.X, area.Bottom + distance, area.Width, size.Height);
                        break;
                    case Locations.Right:
                        area.Width = Math.Max(0, area.Width - size.Width - distance);
                        text = new Rectangle(area.Right + distance, area.Y, size.Width, area.Height);
                        break;
                    default:
                        text = new Rectangle(area.X, area.Y, size.Width, area.Height);
                        area = new Rectangle(area.X + size.Width + distance, area.Y, Math.Max(0, area.Width - size.Width - distance), area.Height);
                        break;
                }
            }
            if (FixedHeight(control) && design.Height > 0 && design.Height < area.Height)
                area.Height = design.Height;
            if ((location == Locations.Left || location == Locations.Right) && !text.IsEmpty)
                text.Height = area.Height;
            item.TextBounds = text;
            Point scroll = AutoScrollPosition;
            area.Offset(scroll.X, scroll.Y);
            control.Bounds = area;
        }

        /// <summary>The form scales the items with the control, as it does the controls, when its font differs from the designer's.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            // Once: a form shown again may scale its controls again without changing its font.
            if (!scaled)
                scale = new SizeF(scale.Width * factor.Width, scale.Height * factor.Height);
            scaled = true;
            Arrange();
        }

        private int ScaleX(int x)
        {
            return (int)Math.Round(x * scale.Width);
        }

        private int ScaleY(int y)
        {
            return (int)Math.Round(y * scale.Height);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        /// <summary>Places the items again after the form laid out or scaled the controls.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Arrange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null)
                return;
            Point scroll = AutoScrollPosition;
            foreach (BaseLayoutItem item in Items)
            {
                if (!item.IsVisible || item.ArrangedBounds.Height <= 0)
                    continue;
                if (item is LayoutControlItem controlItem)
                    DrawItemCaption(e.Graphics, controlItem, scroll);
                else if (item is LayoutGroup group)
                    DrawGroupFrame(e.Graphics, group, scroll);
                else if (item is SimpleLabelItem label && item.TextVisible)
                {
                    Rectangle bounds = item.ArrangedBounds;
                    bounds.Offset(scroll.X, scroll.Y);
                    TextRenderer.DrawText(e.Graphics, item.Text, CaptionFont(item), bounds, CaptionColor(item), TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                }
            }
        }

        private void DrawItemCaption(Graphics graphics, LayoutControlItem item, Point scroll)
        {
            Control control = item.Control;
            if (control == null || !control.Visible || control.Parent != this || item.TextBounds.IsEmpty || string.IsNullOrEmpty(item.Text))
                return;
            Rectangle bounds = item.TextBounds;
            bounds.Offset(scroll.X, scroll.Y);
            TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine
                | (item.TextLocation == Locations.Top ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter);
            Color color = CaptionColor(item);
            if (!control.Enabled && Appearance.DisabledLayoutItem.Options.UseForeColor)
                color = Appearance.DisabledLayoutItem.ForeColor;
            TextRenderer.DrawText(graphics, item.Text, CaptionFont(item), bounds, color, flags);
        }

        private void DrawGroupFrame(Graphics graphics, LayoutGroup group, Point scroll)
        {
            if (!group.GroupBordersVisible || group.Parent == null)
                return;
            Rectangle bounds = group.ArrangedBounds;
            bounds.Offset(scroll.X, scroll.Y);
            bounds.Inflate(-1, -1);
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

// Part of the DevExpress.XtraEditors stand-in (no counterpart class): the list shown in the drop-down of combo box and look-up editors.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    internal class PopupListView : ListView
    {
        private readonly List<object> values = new List<object>();

        public PopupListView(string[] headers, bool showHeader, int width, Font font)
        {
            // The editor's font, not the larger one the drop-down would hand down.
            Font = font;
            View = View.Details;
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
            HeaderStyle = showHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
            int columnWidth = Math.Max(60, (Math.Max(width, 120) - 6 - SystemInformation.VerticalScrollBarWidth) / Math.Max(1, headers.Length));
            foreach (string header in headers)
                Columns.Add(header, columnWidth);
        }

        /// <summary>Raised with the value of the row the user chose.</summary>
        public event Action<object> ValueChosen;

        public void AddRow(string[] cells, object value, bool selected)
        {
            ListViewItem item = new ListViewItem(cells);
            Items.Add(item);
            values.Add(value);
            if (selected)
            {
                item.Selected = true;
                item.Focused = true;
            }
        }

        /// <summary>Sizes the list to show up to twelve rows.</summary>
        public void FitSize(int width)
        {
            int rowHeight = Items.Count > 0 ? Math.Max(GetItemRect(0).Height, Font.Height + 4) : Font.Height + 4;
            int rows = Math.Min(Math.Max(Items.Count, 1), 12);
            int header = HeaderStyle == ColumnHeaderStyle.None ? 0 : rowHeight + 8;
            Size = new Size(Math.Max(width, 120), rows * rowHeight + header + 8);
            if (SelectedItems.Count > 0)
                SelectedItems[0].EnsureVisible();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ListViewItem item = GetItemAt(e.X, e.Y);
            if (item != null)
                ValueChosen?.Invoke(values[item.Index]);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && SelectedIndices.Count > 0)
            {
                ValueChosen?.Invoke(values[SelectedIndices[0]]);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}

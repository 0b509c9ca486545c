// Stand-in for DevExpress.XtraEditors.Controls.EditorButtonCollection: the buttons of a button editor.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
                Add(button);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            item.Changed += ItemChanged;
            OnChanged();
        }

        protected override void SetItem(int index, EditorButton item)
        {
            this[index].Changed -= ItemChanged;
            base.SetItem(index, item);
            item.Changed += ItemChanged;
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= ItemChanged;
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            foreach (EditorButton button in this)
                button.Changed -= ItemChanged;
            base.ClearItems();
            OnChanged();
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

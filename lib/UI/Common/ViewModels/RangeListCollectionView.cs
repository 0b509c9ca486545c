using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Data;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// A list view over a plain list that can take many rows at once and tell its listeners
    /// only when asked to.
    /// </summary>
    public class RangeListCollectionView : ListCollectionView
    {
        private readonly IList _list;

        public RangeListCollectionView(IList list)
            : base(list)
        {
            _list = list;
            CollectionChangedEnabled = true;
        }

        /// <summary>
        /// While false, changes are not announced; RaiseCollectionChangedEvent announces them.
        /// </summary>
        public Boolean CollectionChangedEnabled { get; set; }

        /// <summary>
        /// The rows as the list shows them (its filter and order), for printing.
        /// </summary>
        public ListCollectionView GetForPrint()
        {
            return this;
        }

        /// <summary>
        /// Raised when the rows were replaced (Refresh, CollectionHelper.Refresh).
        /// </summary>
        public event Action ListCollectionChanged;

        public void AddRange(IEnumerable items)
        {
            foreach (Object item in items)
            {
                _list.Add(item);
            }
            Announce();
        }

        /// <summary>
        /// Replaces the rows with items.
        /// </summary>
        public void Refresh(IEnumerable items)
        {
            CollectionChangedEnabled = false;
            Clear();
            AddRange(items);
            CollectionChangedEnabled = true;
            Refresh();
            RaiseListCollectionChanged();
        }

        /// <summary>
        /// Tells the listeners of ListCollectionChanged that the rows were replaced.
        /// </summary>
        public void RaiseListCollectionChanged()
        {
            if (ListCollectionChanged != null)
                ListCollectionChanged();
        }

        public void Clear()
        {
            _list.Clear();
            Announce();
        }

        /// <summary>
        /// Puts newItem in the place of oldItem, or at the top when oldItem is not in the list.
        /// </summary>
        public void InsertItem(Object oldItem, Object newItem)
        {
            Int32 index = oldItem == null ? -1 : _list.IndexOf(oldItem);
            if (index >= 0)
                _list[index] = newItem;
            else
                _list.Insert(0, newItem);
            Announce();
        }

        /// <summary>
        /// Puts the item at that place of the list (its end at Count).
        /// </summary>
        public void InsertItem(Int32 index, Object item)
        {
            _list.Insert(index, item);
            Announce();
        }

        public void RaiseCollectionChangedEvent(NotifyCollectionChangedAction action, Object item = null)
        {
            Refresh();
        }

        private void Announce()
        {
            if (CollectionChangedEnabled)
                Refresh();
        }
    }
}

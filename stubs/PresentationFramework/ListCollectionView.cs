// Stand-in for WPF's CollectionView and ListCollectionView at run time under Mono: a view over
// a list with a current item, sorting descriptions and change notification.
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;

namespace System.Windows.Data
{
    public class CollectionView : ICollectionView, INotifyPropertyChanged
    {
        private readonly IEnumerable _source;
        private object _currentItem;
        private int _currentPosition = -1;
        private readonly SortDescriptionCollection _sortDescriptions = new SortDescriptionCollection();

        /// <summary>
        /// The view starts before the first item with no current item, while WPF makes the first
        /// item current.
        /// </summary>
        public CollectionView(IEnumerable collection)
        {
            _source = collection;
        }

        public virtual IEnumerable SourceCollection { get { return _source; } }
        public virtual int Count { get { int n = 0; foreach (object item in _source) n++; return n; } }
        public virtual object CurrentItem { get { return _currentItem; } }
        public virtual int CurrentPosition { get { return _currentPosition; } }
        public virtual bool IsCurrentAfterLast { get { return _currentPosition >= Count; } }
        public virtual bool IsCurrentBeforeFirst { get { return _currentPosition < 0; } }
        public virtual bool IsEmpty { get { return Count == 0; } }
        public virtual CultureInfo Culture { get; set; }
        /// <summary>
        /// Filter is stored but never applied, and CanFilter is false, while WPF's CollectionView
        /// filters.
        /// </summary>
        public virtual Predicate<object> Filter { get; set; }
        public virtual bool CanFilter { get { return false; } }
        /// <summary>
        /// ListCollectionView keeps CanSort false and GroupDescriptions null here, so sort
        /// descriptions are ignored; WPF's ListCollectionView sorts and groups.
        /// </summary>
        public virtual bool CanSort { get { return false; } }
        public virtual bool CanGroup { get { return false; } }
        public virtual SortDescriptionCollection SortDescriptions { get { return _sortDescriptions; } }
        public virtual System.Collections.ObjectModel.ObservableCollection<GroupDescription> GroupDescriptions { get { return null; } }
        public virtual System.Collections.ObjectModel.ReadOnlyObservableCollection<object> Groups { get { return null; } }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public event EventHandler CurrentChanged;
        public event CurrentChangingEventHandler CurrentChanging;
        protected virtual event PropertyChangedEventHandler PropertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { PropertyChanged += value; } remove { PropertyChanged -= value; } }

        public virtual object GetItemAt(int index)
        {
            int i = 0;
            foreach (object item in _source)
            {
                if (i++ == index) return item;
            }
            throw new ArgumentOutOfRangeException("index");
        }

        public virtual int IndexOf(object item)
        {
            int i = 0;
            foreach (object row in _source)
            {
                if (Equals(row, item)) return i;
                i++;
            }
            return -1;
        }

        public virtual bool Contains(object item) { return IndexOf(item) >= 0; }
        public virtual bool MoveCurrentTo(object item) { return MoveCurrentToPosition(IndexOf(item)); }
        public virtual bool MoveCurrentToFirst() { return MoveCurrentToPosition(0); }
        public virtual bool MoveCurrentToLast() { return MoveCurrentToPosition(Count - 1); }
        public virtual bool MoveCurrentToNext() { return MoveCurrentToPosition(_currentPosition + 1); }
        public virtual bool MoveCurrentToPrevious() { return MoveCurrentToPosition(_currentPosition - 1); }

        /// <summary>
        /// No range check and no CurrentChanging event, unlike WPF, which throws for positions
        /// outside -1..Count. CurrentChanged is raised even when the position stays the same.
        /// </summary>
        public virtual bool MoveCurrentToPosition(int position)
        {
            _currentPosition = position;
            _currentItem = position >= 0 && position < Count ? GetItemAt(position) : null;
            CurrentChanged?.Invoke(this, EventArgs.Empty);
            return _currentItem != null;
        }

        public virtual void Refresh()
        {
            if (_currentItem != null && IndexOf(_currentItem) < 0)
            {
                _currentItem = null;
                _currentPosition = -1;
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public virtual IDisposable DeferRefresh() { return new Deferred(this); }

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs args)
        {
            CollectionChanged?.Invoke(this, args);
        }

        protected virtual IEnumerator GetEnumerator() { return _source.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        private sealed class Deferred : IDisposable
        {
            private readonly CollectionView _view;
            public Deferred(CollectionView view) { _view = view; }
            public void Dispose() { _view.Refresh(); }
        }
    }

    public class ListCollectionView : CollectionView, IList
    {
        private readonly IList _list;

        public ListCollectionView(IList list)
            : base(list)
        {
            _list = list;
        }

        protected IList InternalList { get { return _list; } }
        public override int Count { get { return _list.Count; } }
        public override object GetItemAt(int index) { return _list[index]; }
        public override int IndexOf(object item) { return _list.IndexOf(item); }

        public void Remove(object item)
        {
            _list.Remove(item);
            Refresh();
        }

        public void RemoveAt(int index)
        {
            _list.RemoveAt(index);
            Refresh();
        }

        object IList.this[int index] { get { return _list[index]; } set { _list[index] = value; } }
        bool IList.IsReadOnly { get { return true; } }
        bool IList.IsFixedSize { get { return false; } }
        int IList.Add(object value) { throw new NotSupportedException(); }
        void IList.Clear() { throw new NotSupportedException(); }
        void IList.Insert(int index, object value) { throw new NotSupportedException(); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
        void ICollection.CopyTo(Array array, int index) { _list.CopyTo(array, index); }
    }
}

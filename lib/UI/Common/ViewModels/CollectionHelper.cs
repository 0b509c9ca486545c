using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    public static class CollectionHelper
    {
        /// <summary>
        /// Replaces the rows of the list with items.
        /// </summary>
        public static void Refresh<T>(RangeListCollectionView collection, IEnumerable<T> items)
        {
            Refresh(collection, items, default(T));
        }

        /// <summary>
        /// Replaces the rows of the list with items and makes the row with the Id of item current.
        /// </summary>
        public static void Refresh<T>(RangeListCollectionView collection, IEnumerable<T> items, T item = default(T))
        {
            collection.CollectionChangedEnabled = false;
            collection.Clear();
            collection.AddRange(items);
            collection.CollectionChangedEnabled = true;
            collection.Refresh();
            collection.RaiseListCollectionChanged();
            DomainObject selected = item as DomainObject;
            if (selected == null)
                return;
            foreach (object row in collection.SourceCollection)
            {
                if (row is DomainObject && ((DomainObject)row).Id == selected.Id)
                {
                    collection.MoveCurrentTo(row);
                    return;
                }
            }
        }

        /// <summary>
        /// As Refresh; keepCurrent makes the row of item current again after the reload.
        /// </summary>
        public static void Refresh<T>(RangeListCollectionView collection, IEnumerable<T> items, T item, bool keepCurrent)
        {
            Refresh(collection, items, keepCurrent ? item : default(T));
        }
    }
}

/*
 * Base class for stored entities: a database-generated Id plus property change notification,
 * raised by subclasses through Set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// Base of every entity: an Id and change notification for the bindings.
    /// </summary>
    public abstract class DomainObject : INotifyPropertyChanged
    {
        private Int64 _id;

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int64 Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Raising the event with no subscribers does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Assigns the value and raises PropertyChanged, named after the calling property, only
        /// when the value differs under the type's default equality. Setting an equal value raises
        /// nothing.
        /// </summary>
        protected void Set<T>(ref T field, T value, [CallerMemberName] String propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            OnPropertyChanged(propertyName);
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// Base of the view models: change notification and a unit of work of their own.
    /// </summary>
    public abstract class AbstractViewModel : DataViewModel, INotifyPropertyChanged, IDisposable
    {
        protected UnitOfWork _context;

        protected AbstractViewModel()
        {
            _context = new UnitOfWork(false);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises the change of the property the expression names (() => Property).
        /// </summary>
        protected void OnPropertyChanged<TProperty>(Expression<Func<TProperty>> property)
        {
            OnPropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        private readonly Dictionary<DependencyProperty, Object> _values = new Dictionary<DependencyProperty, Object>();

        /// <summary>
        /// The value the view model keeps under a registered property; its default when none was set.
        /// </summary>
        protected Object GetValue(DependencyProperty property)
        {
            Object value;
            return _values.TryGetValue(property, out value) ? value : property.DefaultMetadata.DefaultValue;
        }

        protected void SetValue(DependencyProperty property, Object value)
        {
            _values[property] = value;
            OnPropertyChanged(property.Name);
        }

        /// <summary>
        /// A DAO of the given type on this view model's unit of work.
        /// </summary>
        public TDAO GetDAO<TDAO>()
        {
            return (TDAO)Activator.CreateInstance(typeof(TDAO), _context);
        }

        /// <summary>
        /// Whether the signed-in user holds the right of that code.
        /// </summary>
        protected Boolean UserHasRights(String right)
        {
            return Platform.DAL.Common.Current.UserRights.Contains(right);
        }

        /// <summary>
        /// Whether the signed-in user holds the right (IN, UP...) on records of type T: granted
        /// as the plain code or as "TypeName.Code".
        /// </summary>
        protected Boolean UserHasRights<T>(String right)
        {
            return Current.UserRights.Contains(right) || Current.UserRights.Contains(typeof(T).Name + "." + right);
        }

        public virtual void Dispose()
        {
            _context.Dispose();
        }

        /// <summary>
        /// Ends the unit of work, with what it holds unsaved, when the view model's form has closed.
        /// </summary>
        internal void EndUnitOfWork()
        {
            _context.Dispose();
        }
    }
}

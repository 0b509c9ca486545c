// Stand-in for DevExpress.XtraEditors.BaseControl: the common base of the editors, buttons and labels; a bound control shows again the value of a bound property that its item reports changed, and all its bound values when the item reports a changed record or list (such as the view model's Model).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
        // The binding sources of the control's bindings and the item of each whose PropertyChanged the control follows.
        private readonly Dictionary<object, INotifyPropertyChanged> watched = new Dictionary<object, INotifyPropertyChanged>();

        public BaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            DataBindings.CollectionChanged += (s, e) => WatchSources();
        }

        /// <summary>The layout control whose look the control follows.</summary>
        public virtual IStyleController StyleController { get; set; }

        public string ToolTip { get; set; }

        /// <summary>Follows the items of the bound sources: the binding itself reads a property only when the position changes.</summary>
        private void WatchSources()
        {
            foreach (Binding binding in DataBindings)
            {
                object source = binding.DataSource;
                if (source == null || watched.ContainsKey(source))
                    continue;
                watched.Add(source, null);
                if (source is BindingSource bindingSource)
                {
                    bindingSource.CurrentChanged += (s, e) => WatchItems();
                    bindingSource.DataSourceChanged += (s, e) => WatchItems();
                }
            }
            WatchItems();
        }

        private void WatchItems()
        {
            foreach (object source in new List<object>(watched.Keys))
            {
                BindingSource bindingSource = source as BindingSource;
                INotifyPropertyChanged item = bindingSource != null ? (bindingSource.Count > 0 ? bindingSource.Current : null) as INotifyPropertyChanged : source as INotifyPropertyChanged;
                INotifyPropertyChanged old = watched[source];
                if (ReferenceEquals(old, item))
                    continue;
                if (old != null)
                    old.PropertyChanged -= ItemPropertyChanged;
                if (item != null)
                    item.PropertyChanged += ItemPropertyChanged;
                watched[source] = item;
            }
        }

        private void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (IsDisposed || InvokeRequired)
                return;
            // A changed record or list (the view model's Model...) may be what every bound value derives from.
            Type changed = string.IsNullOrEmpty(e.PropertyName) ? null : TypeDescriptor.GetProperties(sender)[e.PropertyName]?.PropertyType;
            bool all = string.IsNullOrEmpty(e.PropertyName) || changed != null && !changed.IsValueType && changed != typeof(string);
            foreach (Binding binding in DataBindings)
            {
                if (!binding.IsBinding || binding.DataSource == null || !watched.TryGetValue(binding.DataSource, out INotifyPropertyChanged item) || !ReferenceEquals(item, sender))
                    continue;
                if (all || binding.BindingMemberInfo.BindingField == e.PropertyName)
                    binding.ReadValue();
            }
        }
    }
}

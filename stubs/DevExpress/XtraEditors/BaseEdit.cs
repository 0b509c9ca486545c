// Stand-in for DevExpress.XtraEditors.BaseEdit: an editor whose EditValue binds (property EditValue, event EditValueChanged) and which keeps its settings in Properties.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : BaseControl
    {
        private readonly RepositoryItem properties;
        private object editValue;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            TabStop = true;
            // An empty editor writes null to the bound property, as the real editors do, rather
            // than DBNull, which a String or nullable property does not take.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Element is Binding binding && binding.DataSourceNullValue == DBNull.Value)
                    binding.DataSourceNullValue = null;
            };
        }

        public RepositoryItem Properties
        {
            get { return properties; }
        }

        public IDXMenuManager MenuManager { get; set; }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value); }
        }

        /// <summary>Whether the user may not change the value: the editor's own setting or a read-only layout control around it.</summary>
        protected bool IsReadOnly
        {
            get
            {
                if (properties.ReadOnly)
                    return true;
                for (Control parent = Parent; parent != null; parent = parent.Parent)
                {
                    if (parent is XtraLayout.LayoutControl layout && layout.OptionsView.IsReadOnly == Utils.DefaultBoolean.True)
                        return true;
                }
                return false;
            }
        }

        public event EventHandler EditValueChanged;

        public event ChangingEventHandler EditValueChanging;

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        /// <summary>Sets the value and raises the changing and changed events; returns false when a handler cancels.</summary>
        protected bool SetEditValue(object value)
        {
            if (value is DBNull)
                value = null;
            if (Equals(editValue, value))
                return true;
            ChangingEventArgs changing = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(changing);
            if (changing.Cancel)
            {
                UpdateDisplay();
                return false;
            }
            editValue = changing.NewValue;
            UpdateDisplay();
            OnEditValueChanged();
            return true;
        }

        /// <summary>Sets the value the user entered and writes it to the bound property at once.</summary>
        protected void SetEditValueByUser(object value)
        {
            if (IsReadOnly)
            {
                UpdateDisplay();
                return;
            }
            if (SetEditValue(value))
            {
                foreach (Binding binding in DataBindings)
                {
                    if (binding.PropertyName == "EditValue" && binding.DataSourceUpdateMode != DataSourceUpdateMode.Never && binding.IsBinding)
                        binding.WriteValue();
                }
            }
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            properties.RaiseEditValueChanging(this, e);
            EditValueChanging?.Invoke(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the current value and settings.</summary>
        protected virtual void UpdateDisplay()
        {
            Invalidate();
        }

        /// <summary>Shows the editor again after the read-only state of its layout changed.</summary>
        internal void RefreshReadOnly()
        {
            UpdateDisplay();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UpdateDisplay();
        }

        protected virtual void OnPropertiesChanged()
        {
            if (properties.Appearance.Options.UseBackColor)
                BackColor = properties.Appearance.BackColor;
            if (properties.Appearance.Options.UseForeColor)
                ForeColor = properties.Appearance.ForeColor;
            if (properties.Appearance.Options.UseFont && properties.Appearance.Font != null)
                Font = properties.Appearance.Font;
            UpdateDisplay();
        }
    }
}

// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem: the settings an editor keeps under Properties; a change refreshes the editor that owns them.
using System;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private int initCount;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceDisabled = new AppearanceObject();
            AppearanceDisabled.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>Raised when a setting changes.</summary>
        internal event EventHandler PropertiesChanged;

        public BaseEdit OwnerEdit { get; internal set; }

        public AppearanceObject Appearance { get; }

        /// <summary>Colours of the editor while it is disabled.</summary>
        public AppearanceObject AppearanceDisabled { get; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        public bool AutoHeight { get; set; } = true;

        public event EventHandler EditValueChanged;

        public event Controls.ChangingEventHandler EditValueChanging;

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
                OnPropertiesChanged();
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        internal void RaiseEditValueChanging(object sender, Controls.ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(sender, e);
        }

        protected internal void OnPropertiesChanged()
        {
            if (initCount == 0)
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// A birthplace: the value it holds shows as one line of text.
    /// </summary>
    public class BirthplaceControl : ButtonEdit
    {
        private Object _value;

        /// <summary>
        /// The value the control stands for; it shows as its text.
        /// </summary>
        [Bindable(true)]
        public Object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                EditValue = value == null ? null : value.ToString();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;
    }
}

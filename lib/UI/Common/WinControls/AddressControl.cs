using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// An address: the value it holds shows as one line of text.
    /// </summary>
    public class AddressControl : ButtonEdit
    {
        private Object _value;

        public Boolean IsEPGU { get; set; }

        /// <summary>
        /// The address of an object (not of a person's residence).
        /// </summary>
        public Boolean IsObject { get; set; }

        public Boolean IsPersonAddress { get; set; }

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

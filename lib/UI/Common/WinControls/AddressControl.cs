using System;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's editor of an address: Value is the Address object, the editor shows it as
    /// one line.
    /// </summary>
    public class AddressControl : ButtonEdit
    {
        private Address _value;

        /// <summary>
        /// The address is a person's (registration) address.
        /// </summary>
        public Boolean IsPersonAddress { get; set; }

        /// <summary>
        /// The address is an object's (a place's), not a person's.
        /// </summary>
        public Boolean IsObject { get; set; }

        /// <summary>
        /// The address came with an application of the portal.
        /// </summary>
        public Boolean IsEPGU { get; set; }

        public Address Value
        {
            get { return _value; }
            set
            {
                _value = value;
                EditValue = value == null ? null : value.FullAddress;
            }
        }
    }
}

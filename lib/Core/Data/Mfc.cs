/*
 * Holds one multifunctional centre: a code, a name, and an address kept as a single string, each
 * written through the inherited Set.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Многофункциональный центр: an office that takes applications and hands them on.
    /// </summary>
    public class Mfc : DomainObject
    {
        private String _code;
        private String _name;
        private String _address;

        public String Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public String Address
        {
            get { return _address; }
            set { Set(ref _address, value); }
        }

        /// <summary>
        /// Returns Name, so displaying the object shows its name, and a centre with no name gives
        /// null.
        /// </summary>
        public override String ToString()
        {
            return Name;
        }
    }
}

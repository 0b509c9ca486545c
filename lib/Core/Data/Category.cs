using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Категория машины (справочник НСИ).
    /// </summary>
    public class Category : DomainObject
    {
        private String _code;
        private String _name;

        /// <summary>
        /// The category's letter, as the form shows it ("B", "AIII").
        /// </summary>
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

        public override String ToString()
        {
            return Code;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Страна (справочник НСИ): гражданство и место рождения.
    /// </summary>
    public class Country : DomainObject
    {
        private Int64? _countryCode;
        private String _name;
        private String _fullName;

        public Int64? CountryCode
        {
            get { return _countryCode; }
            set { Set(ref _countryCode, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public String FullName
        {
            get { return _fullName; }
            set { Set(ref _fullName, value); }
        }

        public override String ToString()
        {
            return Name;
        }
    }
}

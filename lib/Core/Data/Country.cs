/*
 * Country record that can be looked up by a nullable numeric code and carries full, plain and
 * short names. Every setter goes through the DomainObject Set helper, so added properties should
 * follow the same pattern.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Страна (гражданство) by its code.
    /// </summary>
    public class Country : DomainObject
    {
        private Int64? _countryCode;
        private String _fullName;

        /// <summary>
        /// Nullable, so a country may be stored with no code, and lookups by code must allow for
        /// missing values.
        /// </summary>
        public Int64? CountryCode
        {
            get { return _countryCode; }
            set { Set(ref _countryCode, value); }
        }

        public String FullName
        {
            get { return _fullName; }
            set { Set(ref _fullName, value); }
        }
        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        private String _shortName;

        public String ShortName
        {
            get { return _shortName; }
            set { Set(ref _shortName, value); }
        }
    }
}

/*
 * A deregistration reason dictionary entry with a nullable numeric code and a name.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Причина снятия аттракциона с учёта (справочник).
    /// </summary>
    public class AttractionDeregistrationReason : DomainObject
    {
        /// <summary>
        /// The code is nullable, so a reason can exist without one.
        /// </summary>
        private Int64? _code;
        private String _name;

        public Int64? Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }
    }
}

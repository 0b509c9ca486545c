/*
 * A certificate dictionary entry that holds only a name, stored through the base Set helper.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Сертификат (декларация) соответствия аттракциона (справочник модуля аттракционов).
    /// </summary>
    public class AttractionCertificate : DomainObject
    {
        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        /// <summary>
        /// Lists show the name; this returns null when no name is set.
        /// </summary>
        public override String ToString()
        {
            return Name;
        }
    }
}

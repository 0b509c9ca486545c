/*
 * An origin factory dictionary entry with a name and an optional inspectorate id, both stored
 * through the base Set helper.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Завод-изготовитель аттракционов (справочник модуля аттракционов).
    /// </summary>
    public class AttractionOriginFactory : DomainObject
    {
        private String _name;
        /// <summary>
        /// Null when the factory is not tied to an inspectorate.
        /// </summary>
        private Int64? _inspectorate_Id;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public Int64? Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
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

/*
 * A supplier dictionary entry that holds only a name, stored through the base Set helper.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Поставщик аттракционов (справочник модуля аттракционов).
    /// </summary>
    public class AttractionSupplier : DomainObject
    {
        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }
    }
}

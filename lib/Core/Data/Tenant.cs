/*
 * Lookup entry holding only a Name, written through Set(ref ...).
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Арендатор аттракционов (справочник модуля аттракционов).
    /// </summary>
    public class Tenant : DomainObject
    {
        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }
    }
}

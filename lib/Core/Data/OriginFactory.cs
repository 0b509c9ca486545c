/*
 * Holds one manufacturing plant of the reference list by name only, with the name written through
 * the inherited Set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Завод-изготовитель (справочник НСИ).
    /// </summary>
    public class OriginFactory : DomainObject
    {
        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }
    }
}

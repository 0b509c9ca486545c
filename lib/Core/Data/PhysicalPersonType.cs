/*
 * Lookup entry with a single Name, stored through the base class's Set(ref ...).
 */
using System;
using IS.GTNExpert.Platform.Core.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Группа физического лица: private person, individual entrepreneur, farm.
    /// </summary>
    public class PhysicalPersonType : DomainObject
    {
        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        /// <summary>
        /// Returns Name unchanged, so an unnamed type shows as null text.
        /// </summary>
        public override String ToString()
        {
            return Name;
        }
    }
}

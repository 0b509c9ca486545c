/*
 * A dictionary entry for an aggregate type that holds only a name, stored through the base Set
 * helper.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Вид агрегата (номерного узла) машины.
    /// </summary>
    public class AggregateType : DomainObject
    {
        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }
    }
}

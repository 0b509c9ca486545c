using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Правовое отношение физического лица к аттракциону, as the form lists it.
    /// </summary>
    public class EPGUPhysicalLegalRelationshipType : DomainObject
    {
        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }
    }
}

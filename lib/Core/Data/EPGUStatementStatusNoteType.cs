/*
 * Stores a named kind of status note for an optional service type, linked through a nullable key
 * and a ForeignKey-mapped navigation property, with setters routed through Set.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Вид примечания к статусу (причина отказа), per service type.
    /// </summary>
    public class EPGUStatementStatusNoteType : DomainObject
    {
        private String _name;
        private Int64? _epguServiceTypeId;
        private EPGUServiceType _epguServiceType;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        /// <summary>
        /// Nullable, so a kind need not belong to any service type.
        /// </summary>
        public Int64? EPGUServiceType_Id
        {
            get { return _epguServiceTypeId; }
            set { Set(ref _epguServiceTypeId, value); }
        }

        [ForeignKey("EPGUServiceType_Id")]
        public virtual EPGUServiceType EPGUServiceType
        {
            get { return _epguServiceType; }
            set { Set(ref _epguServiceType, value); }
        }

        /// <summary>
        /// Returns Name unchanged, so anything that formats this object as text shows the kind's
        /// name.
        /// </summary>
        public override String ToString()
        {
            return Name;
        }
    }
}

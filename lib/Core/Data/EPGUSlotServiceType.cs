using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Услуга записи на приём: the portal's code of a service that slots are booked for, and the
    /// service type it stands for.
    /// </summary>
    public class EPGUSlotServiceType : DomainObject
    {
        private Int64 _idCode;
        private String _name;
        private Int64? _epguServiceTypeId;
        private EPGUServiceType _epguServiceType;

        /// <summary>
        /// The portal's code of the service.
        /// </summary>
        public Int64 IdCode
        {
            get { return _idCode; }
            set { Set(ref _idCode, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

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

        public override String ToString()
        {
            return Name;
        }
    }
}

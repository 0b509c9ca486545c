using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Особая отметка удостоверения тракториста-машиниста, of a region or common to all.
    /// </summary>
    public class CertificateSpecialMark : DomainObject
    {
        private String _name;
        private Int64? _regionCode;
        private Boolean _isArchive;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        /// <summary>
        /// The region the mark is used in; null for the common ones.
        /// </summary>
        public Int64? RegionCode
        {
            get { return _regionCode; }
            set { Set(ref _regionCode, value); }
        }

        public Boolean IsArchive
        {
            get { return _isArchive; }
            set { Set(ref _isArchive, value); }
        }

        public override String ToString()
        {
            return Name;
        }
    }
}

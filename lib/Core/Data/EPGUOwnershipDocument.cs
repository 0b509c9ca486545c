using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ о праве собственности на машину заявления.
    /// </summary>
    public class EPGUOwnershipDocument : DomainObject
    {

        private DateTime? _issueDate;

        public DateTime? IssueDate
        {
            get { return _issueDate; }
            set { Set(ref _issueDate, value); }
        }

        private String _issued;

        public String Issued
        {
            get { return _issued; }
            set { Set(ref _issued, value); }
        }

        private String _number;

        public String Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        private String _ownershipDocumentType;

        public String OwnershipDocumentType
        {
            get { return _ownershipDocumentType; }
            set { Set(ref _ownershipDocumentType, value); }
        }
    }
}

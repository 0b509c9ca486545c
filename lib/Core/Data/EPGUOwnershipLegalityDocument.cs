using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ о законности владения машиной по заявлению на экспертное заключение.
    /// </summary>
    public class EPGUOwnershipLegalityDocument : DomainObject
    {
        private Int32 _docIndex;
        private Int64? _ownershipDocumentType;
        private String _number;
        private String _issued;
        private DateTime? _issueDate;
        private Int64? _ePGUPretentionComission_Id;

        public Int32 DocIndex
        {
            get { return _docIndex; }
            set { Set(ref _docIndex, value); }
        }

        public Int64? OwnershipDocumentType
        {
            get { return _ownershipDocumentType; }
            set { Set(ref _ownershipDocumentType, value); }
        }

        public String Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public String Issued
        {
            get { return _issued; }
            set { Set(ref _issued, value); }
        }

        public DateTime? IssueDate
        {
            get { return _issueDate; }
            set { Set(ref _issueDate, value); }
        }

        public Int64? EPGUTechnicalEstimation_Id
        {
            get { return _ePGUPretentionComission_Id; }
            set { Set(ref _ePGUPretentionComission_Id, value); }
        }

        [ForeignKey("EPGUTechnicalEstimation_Id")]
        public virtual EPGUTechnicalEstimation EPGUTechnicalEstimation { get; set; }
    }
}

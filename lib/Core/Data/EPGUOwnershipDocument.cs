/*
 * Holds one ownership document attached to a car registration statement: its type, number, issuer,
 * issue date and a position index. Every property stores into a private field through the
 * inherited Set(ref, value) helper rather than assigning directly. The link to the owning
 * statement is the nullable EPGUCarRegistrationStatement_Id, which the ForeignKey attribute binds
 * to the EPGUCarRegistrationStatement navigation.
 */
using System.ComponentModel.DataAnnotations.Schema;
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
        /// <summary>
        /// Nullable, so a document can exist without a position; nothing here assigns or checks the
        /// index, so uniqueness within one statement is not enforced by this class.
        /// </summary>
        private Int32? _docIndex;
        private Int64? _ePGUCarRegistrationStatement_Id;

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
        public Int32? DocIndex
        {
            get { return _docIndex; }
            set { Set(ref _docIndex, value); }
        }

        public Int64? EPGUCarRegistrationStatement_Id
        {
            get { return _ePGUCarRegistrationStatement_Id; }
            set { Set(ref _ePGUCarRegistrationStatement_Id, value); }
        }

        /// <summary>
        /// The application the document belongs to.
        /// </summary>
        [ForeignKey("EPGUCarRegistrationStatement_Id")]
        public virtual EPGUCarRegistrationStatement EPGUCarRegistrationStatement { get; set; }
    }
}

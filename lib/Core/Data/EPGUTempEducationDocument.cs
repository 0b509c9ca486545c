/*
 * Stores one education document attached to an application for a temporary certificate: its kind,
 * number, issuer, issue date, qualifications and categories, and its place among that
 * application's documents. The owning application is linked through a nullable key and a virtual
 * navigation property mapped by the ForeignKey attribute. Every setter passes through the base Set
 * helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ об обучении, приложенный к заявлению на временное удостоверение.
    /// </summary>
    public class EPGUTempEducationDocument : DomainObject
    {
        private Int64? _docIndex;
        private String _educationDocumentType;
        private String _number;
        private String _issued;
        private DateTime? _issueDate;
        private String _qualifications;
        /// <summary>
        /// Though plural by name, qualifications and categories are each one string, so any list of
        /// values lives in one text field.
        /// </summary>
        private String _categories;
        private Int64? _ePGUTempCertificateIssueStatement_Id;
        private EPGUTempCertificateIssueStatement _ePGUTempCertificateIssueStatement;

        /// <summary>
        /// Номер документа в заявлении, с 1.
        /// </summary>
        public Int64? DocIndex
        {
            get { return _docIndex; }
            set { Set(ref _docIndex, value); }
        }

        public String EducationDocumentType
        {
            get { return _educationDocumentType; }
            set { Set(ref _educationDocumentType, value); }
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

        public String Qualifications
        {
            get { return _qualifications; }
            set { Set(ref _qualifications, value); }
        }

        public String Categories
        {
            get { return _categories; }
            set { Set(ref _categories, value); }
        }

        /// <summary>
        /// Nullable, so a document may exist without an owner; this class does not sync this key
        /// with the navigation below, so keep them equal when changing either.
        /// </summary>
        public Int64? EPGUTempCertificateIssueStatement_Id
        {
            get { return _ePGUTempCertificateIssueStatement_Id; }
            set { Set(ref _ePGUTempCertificateIssueStatement_Id, value); }
        }

        /// <summary>
        /// The attribute names the key by string, so both must be renamed together.
        /// </summary>
        [ForeignKey("EPGUTempCertificateIssueStatement_Id")]
        public virtual EPGUTempCertificateIssueStatement EPGUTempCertificateIssueStatement
        {
            get { return _ePGUTempCertificateIssueStatement; }
            set { Set(ref _ePGUTempCertificateIssueStatement, value); }
        }
    }
}

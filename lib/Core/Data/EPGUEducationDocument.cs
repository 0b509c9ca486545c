/*
 * Stores one education document and links it to its certificate-issue statement in two ways: the
 * nullable key EPGUCertificateIssueStatement_Id and the navigation that names that key as its
 * foreign key. Both the key and the navigation have backing fields and are written through the
 * inherited Set, the same as the scalar fields. A key set to one statement and a navigation set to
 * another are not reconciled by anything in this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ об обучении заявления на выдачу удостоверения.
    /// </summary>
    public class EPGUEducationDocument : DomainObject
    {

        private Int64? _docIndex;
        private String _qualifications;

        /// <summary>
        /// Because the key is nullable, the link to a statement is optional and a row may exist
        /// with no statement.
        /// </summary>
        private Int64? _ePGUCertificateIssueStatement_Id;
        private EPGUCertificateIssueStatement _ePGUCertificateIssueStatement;

        public Int64? EPGUCertificateIssueStatement_Id
        {
            get { return _ePGUCertificateIssueStatement_Id; }
            set { Set(ref _ePGUCertificateIssueStatement_Id, value); }
        }

        private String _educationDocumentType;

        public String EducationDocumentType
        {
            get { return _educationDocumentType; }
            set { Set(ref _educationDocumentType, value); }
        }

        private String _number;

        public String Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        private String _issued;

        public String Issued
        {
            get { return _issued; }
            set { Set(ref _issued, value); }
        }

        private DateTime? _issueDate;

        public DateTime? IssueDate
        {
            get { return _issueDate; }
            set { Set(ref _issueDate, value); }
        }

        /// <summary>
        /// Categories, like Qualifications and EducationDocumentType, is a free string that this
        /// class neither parses nor checks.
        /// </summary>
        private String _categories;

        public String Categories
        {
            get { return _categories; }
            set { Set(ref _categories, value); }
        }

        [ForeignKey("EPGUCertificateIssueStatement_Id")]
        public virtual EPGUCertificateIssueStatement EPGUCertificateIssueStatement
        {
            get { return _ePGUCertificateIssueStatement; }
            set { Set(ref _ePGUCertificateIssueStatement, value); }
        }

        /// <summary>
        /// Номер документа в заявлении, с 1.
        /// </summary>
        public Int64? DocIndex
        {
            get { return _docIndex; }
            set { Set(ref _docIndex, value); }
        }

        public String Qualifications
        {
            get { return _qualifications; }
            set { Set(ref _qualifications, value); }
        }
    }
}

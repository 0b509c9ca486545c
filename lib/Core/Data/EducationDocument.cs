/*
 * Holds one owner's education document: its kind, number, issuer, issue date, qualifications and
 * categories, tied to the owner by Person_Id. Every setter hands its backing field by reference to
 * the inherited Set. Two getter-only NotMapped aliases, Type and Qualification, return the same
 * values under the names that ExamineeEducationDocument uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ об обучении владельца (тракториста-машиниста).
    /// </summary>
    public class EducationDocument : DomainObject
    {
        private Int64? _person_Id;
        /// <summary>
        /// The kind is kept as text here, not as a key to an EducationDocumentType row.
        /// </summary>
        private String _educationDocumentType;
        private String _number;
        private String _issued;
        private DateTime? _issueDate;
        /// <summary>
        /// This field is plural, and the singular Qualification alias below reads this same field.
        /// </summary>
        private String _qualifications;
        private String _categories;

        public Int64? Person_Id
        {
            get { return _person_Id; }
            set { Set(ref _person_Id, value); }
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
        /// The kind of the document under the name the certificate application's copy reads.
        /// </summary>
        [NotMapped]
        public String Type
        {
            get { return EducationDocumentType; }
        }

        /// <summary>
        /// Being NotMapped and getter-only, it adds no column and only returns Qualifications, null
        /// included.
        /// </summary>
        [NotMapped]
        public String Qualification
        {
            get { return Qualifications; }
        }
    }
}

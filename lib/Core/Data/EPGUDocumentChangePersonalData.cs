/*
 * Keeps one document on a change of the applicant's personal data as plain scalar fields: name,
 * series, number, issuer and issue date. Each field is written through the inherited Set with a
 * reference to its backing field.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ о смене персональных данных заявителя.
    /// </summary>
    public class EPGUDocumentChangePersonalData : DomainObject
    {
        /// <summary>
        /// Object_Id has no navigation property or [ForeignKey] here, so nothing in this class ties
        /// it to a particular owner type. It stays null until a caller sets it.
        /// </summary>
        private Int64? _object_Id;

        public Int64? Object_Id
        {
            get { return _object_Id; }
            set { Set(ref _object_Id, value); }
        }

        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        private String _serie;

        public String Serie
        {
            get { return _serie; }
            set { Set(ref _serie, value); }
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
    }
}

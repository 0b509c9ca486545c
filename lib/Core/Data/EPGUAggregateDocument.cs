/*
 * Document for a numbered aggregate of a vehicle in a registration statement. Two scalar key
 * properties each back a navigation property through a ForeignKey attribute, so each key and its
 * related object describe the same link. The document type itself is free text and has no lookup
 * entity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ на агрегат (номерной узел) машины заявления на регистрацию.
    /// </summary>
    public class EPGUAggregateDocument : DomainObject
    {

        private Int64? _ePGUCarRegistrationStatement_Id;

        /// <summary>
        /// The ForeignKey attribute on EPGUCarRegistrationStatement names this property by its
        /// exact text, so renaming it without updating that string breaks the mapping.
        /// </summary>
        public Int64? EPGUCarRegistrationStatement_Id
        {
            get { return _ePGUCarRegistrationStatement_Id; }
            set { Set(ref _ePGUCarRegistrationStatement_Id, value); }
        }

        private Int64? _aggregateType_Id;

        public Int64? AggregateType_Id
        {
            get { return _aggregateType_Id; }
            set { Set(ref _aggregateType_Id, value); }
        }

        /// <summary>
        /// Free text, separate from AggregateType_Id, so the kind of document is not resolved
        /// through a lookup entity.
        /// </summary>
        private String _aggregateDocumentType;

        public String AggregateDocumentType
        {
            get { return _aggregateDocumentType; }
            set { Set(ref _aggregateDocumentType, value); }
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

        private AggregateType _aggregateType;

        /// <summary>
        /// The attribute string must match AggregateType_Id exactly. Being virtual lets Entity
        /// Framework proxies override the property for lazy loading when that is enabled, and the
        /// setter still stores through Set like the scalar fields.
        /// </summary>
        [ForeignKey("AggregateType_Id")]
        public virtual AggregateType AggregateType
        {
            get { return _aggregateType; }
            set { Set(ref _aggregateType, value); }
        }

        /// <summary>
        /// The application the document belongs to.
        /// </summary>
        [ForeignKey("EPGUCarRegistrationStatement_Id")]
        public virtual EPGUCarRegistrationStatement EPGUCarRegistrationStatement { get; set; }
    }
}

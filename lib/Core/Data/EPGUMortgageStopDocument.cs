/*
 * Describes one document that ends a mortgage, tied to its statement both by the nullable
 * EPGUMortgageStatement_Id and by a navigation property that the ForeignKey attribute binds to
 * that id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ о прекращении залога по заявлению на регистрацию залога.
    /// </summary>
    public class EPGUMortgageStopDocument : DomainObject
    {
        /// <summary>
        /// DocIndex is a non-nullable Int32, so a new document starts at 0; no uniqueness among one
        /// statement's documents is enforced here.
        /// </summary>
        private Int32 _docIndex;
        private String _mortgageStopDocumentType;
        private String _mortgageStopNumber;
        private String _mortgageStopIssued;
        private DateTime? _mortgageStopIssueDate;
        /// <summary>
        /// Nullable, so a document can exist without a statement.
        /// </summary>
        private Int64? _ePGUMortgageStatement_Id;

        public Int32 DocIndex
        {
            get { return _docIndex; }
            set { Set(ref _docIndex, value); }
        }

        public String MortgageStopDocumentType
        {
            get { return _mortgageStopDocumentType; }
            set { Set(ref _mortgageStopDocumentType, value); }
        }

        public String MortgageStopNumber
        {
            get { return _mortgageStopNumber; }
            set { Set(ref _mortgageStopNumber, value); }
        }

        public String MortgageStopIssued
        {
            get { return _mortgageStopIssued; }
            set { Set(ref _mortgageStopIssued, value); }
        }

        public DateTime? MortgageStopIssueDate
        {
            get { return _mortgageStopIssueDate; }
            set { Set(ref _mortgageStopIssueDate, value); }
        }

        public Int64? EPGUMortgageStatement_Id
        {
            get { return _ePGUMortgageStatement_Id; }
            set { Set(ref _ePGUMortgageStatement_Id, value); }
        }

        /// <summary>
        /// The ForeignKey attribute makes EPGUMortgageStatement_Id the key behind this reference;
        /// the auto-property skips Set, and assigning it does not change the id field in this
        /// class.
        /// </summary>
        [ForeignKey("EPGUMortgageStatement_Id")]
        public virtual EPGUMortgageStatement EPGUMortgageStatement { get; set; }
    }
}

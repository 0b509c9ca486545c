/*
 * Extends the juridical applicant statement with the fields of a request for PSM blanks: supply
 * method, payment type, how many blanks are asked for, and three supporting documents. Every
 * property writes its backing field through the Set inherited from the base. The issued blanks are
 * not held here: each EPGUIssueBlankToManufacturerPSM points back to its statement by key, and
 * this class keeps no collection of them.
 */
using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу бланков паспортов самоходных машин (ПСМ) изготовителю: the applicant
    /// (a person or an organization), its addresses, documents, payment and the number of blanks.
    /// Inspectorate and CreatedInspectorate hold inspectorate codes (Inspectorate.Code).
    /// </summary>
    public class EPGUIssueBlankToManufacturer : EPGUJuridicalApplicantStatement, IEPGUStatementForGISGMP
    {
        private String _licenseSupplyMethod;
        private Int32? _paymentType;
        /// <summary>
        /// BlankNumber is an Int32? count, so null means the count was not given, and 0 is a
        /// distinct stored value.
        /// </summary>
        private Int32? _blankNumber;
        /// <summary>
        /// Each supporting document is a group of fields with the same kinds of parts. The expense
        /// report has a number and a date; the Statment document has a series, number and date; the
        /// conformity document adds a type code and an issuer to those.
        /// </summary>
        private String _expenseReportDocumentNumber;
        private DateTime? _expenseReportDocumentDate;
        private String _statmentDocumentSerie;
        private String _statmentDocumentNumber;
        private DateTime? _statmentDocumentDate;
        /// <summary>
        /// ConformityDocumentType is a numeric code whose values are not defined in this class;
        /// null means no type was given.
        /// </summary>
        private Int32? _conformityDocumentType;
        private String _conformityDocumentSerie;
        private String _conformityDocumentNumber;
        private DateTime? _conformityDocumentDate;
        private String _conformityDocumentIssued;

        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        public Int32? BlankNumber
        {
            get { return _blankNumber; }
            set { Set(ref _blankNumber, value); }
        }

        public String ExpenseReportDocumentNumber
        {
            get { return _expenseReportDocumentNumber; }
            set { Set(ref _expenseReportDocumentNumber, value); }
        }

        public DateTime? ExpenseReportDocumentDate
        {
            get { return _expenseReportDocumentDate; }
            set { Set(ref _expenseReportDocumentDate, value); }
        }

        public String StatmentDocumentSerie
        {
            get { return _statmentDocumentSerie; }
            set { Set(ref _statmentDocumentSerie, value); }
        }

        public String StatmentDocumentNumber
        {
            get { return _statmentDocumentNumber; }
            set { Set(ref _statmentDocumentNumber, value); }
        }

        public DateTime? StatmentDocumentDate
        {
            get { return _statmentDocumentDate; }
            set { Set(ref _statmentDocumentDate, value); }
        }

        public Int32? ConformityDocumentType
        {
            get { return _conformityDocumentType; }
            set { Set(ref _conformityDocumentType, value); }
        }

        public String ConformityDocumentSerie
        {
            get { return _conformityDocumentSerie; }
            set { Set(ref _conformityDocumentSerie, value); }
        }

        public String ConformityDocumentNumber
        {
            get { return _conformityDocumentNumber; }
            set { Set(ref _conformityDocumentNumber, value); }
        }

        public DateTime? ConformityDocumentDate
        {
            get { return _conformityDocumentDate; }
            set { Set(ref _conformityDocumentDate, value); }
        }

        public String ConformityDocumentIssued
        {
            get { return _conformityDocumentIssued; }
            set { Set(ref _conformityDocumentIssued, value); }
        }
    }
}

/*
 * Describes the machine named in a registration statement: name, mark, issue year and work number,
 * plus serie and number pairs for several documents, conformity-certificate issue data, unit
 * numbers and colour. All values are text except the certificate's issue date. None is computed or
 * checked here, and no link to a statement is declared in this class.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Машина заявления на регистрацию.
    /// </summary>
    public class EPGURegistrationCar : DomainObject
    {
        /// <summary>
        /// Serie and number are kept as two strings for each document; nothing here joins or splits
        /// them, so callers must keep each pair together.
        /// </summary>
        private String _psmSerie;
        private String _psmNumber;
        private String _osagoSerie;
        private String _osagoNumber;
        /// <summary>
        /// The conformity certificate has four parts: serie, number, issuer and issue date, the
        /// last being the only DateTime? in the class.
        /// </summary>
        private String _certificateOfConformitySerie;
        private String _certificateOfConformityNumber;
        private String _certificateOfConformityIssued;
        private DateTime? _certificateOfConformityIssueDate;
        /// <summary>
        /// Engine, transmission and main-axle numbers are independent strings, and any of them may
        /// be null.
        /// </summary>
        private String _engineNumber;
        private String _transmissionNumber;
        private String _mainAxleNumber;
        private String _color;

        /// <summary>
        /// CarName and Mark are separate strings; neither is derived from the other.
        /// </summary>
        private String _carName;

        public String CarName
        {
            get { return _carName; }
            set { Set(ref _carName, value); }
        }

        /// <summary>
        /// IssueYear is text here, so it compares character by character: "999" sorts after "1999".
        /// EPGUPretentionComission stores its issue year as Int32? instead.
        /// </summary>
        private String _issueYear;

        public String IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        private String _mark;

        public String Mark
        {
            get { return _mark; }
            set { Set(ref _mark, value); }
        }

        private String _workNumber;

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }
        public String PsmSerie
        {
            get { return _psmSerie; }
            set { Set(ref _psmSerie, value); }
        }

        public String PsmNumber
        {
            get { return _psmNumber; }
            set { Set(ref _psmNumber, value); }
        }

        public String OsagoSerie
        {
            get { return _osagoSerie; }
            set { Set(ref _osagoSerie, value); }
        }

        public String OsagoNumber
        {
            get { return _osagoNumber; }
            set { Set(ref _osagoNumber, value); }
        }

        public String CertificateOfConformitySerie
        {
            get { return _certificateOfConformitySerie; }
            set { Set(ref _certificateOfConformitySerie, value); }
        }

        public String CertificateOfConformityNumber
        {
            get { return _certificateOfConformityNumber; }
            set { Set(ref _certificateOfConformityNumber, value); }
        }

        public String CertificateOfConformityIssued
        {
            get { return _certificateOfConformityIssued; }
            set { Set(ref _certificateOfConformityIssued, value); }
        }

        public DateTime? CertificateOfConformityIssueDate
        {
            get { return _certificateOfConformityIssueDate; }
            set { Set(ref _certificateOfConformityIssueDate, value); }
        }

        public String EngineNumber
        {
            get { return _engineNumber; }
            set { Set(ref _engineNumber, value); }
        }

        public String TransmissionNumber
        {
            get { return _transmissionNumber; }
            set { Set(ref _transmissionNumber, value); }
        }

        public String MainAxleNumber
        {
            get { return _mainAxleNumber; }
            set { Set(ref _mainAxleNumber, value); }
        }

        public String Color
        {
            get { return _color; }
            set { Set(ref _color, value); }
        }
    }
}

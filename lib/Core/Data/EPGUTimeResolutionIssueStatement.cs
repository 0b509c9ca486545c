/*
 * Holds an application for a temporary permit to drive self-propelled machines. To the inherited
 * person data it adds how the licence is supplied, the series and number of the permit, the
 * medical certificate, the payment type and the examination protocol. Every field is optional and
 * set through the base Set helper.
 */
using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу временного разрешения на право управления самоходными машинами (через ЕПГУ или введённое вручную).
    /// </summary>
    public class EPGUTimeResolutionIssueStatement : EPGUPhysicalApplicantStatement, IEPGUStatementForGISGMP
    {
        /// <summary>
        /// Kept as text, like the LicenseSupplyMethod string carried by the report 76 view.
        /// </summary>
        private String _licenseSupplyMethod;
        private String _certificateSerie;
        private String _certificateNumber;
        private String _medicalCertificateNumber;
        private String _medicalCertificateIssued;
        private DateTime? _medicalCertificateIssueDate;
        /// <summary>
        /// A nullable integer code whose values are not defined in this class; null means no
        /// payment type is recorded.
        /// </summary>
        private Int32? _paymentType;
        private String _protocolSerie;
        private String _protocolNumber;
        private String _protocolMO;
        private DateTime? _protocolIssueDate;

        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        /// <summary>
        /// Series and number are separate strings, so a full permit identifier needs both.
        /// </summary>
        public String CertificateSerie
        {
            get { return _certificateSerie; }
            set { Set(ref _certificateSerie, value); }
        }

        public String CertificateNumber
        {
            get { return _certificateNumber; }
            set { Set(ref _certificateNumber, value); }
        }

        public String MedicalCertificateNumber
        {
            get { return _medicalCertificateNumber; }
            set { Set(ref _medicalCertificateNumber, value); }
        }

        public String MedicalCertificateIssued
        {
            get { return _medicalCertificateIssued; }
            set { Set(ref _medicalCertificateIssued, value); }
        }

        public DateTime? MedicalCertificateIssueDate
        {
            get { return _medicalCertificateIssueDate; }
            set { Set(ref _medicalCertificateIssueDate, value); }
        }

        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        /// <summary>
        /// The protocol's series, number, ProtocolMO and issue date are stored apart, and each may
        /// be null.
        /// </summary>
        public String ProtocolSerie
        {
            get { return _protocolSerie; }
            set { Set(ref _protocolSerie, value); }
        }

        public String ProtocolNumber
        {
            get { return _protocolNumber; }
            set { Set(ref _protocolNumber, value); }
        }

        public String ProtocolMO
        {
            get { return _protocolMO; }
            set { Set(ref _protocolMO, value); }
        }

        public DateTime? ProtocolIssueDate
        {
            get { return _protocolIssueDate; }
            set { Set(ref _protocolIssueDate, value); }
        }
    }
}

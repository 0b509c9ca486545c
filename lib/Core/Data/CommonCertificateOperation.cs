using System.Collections.Generic;
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Операция с удостоверением тракториста-машиниста: the certificate's serie and number, its owner and the medical certificate it was issued on.
    /// </summary>
    public class CommonCertificateOperation : DomainObject
    {
        private String _serie;
        private Int32? _number;
        private Int64? _person_Id;
        private String _medicalCertificateNumber;
        private String _medicalCertificateIssued;
        private DateTime? _medicalCertificateIssueDate;

        public String Serie
        {
            get { return _serie; }
            set { Set(ref _serie, value); }
        }

        public Int32? Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public Int64? Person_Id
        {
            get { return _person_Id; }
            set { Set(ref _person_Id, value); }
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

        private String _categoriesString;

        public String CategoriesString
        {
            get { return _categoriesString; }
            set { Set(ref _categoriesString, value); }
        }

        private DateTime? _examProtocolDate;

        public DateTime? ExamProtocolDate
        {
            get { return _examProtocolDate; }
            set { Set(ref _examProtocolDate, value); }
        }

        private String _examProtocolNumber;

        public String ExamProtocolNumber
        {
            get { return _examProtocolNumber; }
            set { Set(ref _examProtocolNumber, value); }
        }

        private String _pguId;

        /// <summary>
        /// The portal number of the application the operation was made on.
        /// </summary>
        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }
    }
}

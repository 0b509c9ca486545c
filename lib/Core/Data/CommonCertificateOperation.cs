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

        private Boolean _aI;

        private Boolean _aII;

        private Boolean _aIII;

        private Boolean _aIV;

        private Boolean _b;

        private Boolean _c;

        private Boolean _d;

        private Boolean _e;

        private Boolean _f;

        private String _specialNotes;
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

        public Boolean AI
        {
            get { return _aI; }
            set { Set(ref _aI, value); }
        }

        public Boolean AII
        {
            get { return _aII; }
            set { Set(ref _aII, value); }
        }

        public Boolean AIII
        {
            get { return _aIII; }
            set { Set(ref _aIII, value); }
        }

        public Boolean AIV
        {
            get { return _aIV; }
            set { Set(ref _aIV, value); }
        }

        public Boolean B
        {
            get { return _b; }
            set { Set(ref _b, value); }
        }

        public Boolean C
        {
            get { return _c; }
            set { Set(ref _c, value); }
        }

        public Boolean D
        {
            get { return _d; }
            set { Set(ref _d, value); }
        }

        public Boolean E
        {
            get { return _e; }
            set { Set(ref _e, value); }
        }

        public Boolean F
        {
            get { return _f; }
            set { Set(ref _f, value); }
        }

        public String SpecialNotes
        {
            get { return _specialNotes; }
            set { Set(ref _specialNotes, value); }
        }

        private String _reasonIssued;

        /// <summary>
        /// Основание выдачи удостоверения.
        /// </summary>
        public String ReasonIssued
        {
            get { return _reasonIssued; }
            set { Set(ref _reasonIssued, value); }
        }
    }
}

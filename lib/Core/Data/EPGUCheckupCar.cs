/*
 * Represents one car of a technical inspection statement as an entity. Every scalar property
 * stores its value through the base DomainObject's Set(ref field, value). The link to the owning
 * statement is a foreign key backing a virtual navigation property. The car holds identification
 * numbers, PSM and SVR document data, medical certificate, OSAGO policy and payment details.
 * Backing fields are declared partly in a block at the top and partly right before their property,
 * but each field belongs to exactly one property.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Машина заявления на технический осмотр.
    /// </summary>
    public class EPGUCheckupCar : DomainObject
    {
        /// <summary>
        /// Backing fields for the properties near the end of the class; writing one directly rather
        /// than through its setter skips whatever Set does in the base.
        /// </summary>
        private String _medicalCertificateIssued;
        private DateTime? _medicalCertificateIssueDate;
        private String _medicalCertificateNumber;
        private DateTime? _osagoEndDate;
        private String _osagoInsuranceCompany;
        private String _osagoNumber;
        private String _osagoSerie;
        private DateTime? _osagoStartDate;
        private DateTime? _paymentDate;
        private String _paymentNumber;
        private Int32? _paymentSum;
        private String _paymentType;
        private String _grzFromOperation;
        private Int64? _ePGUCarCheckupStatement_Id;
        private String _engineModel;

        private String _color;
        /// <summary>
        /// DocIndex is a non-nullable Int32, so a car that never had it set keeps 0 rather than
        /// null.
        /// </summary>
        private Int32 _docIndex;
        private String _originFactory;
        private DateTime? _psmIssueDate;
        private String _psmIssued;
        private DateTime? _svrIssueDate;
        private String _svrIssued;
        private String _vIN;

        private String _carName;

        /// <summary>
        /// Each setter calls Set(ref field, value) instead of assigning, so any logic the base
        /// attaches to Set runs for every property; a new property should follow the same pattern
        /// to behave alike.
        /// </summary>
        public String CarName
        {
            get { return _carName; }
            set { Set(ref _carName, value); }
        }

        private String _engineNumber;

        public String EngineNumber
        {
            get { return _engineNumber; }
            set { Set(ref _engineNumber, value); }
        }

        private String _grz;

        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
        }

        /// <summary>
        /// IssueYear is kept as text, so it is not checked as a year and orders as a string: "999"
        /// sorts after "2010".
        /// </summary>
        private String _issueYear;

        public String IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        /// <summary>
        /// MainAxleNumber and OtherAxleNumbers are separate values, and OtherAxleNumbers is one
        /// string, not a collection.
        /// </summary>
        private String _mainAxleNumber;

        public String MainAxleNumber
        {
            get { return _mainAxleNumber; }
            set { Set(ref _mainAxleNumber, value); }
        }

        private String _mark;

        public String Mark
        {
            get { return _mark; }
            set { Set(ref _mark, value); }
        }

        private String _otherAxleNumbers;

        public String OtherAxleNumbers
        {
            get { return _otherAxleNumbers; }
            set { Set(ref _otherAxleNumbers, value); }
        }

        /// <summary>
        /// PSM and SVR document data is split into serie and number here; EPGUCheckupCarView
        /// additionally carries combined serie-number values that this entity does not store.
        /// </summary>
        private String _psmNumber;

        public String PsmNumber
        {
            get { return _psmNumber; }
            set { Set(ref _psmNumber, value); }
        }

        private String _psmSerie;

        public String PsmSerie
        {
            get { return _psmSerie; }
            set { Set(ref _psmSerie, value); }
        }

        private String _svrNumber;

        public String SvrNumber
        {
            get { return _svrNumber; }
            set { Set(ref _svrNumber, value); }
        }

        private String _svrSerie;

        public String SvrSerie
        {
            get { return _svrSerie; }
            set { Set(ref _svrSerie, value); }
        }

        private String _transmissionNumber;

        public String TransmissionNumber
        {
            get { return _transmissionNumber; }
            set { Set(ref _transmissionNumber, value); }
        }

        private String _workNumber;

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }

        public String Color
        {
            get { return _color; }
            set { Set(ref _color, value); }
        }

        public Int32 DocIndex
        {
            get { return _docIndex; }
            set { Set(ref _docIndex, value); }
        }

        public String OriginFactory
        {
            get { return _originFactory; }
            set { Set(ref _originFactory, value); }
        }

        public DateTime? PsmIssueDate
        {
            get { return _psmIssueDate; }
            set { Set(ref _psmIssueDate, value); }
        }

        public String PsmIssued
        {
            get { return _psmIssued; }
            set { Set(ref _psmIssued, value); }
        }

        public DateTime? SvrIssueDate
        {
            get { return _svrIssueDate; }
            set { Set(ref _svrIssueDate, value); }
        }

        public String SvrIssued
        {
            get { return _svrIssued; }
            set { Set(ref _svrIssued, value); }
        }

        public String VIN
        {
            get { return _vIN; }
            set { Set(ref _vIN, value); }
        }
        /// <summary>
        /// Medical certificate, OSAGO and payment values are all optional: their dates and
        /// PaymentSum are nullable, and the rest are strings that may be null.
        /// </summary>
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

        public String MedicalCertificateNumber
        {
            get { return _medicalCertificateNumber; }
            set { Set(ref _medicalCertificateNumber, value); }
        }

        public DateTime? OsagoEndDate
        {
            get { return _osagoEndDate; }
            set { Set(ref _osagoEndDate, value); }
        }

        public String OsagoInsuranceCompany
        {
            get { return _osagoInsuranceCompany; }
            set { Set(ref _osagoInsuranceCompany, value); }
        }

        public String OsagoNumber
        {
            get { return _osagoNumber; }
            set { Set(ref _osagoNumber, value); }
        }

        public String OsagoSerie
        {
            get { return _osagoSerie; }
            set { Set(ref _osagoSerie, value); }
        }

        public DateTime? OsagoStartDate
        {
            get { return _osagoStartDate; }
            set { Set(ref _osagoStartDate, value); }
        }

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
        }

        public String PaymentNumber
        {
            get { return _paymentNumber; }
            set { Set(ref _paymentNumber, value); }
        }

        /// <summary>
        /// PaymentSum is a nullable whole number while PaymentType is free text; a null sum means
        /// no amount was set, which is not the same as zero.
        /// </summary>
        public Int32? PaymentSum
        {
            get { return _paymentSum; }
            set { Set(ref _paymentSum, value); }
        }

        public String PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        /// <summary>
        /// GrzFromOperation is kept beside Grz as a separate value, and setting one never changes
        /// the other.
        /// </summary>
        public String GrzFromOperation
        {
            get { return _grzFromOperation; }
            set { Set(ref _grzFromOperation, value); }
        }

        /// <summary>
        /// Scalar key of the owning statement. Because it is nullable, a car can exist without a
        /// statement, and it goes through Set like the other scalars.
        /// </summary>
        public Int64? EPGUCarCheckupStatement_Id
        {
            get { return _ePGUCarCheckupStatement_Id; }
            set { Set(ref _ePGUCarCheckupStatement_Id, value); }
        }

        /// <summary>
        /// The ForeignKey attribute tells Entity Framework that EPGUCarCheckupStatement_Id backs
        /// this navigation, so the string must match that property's name after any rename. Being
        /// virtual, it can be overridden by Entity Framework proxies, and as a plain auto-property
        /// it bypasses Set.
        /// </summary>
        [ForeignKey("EPGUCarCheckupStatement_Id")]
        public virtual EPGUCarCheckupStatement EPGUCarCheckupStatement { get; set; }

        /// <summary>
        /// EngineModel is stored apart from EngineNumber and is not derived from it.
        /// </summary>
        public String EngineModel
        {
            get { return _engineModel; }
            set { Set(ref _engineModel, value); }
        }
    }
}

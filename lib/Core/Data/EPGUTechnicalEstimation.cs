using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу экспертного заключения о техническом состоянии машины (через ЕПГУ).
    /// </summary>
    public class EPGUTechnicalEstimation : EPGUJuridicalApplicantStatement, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {
        private ICollection<EPGUOwnershipLegalityDocument> _ePGUOwnershipLegalityDocument = new List<EPGUOwnershipLegalityDocument>();
        private Int64? _paymentType;
        private DateTime? _psmIssueDate;
        private String _psmIssued;
        private String _psmNumber;
        private String _psmSerie;
        private Boolean? _requiresRegistration;
        private Boolean? _speedMoreThan20;
        private DateTime? _svrIssueDate;
        private String _svrIssued;
        private String _svrNumber;
        private String _svrSerie;
        private DateTime? _trakMashIssueDate;
        private String _trakMashIssued;
        private String _trakMashNumber;
        private String _trakMashSerie;
        private String _vIN;
        private String _workConditions;
        private String _workNumber;
        private String _workPeriod;
        private DateTime? _workStartDate;

        public Int64? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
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

        public String PsmNumber
        {
            get { return _psmNumber; }
            set { Set(ref _psmNumber, value); }
        }

        public String PsmSerie
        {
            get { return _psmSerie; }
            set { Set(ref _psmSerie, value); }
        }

        public Boolean? RequiresRegistration
        {
            get { return _requiresRegistration; }
            set { Set(ref _requiresRegistration, value); }
        }

        public Boolean? SpeedMoreThan20
        {
            get { return _speedMoreThan20; }
            set { Set(ref _speedMoreThan20, value); }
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

        public String SvrNumber
        {
            get { return _svrNumber; }
            set { Set(ref _svrNumber, value); }
        }

        public String SvrSerie
        {
            get { return _svrSerie; }
            set { Set(ref _svrSerie, value); }
        }

        public DateTime? TrakMashIssueDate
        {
            get { return _trakMashIssueDate; }
            set { Set(ref _trakMashIssueDate, value); }
        }

        public String TrakMashIssued
        {
            get { return _trakMashIssued; }
            set { Set(ref _trakMashIssued, value); }
        }

        public String TrakMashNumber
        {
            get { return _trakMashNumber; }
            set { Set(ref _trakMashNumber, value); }
        }

        public String TrakMashSerie
        {
            get { return _trakMashSerie; }
            set { Set(ref _trakMashSerie, value); }
        }

        public String VIN
        {
            get { return _vIN; }
            set { Set(ref _vIN, value); }
        }

        public String WorkConditions
        {
            get { return _workConditions; }
            set { Set(ref _workConditions, value); }
        }

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }

        public String WorkPeriod
        {
            get { return _workPeriod; }
            set { Set(ref _workPeriod, value); }
        }

        public DateTime? WorkStartDate
        {
            get { return _workStartDate; }
            set { Set(ref _workStartDate, value); }
        }

        /// <summary>
        /// Документы о законности владения машиной.
        /// </summary>
        public virtual ICollection<EPGUOwnershipLegalityDocument> EPGUOwnershipLegalityDocument
        {
            get { return _ePGUOwnershipLegalityDocument; }
            set { Set(ref _ePGUOwnershipLegalityDocument, value); }
        }

        private String _carName;

        public String CarName
        {
            get { return _carName; }
            set { Set(ref _carName, value); }
        }

        private String _color;

        public String Color
        {
            get { return _color; }
            set { Set(ref _color, value); }
        }

        private String _engineNumber;

        public String EngineNumber
        {
            get { return _engineNumber; }
            set { Set(ref _engineNumber, value); }
        }

        private String _estimationPurpose;

        public String EstimationPurpose
        {
            get { return _estimationPurpose; }
            set { Set(ref _estimationPurpose, value); }
        }

        private String _grz;

        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
        }

        private String _issueYear;

        public String IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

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

        private String _transmissionNumber;

        public String TransmissionNumber
        {
            get { return _transmissionNumber; }
            set { Set(ref _transmissionNumber, value); }
        }
        private String _licenseSupplyMethod;
        private String _originFactory;
        private DateTime? _osagoEndDate;
        private String _osagoInsuranceCompany;
        private String _osagoNumber;
        private String _osagoSerie;
        private DateTime? _osagoStartDate;
        private DateTime? _estimationDate;
        private String _physicalCityArea;
        private String _juridicalCityArea;
        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        public String OriginFactory
        {
            get { return _originFactory; }
            set { Set(ref _originFactory, value); }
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

        public DateTime? EstimationDate
        {
            get { return _estimationDate; }
            set { Set(ref _estimationDate, value); }
        }

        public String PhysicalCityArea
        {
            get { return _physicalCityArea; }
            set { Set(ref _physicalCityArea, value); }
        }

        public String JuridicalCityArea
        {
            get { return _juridicalCityArea; }
            set { Set(ref _juridicalCityArea, value); }
        }
    }
}

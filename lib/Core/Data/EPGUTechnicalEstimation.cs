using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу экспертного заключения о техническом состоянии машины (через ЕПГУ).
    /// </summary>
    public class EPGUTechnicalEstimation : EPGUMachineApplicantStatement, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {
        private ICollection<EPGUOwnershipLegalityDocument> _ePGUOwnershipLegalityDocument = new List<EPGUOwnershipLegalityDocument>();
        private String _vIN;
        private String _workNumber;

        public String VIN
        {
            get { return _vIN; }
            set { Set(ref _vIN, value); }
        }

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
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

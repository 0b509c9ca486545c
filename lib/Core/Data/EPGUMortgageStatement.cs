using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на регистрацию залога машины (через ЕПГУ или введённое вручную).
    /// </summary>
    public class EPGUMortgageStatement : EPGUJuridicalApplicantStatement, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {
        private Int32? _mortgageeEmpoweredIdentityDocumentType;
        private String _mortgageeEmpoweredIdentityDocumentIssued;
        private DateTime? _mortgageeEmpoweredIdentityDocumentIssueDate;
        private String _mortgageeEmpoweredIdentityDocumentNumber;
        private String _mortgageeIndex;
        private String _mortgageeRegionDistrict;
        private String _mortgageeCity;
        private String _mortgageeVillage;
        private String _mortgageeStreet;
        private String _mortgageeHouseNumber;
        private String _mortgageeBuilding;
        private String _mortgageeApartmentNumber;
        private String _mortgageeRegion;
        private String _mortgageeName;
        private DateTime? _agreementDate;
        private String _agreementNumber;
        private String _mortgageCertificateIssued;
        private DateTime? _mortgageCertificateIssueDate;
        private DateTime? _agreementEndDate;
        private String _agreementPeriod;
        private Boolean? _hasEmpoweredPerson;
        private Boolean? _hasOwners;
        private DateTime? _mortgageeEmpoweredBirthDate;
        private String _mortgageeEmpoweredFirstname;
        private String _mortgageeEmpoweredMiddlename;
        private String _mortgageeEmpoweredSurname;
        private String _owners;
        private ICollection<EPGUMortgagedCar> _ePGUMortgagedCar = new List<EPGUMortgagedCar>();
        private ICollection<EPGUMortgageStopDocument> _ePGUMortgageStopDocument = new List<EPGUMortgageStopDocument>();
        private String _mortgageCertificateNumber;
        private String _mortgageCertificateSerie;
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
        private String _workConditions;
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

        public String WorkConditions
        {
            get { return _workConditions; }
            set { Set(ref _workConditions, value); }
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
        /// Машины, передаваемые в залог.
        /// </summary>
        public virtual ICollection<EPGUMortgagedCar> EPGUMortgagedCar
        {
            get { return _ePGUMortgagedCar; }
            set { Set(ref _ePGUMortgagedCar, value); }
        }

        public String MortgageCertificateNumber
        {
            get { return _mortgageCertificateNumber; }
            set { Set(ref _mortgageCertificateNumber, value); }
        }

        public String MortgageCertificateSerie
        {
            get { return _mortgageCertificateSerie; }
            set { Set(ref _mortgageCertificateSerie, value); }
        }

        /// <summary>
        /// Документы о прекращении залога.
        /// </summary>
        public virtual ICollection<EPGUMortgageStopDocument> EPGUMortgageStopDocument
        {
            get { return _ePGUMortgageStopDocument; }
            set { Set(ref _ePGUMortgageStopDocument, value); }
        }
        public Int32? MortgageeEmpoweredIdentityDocumentType
        {
            get { return _mortgageeEmpoweredIdentityDocumentType; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentType, value); }
        }

        public String MortgageeEmpoweredIdentityDocumentIssued
        {
            get { return _mortgageeEmpoweredIdentityDocumentIssued; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentIssued, value); }
        }

        public DateTime? MortgageeEmpoweredIdentityDocumentIssueDate
        {
            get { return _mortgageeEmpoweredIdentityDocumentIssueDate; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentIssueDate, value); }
        }

        public String MortgageeEmpoweredIdentityDocumentNumber
        {
            get { return _mortgageeEmpoweredIdentityDocumentNumber; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentNumber, value); }
        }

        public String MortgageeIndex
        {
            get { return _mortgageeIndex; }
            set { Set(ref _mortgageeIndex, value); }
        }

        public String MortgageeRegionDistrict
        {
            get { return _mortgageeRegionDistrict; }
            set { Set(ref _mortgageeRegionDistrict, value); }
        }

        public String MortgageeCity
        {
            get { return _mortgageeCity; }
            set { Set(ref _mortgageeCity, value); }
        }

        public String MortgageeVillage
        {
            get { return _mortgageeVillage; }
            set { Set(ref _mortgageeVillage, value); }
        }

        public String MortgageeStreet
        {
            get { return _mortgageeStreet; }
            set { Set(ref _mortgageeStreet, value); }
        }

        public String MortgageeHouseNumber
        {
            get { return _mortgageeHouseNumber; }
            set { Set(ref _mortgageeHouseNumber, value); }
        }

        public String MortgageeBuilding
        {
            get { return _mortgageeBuilding; }
            set { Set(ref _mortgageeBuilding, value); }
        }

        public String MortgageeApartmentNumber
        {
            get { return _mortgageeApartmentNumber; }
            set { Set(ref _mortgageeApartmentNumber, value); }
        }

        public String MortgageeRegion
        {
            get { return _mortgageeRegion; }
            set { Set(ref _mortgageeRegion, value); }
        }

        public String MortgageeName
        {
            get { return _mortgageeName; }
            set { Set(ref _mortgageeName, value); }
        }

        public DateTime? AgreementDate
        {
            get { return _agreementDate; }
            set { Set(ref _agreementDate, value); }
        }

        public String AgreementNumber
        {
            get { return _agreementNumber; }
            set { Set(ref _agreementNumber, value); }
        }

        public String MortgageCertificateIssued
        {
            get { return _mortgageCertificateIssued; }
            set { Set(ref _mortgageCertificateIssued, value); }
        }

        public DateTime? MortgageCertificateIssueDate
        {
            get { return _mortgageCertificateIssueDate; }
            set { Set(ref _mortgageCertificateIssueDate, value); }
        }

        public DateTime? AgreementEndDate
        {
            get { return _agreementEndDate; }
            set { Set(ref _agreementEndDate, value); }
        }

        public String AgreementPeriod
        {
            get { return _agreementPeriod; }
            set { Set(ref _agreementPeriod, value); }
        }

        public Boolean? HasEmpoweredPerson
        {
            get { return _hasEmpoweredPerson; }
            set { Set(ref _hasEmpoweredPerson, value); }
        }

        public Boolean? HasOwners
        {
            get { return _hasOwners; }
            set { Set(ref _hasOwners, value); }
        }

        public DateTime? MortgageeEmpoweredBirthDate
        {
            get { return _mortgageeEmpoweredBirthDate; }
            set { Set(ref _mortgageeEmpoweredBirthDate, value); }
        }

        public String MortgageeEmpoweredFirstname
        {
            get { return _mortgageeEmpoweredFirstname; }
            set { Set(ref _mortgageeEmpoweredFirstname, value); }
        }

        public String MortgageeEmpoweredMiddlename
        {
            get { return _mortgageeEmpoweredMiddlename; }
            set { Set(ref _mortgageeEmpoweredMiddlename, value); }
        }

        public String MortgageeEmpoweredSurname
        {
            get { return _mortgageeEmpoweredSurname; }
            set { Set(ref _mortgageeEmpoweredSurname, value); }
        }

        public String Owners
        {
            get { return _owners; }
            set { Set(ref _owners, value); }
        }
    }
}

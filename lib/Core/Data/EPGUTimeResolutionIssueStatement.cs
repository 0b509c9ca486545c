using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу временного разрешения на право управления самоходными машинами (через ЕПГУ или введённое вручную).
    /// </summary>
    public class EPGUTimeResolutionIssueStatement : DomainObject, IEPGUStatementForGISGMP
    {
        private String _pguId;
        private String _serviceCode;
        private String _requestId;
        private String _userId;
        private String _typeDeclarant;
        private Int32? _inspectorate;
        private Int32? _createdInspectorate;
        private DateTime? _statementDate;
        private Boolean? _notFromPortal;
        private Boolean _isPhysical;
        private String _licenseSupplyMethod;
        private String _mFCCode;
        private Boolean? _mFCCorrect;
        private String _mFCNote;
        private String _certificateSerie;
        private String _certificateNumber;
        private String _medicalCertificateNumber;
        private String _medicalCertificateIssued;
        private DateTime? _medicalCertificateIssueDate;
        private Int32? _paymentType;
        private String _paymentNumber;
        private String _paymentSum;
        private DateTime? _paymentDate;
        private String _protocolSerie;
        private String _protocolNumber;
        private String _protocolMO;
        private DateTime? _protocolIssueDate;
        private Int64? _physicalPersonGroup;
        private Int64? _physicalActivityType;
        private String _physicalSurname;
        private String _physicalFirstname;
        private String _physicalMiddlename;
        private DateTime? _physicalBirthDate;
        private Int64? _physicalCitizenship;
        private Int32? _physicalIdentityDocumentType;
        private String _physicalIdentityDocumentNumber;
        private String _physicalIdentityDocumentIssued;
        private DateTime? _physicalIdentityDocumentIssueDate;
        private String _physicalInn;
        private String _physicalOgrn;
        private String _physicalSnils;
        private String _physicalPhone;
        private String _physicalEmail;
        private String _physicalBirthplace;
        private String _physicalBirthCountry;
        private String _physicalBirthRegion;
        private String _physicalBirthRegionDistrict;
        private String _physicalBirthCity;
        private String _physicalBirthVillage;
        private String _physicalIndex;
        private String _physicalRegion;
        private String _physicalRegionDistrict;
        private String _physicalCity;
        private String _physicalVillage;
        private String _physicalStreet;
        private String _physicalHouseNumber;
        private String _physicalBuilding;
        private String _physicalApartmentNumber;
        private String _physicalIndexFact;
        private String _physicalRegionFact;
        private String _physicalRegionDistrictFact;
        private String _physicalCityFact;
        private String _physicalVillageFact;
        private String _physicalStreetFact;
        private String _physicalHouseNumberFact;
        private String _physicalBuildingFact;
        private String _physicalApartmentNumberFact;
        private String _juridicalInn;
        private String _empoweredSurname;
        private String _empoweredFirstname;
        private String _empoweredMiddlename;
        private DateTime? _empoweredBirthDate;
        private Int32? _empoweredIdentityDocumentType;
        private String _empoweredIdentityDocumentNumber;
        private String _empoweredIdentityDocumentIssued;
        private DateTime? _empoweredIdentityDocumentIssueDate;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        public String RequestId
        {
            get { return _requestId; }
            set { Set(ref _requestId, value); }
        }

        public String UserId
        {
            get { return _userId; }
            set { Set(ref _userId, value); }
        }

        public String TypeDeclarant
        {
            get { return _typeDeclarant; }
            set { Set(ref _typeDeclarant, value); }
        }

        public Int32? Inspectorate
        {
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }

        public Int32? CreatedInspectorate
        {
            get { return _createdInspectorate; }
            set { Set(ref _createdInspectorate, value); }
        }

        public DateTime? StatementDate
        {
            get { return _statementDate; }
            set { Set(ref _statementDate, value); }
        }

        public Boolean? NotFromPortal
        {
            get { return _notFromPortal; }
            set { Set(ref _notFromPortal, value); }
        }

        public Boolean IsPhysical
        {
            get { return _isPhysical; }
            set { Set(ref _isPhysical, value); }
        }

        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        public String MFCCode
        {
            get { return _mFCCode; }
            set { Set(ref _mFCCode, value); }
        }

        public Boolean? MFCCorrect
        {
            get { return _mFCCorrect; }
            set { Set(ref _mFCCorrect, value); }
        }

        public String MFCNote
        {
            get { return _mFCNote; }
            set { Set(ref _mFCNote, value); }
        }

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

        public String PaymentNumber
        {
            get { return _paymentNumber; }
            set { Set(ref _paymentNumber, value); }
        }

        public String PaymentSum
        {
            get { return _paymentSum; }
            set { Set(ref _paymentSum, value); }
        }

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
        }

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

        public Int64? PhysicalPersonGroup
        {
            get { return _physicalPersonGroup; }
            set { Set(ref _physicalPersonGroup, value); }
        }

        public Int64? PhysicalActivityType
        {
            get { return _physicalActivityType; }
            set { Set(ref _physicalActivityType, value); }
        }

        public String PhysicalSurname
        {
            get { return _physicalSurname; }
            set { Set(ref _physicalSurname, value); }
        }

        public String PhysicalFirstname
        {
            get { return _physicalFirstname; }
            set { Set(ref _physicalFirstname, value); }
        }

        public String PhysicalMiddlename
        {
            get { return _physicalMiddlename; }
            set { Set(ref _physicalMiddlename, value); }
        }

        public DateTime? PhysicalBirthDate
        {
            get { return _physicalBirthDate; }
            set { Set(ref _physicalBirthDate, value); }
        }

        public Int64? PhysicalCitizenship
        {
            get { return _physicalCitizenship; }
            set { Set(ref _physicalCitizenship, value); }
        }

        public Int32? PhysicalIdentityDocumentType
        {
            get { return _physicalIdentityDocumentType; }
            set { Set(ref _physicalIdentityDocumentType, value); }
        }

        public String PhysicalIdentityDocumentNumber
        {
            get { return _physicalIdentityDocumentNumber; }
            set { Set(ref _physicalIdentityDocumentNumber, value); }
        }

        public String PhysicalIdentityDocumentIssued
        {
            get { return _physicalIdentityDocumentIssued; }
            set { Set(ref _physicalIdentityDocumentIssued, value); }
        }

        public DateTime? PhysicalIdentityDocumentIssueDate
        {
            get { return _physicalIdentityDocumentIssueDate; }
            set { Set(ref _physicalIdentityDocumentIssueDate, value); }
        }

        public String PhysicalInn
        {
            get { return _physicalInn; }
            set { Set(ref _physicalInn, value); }
        }

        public String PhysicalOgrn
        {
            get { return _physicalOgrn; }
            set { Set(ref _physicalOgrn, value); }
        }

        public String PhysicalSnils
        {
            get { return _physicalSnils; }
            set { Set(ref _physicalSnils, value); }
        }

        public String PhysicalPhone
        {
            get { return _physicalPhone; }
            set { Set(ref _physicalPhone, value); }
        }

        public String PhysicalEmail
        {
            get { return _physicalEmail; }
            set { Set(ref _physicalEmail, value); }
        }

        public String PhysicalBirthplace
        {
            get { return _physicalBirthplace; }
            set { Set(ref _physicalBirthplace, value); }
        }

        public String PhysicalBirthCountry
        {
            get { return _physicalBirthCountry; }
            set { Set(ref _physicalBirthCountry, value); }
        }

        public String PhysicalBirthRegion
        {
            get { return _physicalBirthRegion; }
            set { Set(ref _physicalBirthRegion, value); }
        }

        public String PhysicalBirthRegionDistrict
        {
            get { return _physicalBirthRegionDistrict; }
            set { Set(ref _physicalBirthRegionDistrict, value); }
        }

        public String PhysicalBirthCity
        {
            get { return _physicalBirthCity; }
            set { Set(ref _physicalBirthCity, value); }
        }

        public String PhysicalBirthVillage
        {
            get { return _physicalBirthVillage; }
            set { Set(ref _physicalBirthVillage, value); }
        }

        public String PhysicalIndex
        {
            get { return _physicalIndex; }
            set { Set(ref _physicalIndex, value); }
        }

        public String PhysicalRegion
        {
            get { return _physicalRegion; }
            set { Set(ref _physicalRegion, value); }
        }

        public String PhysicalRegionDistrict
        {
            get { return _physicalRegionDistrict; }
            set { Set(ref _physicalRegionDistrict, value); }
        }

        public String PhysicalCity
        {
            get { return _physicalCity; }
            set { Set(ref _physicalCity, value); }
        }

        public String PhysicalVillage
        {
            get { return _physicalVillage; }
            set { Set(ref _physicalVillage, value); }
        }

        public String PhysicalStreet
        {
            get { return _physicalStreet; }
            set { Set(ref _physicalStreet, value); }
        }

        public String PhysicalHouseNumber
        {
            get { return _physicalHouseNumber; }
            set { Set(ref _physicalHouseNumber, value); }
        }

        public String PhysicalBuilding
        {
            get { return _physicalBuilding; }
            set { Set(ref _physicalBuilding, value); }
        }

        public String PhysicalApartmentNumber
        {
            get { return _physicalApartmentNumber; }
            set { Set(ref _physicalApartmentNumber, value); }
        }

        public String PhysicalIndexFact
        {
            get { return _physicalIndexFact; }
            set { Set(ref _physicalIndexFact, value); }
        }

        public String PhysicalRegionFact
        {
            get { return _physicalRegionFact; }
            set { Set(ref _physicalRegionFact, value); }
        }

        public String PhysicalRegionDistrictFact
        {
            get { return _physicalRegionDistrictFact; }
            set { Set(ref _physicalRegionDistrictFact, value); }
        }

        public String PhysicalCityFact
        {
            get { return _physicalCityFact; }
            set { Set(ref _physicalCityFact, value); }
        }

        public String PhysicalVillageFact
        {
            get { return _physicalVillageFact; }
            set { Set(ref _physicalVillageFact, value); }
        }

        public String PhysicalStreetFact
        {
            get { return _physicalStreetFact; }
            set { Set(ref _physicalStreetFact, value); }
        }

        public String PhysicalHouseNumberFact
        {
            get { return _physicalHouseNumberFact; }
            set { Set(ref _physicalHouseNumberFact, value); }
        }

        public String PhysicalBuildingFact
        {
            get { return _physicalBuildingFact; }
            set { Set(ref _physicalBuildingFact, value); }
        }

        public String PhysicalApartmentNumberFact
        {
            get { return _physicalApartmentNumberFact; }
            set { Set(ref _physicalApartmentNumberFact, value); }
        }

        public String JuridicalInn
        {
            get { return _juridicalInn; }
            set { Set(ref _juridicalInn, value); }
        }

        public String EmpoweredSurname
        {
            get { return _empoweredSurname; }
            set { Set(ref _empoweredSurname, value); }
        }

        public String EmpoweredFirstname
        {
            get { return _empoweredFirstname; }
            set { Set(ref _empoweredFirstname, value); }
        }

        public String EmpoweredMiddlename
        {
            get { return _empoweredMiddlename; }
            set { Set(ref _empoweredMiddlename, value); }
        }

        public DateTime? EmpoweredBirthDate
        {
            get { return _empoweredBirthDate; }
            set { Set(ref _empoweredBirthDate, value); }
        }

        public Int32? EmpoweredIdentityDocumentType
        {
            get { return _empoweredIdentityDocumentType; }
            set { Set(ref _empoweredIdentityDocumentType, value); }
        }

        public String EmpoweredIdentityDocumentNumber
        {
            get { return _empoweredIdentityDocumentNumber; }
            set { Set(ref _empoweredIdentityDocumentNumber, value); }
        }

        public String EmpoweredIdentityDocumentIssued
        {
            get { return _empoweredIdentityDocumentIssued; }
            set { Set(ref _empoweredIdentityDocumentIssued, value); }
        }

        public DateTime? EmpoweredIdentityDocumentIssueDate
        {
            get { return _empoweredIdentityDocumentIssueDate; }
            set { Set(ref _empoweredIdentityDocumentIssueDate, value); }
        }
    }
}

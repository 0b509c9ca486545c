using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу бланков паспортов самоходных машин (ПСМ) изготовителю: the applicant
    /// (a person or an organization), its addresses, documents, payment and the number of blanks.
    /// Inspectorate and CreatedInspectorate hold inspectorate codes (Inspectorate.Code).
    /// </summary>
    public class EPGUIssueBlankToManufacturer : DomainObject, IEPGUStatementForGISGMP
    {
        private Int32? _inspectorate;
        private Int32? _createdInspectorate;
        private String _pguId;
        private String _serviceCode;
        private Boolean _isPhysical;
        private DateTime? _statementDate;
        private Boolean? _notFromPortal;
        private String _userId;
        private String _typeDeclarant;
        private String _requestId;
        private String _licenseSupplyMethod;
        private String _mFCCode;
        private Boolean? _mFCCorrect;
        private String _mFCNote;
        private Int32? _paymentType;
        private String _paymentSum;
        private String _paymentNumber;
        private DateTime? _paymentDate;
        private Int32? _blankNumber;
        private String _expenseReportDocumentNumber;
        private DateTime? _expenseReportDocumentDate;
        private String _statmentDocumentSerie;
        private String _statmentDocumentNumber;
        private DateTime? _statmentDocumentDate;
        private Int32? _conformityDocumentType;
        private String _conformityDocumentSerie;
        private String _conformityDocumentNumber;
        private DateTime? _conformityDocumentDate;
        private String _conformityDocumentIssued;
        private String _empoweredSurname;
        private String _empoweredFirstname;
        private String _empoweredMiddlename;
        private DateTime? _empoweredBirthDate;
        private Int32? _empoweredIdentityDocumentType;
        private String _empoweredIdentityDocumentNumber;
        private String _empoweredIdentityDocumentIssued;
        private DateTime? _empoweredIdentityDocumentIssueDate;
        private Int64? _physicalPersonGroup;
        private Int64? _physicalActivityType;
        private String _physicalSurname;
        private String _physicalFirstname;
        private String _physicalMiddlename;
        private DateTime? _physicalBirthDate;
        private String _physicalBirthplace;
        private String _physicalBirthCountry;
        private String _physicalBirthRegion;
        private String _physicalBirthRegionDistrict;
        private String _physicalBirthCity;
        private String _physicalBirthVillage;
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
        private String _physicalIndex;
        private String _physicalIndexFact;
        private String _physicalRegionDistrict;
        private String _physicalRegionDistrictFact;
        private String _physicalCity;
        private String _physicalCityFact;
        private String _physicalVillage;
        private String _physicalVillageFact;
        private String _physicalStreet;
        private String _physicalStreetFact;
        private String _physicalHouseNumber;
        private String _physicalHouseNumberFact;
        private String _physicalBuilding;
        private String _physicalBuildingFact;
        private String _physicalApartmentNumber;
        private String _physicalApartmentNumberFact;
        private String _physicalRegion;
        private String _physicalRegionFact;
        private Int64? _juridicalActivityType;
        private String _juridicalName;
        private String _juridicalInn;
        private String _juridicalKpp;
        private String _juridicalOgrn;
        private String _juridicalPhone;
        private String _juridicalEmail;
        private String _juridicalIndex;
        private String _juridicalIndexFact;
        private String _juridicalRegionDistrict;
        private String _juridicalRegionDistrictFact;
        private String _juridicalCity;
        private String _juridicalCityFact;
        private String _juridicalVillage;
        private String _juridicalVillageFact;
        private String _juridicalStreet;
        private String _juridicalStreetFact;
        private String _juridicalHouseNumber;
        private String _juridicalHouseNumberFact;
        private String _juridicalBuilding;
        private String _juridicalBuildingFact;
        private String _juridicalApartmentNumber;
        private String _juridicalApartmentNumberFact;
        private String _juridicalRegion;
        private String _juridicalRegionFact;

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

        public Boolean IsPhysical
        {
            get { return _isPhysical; }
            set { Set(ref _isPhysical, value); }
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

        public String RequestId
        {
            get { return _requestId; }
            set { Set(ref _requestId, value); }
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

        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        public String PaymentSum
        {
            get { return _paymentSum; }
            set { Set(ref _paymentSum, value); }
        }

        public String PaymentNumber
        {
            get { return _paymentNumber; }
            set { Set(ref _paymentNumber, value); }
        }

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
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

        public String PhysicalIndex
        {
            get { return _physicalIndex; }
            set { Set(ref _physicalIndex, value); }
        }

        public String PhysicalIndexFact
        {
            get { return _physicalIndexFact; }
            set { Set(ref _physicalIndexFact, value); }
        }

        public String PhysicalRegionDistrict
        {
            get { return _physicalRegionDistrict; }
            set { Set(ref _physicalRegionDistrict, value); }
        }

        public String PhysicalRegionDistrictFact
        {
            get { return _physicalRegionDistrictFact; }
            set { Set(ref _physicalRegionDistrictFact, value); }
        }

        public String PhysicalCity
        {
            get { return _physicalCity; }
            set { Set(ref _physicalCity, value); }
        }

        public String PhysicalCityFact
        {
            get { return _physicalCityFact; }
            set { Set(ref _physicalCityFact, value); }
        }

        public String PhysicalVillage
        {
            get { return _physicalVillage; }
            set { Set(ref _physicalVillage, value); }
        }

        public String PhysicalVillageFact
        {
            get { return _physicalVillageFact; }
            set { Set(ref _physicalVillageFact, value); }
        }

        public String PhysicalStreet
        {
            get { return _physicalStreet; }
            set { Set(ref _physicalStreet, value); }
        }

        public String PhysicalStreetFact
        {
            get { return _physicalStreetFact; }
            set { Set(ref _physicalStreetFact, value); }
        }

        public String PhysicalHouseNumber
        {
            get { return _physicalHouseNumber; }
            set { Set(ref _physicalHouseNumber, value); }
        }

        public String PhysicalHouseNumberFact
        {
            get { return _physicalHouseNumberFact; }
            set { Set(ref _physicalHouseNumberFact, value); }
        }

        public String PhysicalBuilding
        {
            get { return _physicalBuilding; }
            set { Set(ref _physicalBuilding, value); }
        }

        public String PhysicalBuildingFact
        {
            get { return _physicalBuildingFact; }
            set { Set(ref _physicalBuildingFact, value); }
        }

        public String PhysicalApartmentNumber
        {
            get { return _physicalApartmentNumber; }
            set { Set(ref _physicalApartmentNumber, value); }
        }

        public String PhysicalApartmentNumberFact
        {
            get { return _physicalApartmentNumberFact; }
            set { Set(ref _physicalApartmentNumberFact, value); }
        }

        public String PhysicalRegion
        {
            get { return _physicalRegion; }
            set { Set(ref _physicalRegion, value); }
        }

        public String PhysicalRegionFact
        {
            get { return _physicalRegionFact; }
            set { Set(ref _physicalRegionFact, value); }
        }

        public Int64? JuridicalActivityType
        {
            get { return _juridicalActivityType; }
            set { Set(ref _juridicalActivityType, value); }
        }

        public String JuridicalName
        {
            get { return _juridicalName; }
            set { Set(ref _juridicalName, value); }
        }

        public String JuridicalInn
        {
            get { return _juridicalInn; }
            set { Set(ref _juridicalInn, value); }
        }

        public String JuridicalKpp
        {
            get { return _juridicalKpp; }
            set { Set(ref _juridicalKpp, value); }
        }

        public String JuridicalOgrn
        {
            get { return _juridicalOgrn; }
            set { Set(ref _juridicalOgrn, value); }
        }

        public String JuridicalPhone
        {
            get { return _juridicalPhone; }
            set { Set(ref _juridicalPhone, value); }
        }

        public String JuridicalEmail
        {
            get { return _juridicalEmail; }
            set { Set(ref _juridicalEmail, value); }
        }

        public String JuridicalIndex
        {
            get { return _juridicalIndex; }
            set { Set(ref _juridicalIndex, value); }
        }

        public String JuridicalIndexFact
        {
            get { return _juridicalIndexFact; }
            set { Set(ref _juridicalIndexFact, value); }
        }

        public String JuridicalRegionDistrict
        {
            get { return _juridicalRegionDistrict; }
            set { Set(ref _juridicalRegionDistrict, value); }
        }

        public String JuridicalRegionDistrictFact
        {
            get { return _juridicalRegionDistrictFact; }
            set { Set(ref _juridicalRegionDistrictFact, value); }
        }

        public String JuridicalCity
        {
            get { return _juridicalCity; }
            set { Set(ref _juridicalCity, value); }
        }

        public String JuridicalCityFact
        {
            get { return _juridicalCityFact; }
            set { Set(ref _juridicalCityFact, value); }
        }

        public String JuridicalVillage
        {
            get { return _juridicalVillage; }
            set { Set(ref _juridicalVillage, value); }
        }

        public String JuridicalVillageFact
        {
            get { return _juridicalVillageFact; }
            set { Set(ref _juridicalVillageFact, value); }
        }

        public String JuridicalStreet
        {
            get { return _juridicalStreet; }
            set { Set(ref _juridicalStreet, value); }
        }

        public String JuridicalStreetFact
        {
            get { return _juridicalStreetFact; }
            set { Set(ref _juridicalStreetFact, value); }
        }

        public String JuridicalHouseNumber
        {
            get { return _juridicalHouseNumber; }
            set { Set(ref _juridicalHouseNumber, value); }
        }

        public String JuridicalHouseNumberFact
        {
            get { return _juridicalHouseNumberFact; }
            set { Set(ref _juridicalHouseNumberFact, value); }
        }

        public String JuridicalBuilding
        {
            get { return _juridicalBuilding; }
            set { Set(ref _juridicalBuilding, value); }
        }

        public String JuridicalBuildingFact
        {
            get { return _juridicalBuildingFact; }
            set { Set(ref _juridicalBuildingFact, value); }
        }

        public String JuridicalApartmentNumber
        {
            get { return _juridicalApartmentNumber; }
            set { Set(ref _juridicalApartmentNumber, value); }
        }

        public String JuridicalApartmentNumberFact
        {
            get { return _juridicalApartmentNumberFact; }
            set { Set(ref _juridicalApartmentNumberFact, value); }
        }

        public String JuridicalRegion
        {
            get { return _juridicalRegion; }
            set { Set(ref _juridicalRegion, value); }
        }

        public String JuridicalRegionFact
        {
            get { return _juridicalRegionFact; }
            set { Set(ref _juridicalRegionFact, value); }
        }
    }
}

using System.Collections.Generic;
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на регистрацию машины, filed on the portal (PguId) or entered by hand.
    /// </summary>
    public class EPGUCarRegistrationStatement : DomainObject, IEPGUEmpoweredTarget, IEPGUPhysicalTarget
    {
        private Int32? _placeForInspection;
        private String _addressOfInspection;
        private Boolean? _isApplicantWithoutEmpowered;
        private String _empoweredJuridicalInn;
        private String _empoweredJuridicalOgrn;
        private String _ownerIdentityDocumentNumber;
        private String _empoweredJuridicalIndex;
        private String _pguId;
        private String _serviceCode;
        private DateTime? _statementDate;
        private String _mfc;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        /// <summary>
        /// EPGUServiceType.ServiceCode.
        /// </summary>
        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        public DateTime? StatementDate
        {
            get { return _statementDate; }
            set { Set(ref _statementDate, value); }
        }

        /// <summary>
        /// МФЦ, через который подано заявление.
        /// </summary>
        public String MFC
        {
            get { return _mfc; }
            set { Set(ref _mfc, value); }
        }

        private Int32? _inspectorate;
        private Int32? _createdInspectorate;

        /// <summary>
        /// Код инспекции, рассматривающей заявление.
        /// </summary>
        public Int32? Inspectorate
        {
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }

        /// <summary>
        /// Код инспекции, создавшей заявление.
        /// </summary>
        public Int32? CreatedInspectorate
        {
            get { return _createdInspectorate; }
            set { Set(ref _createdInspectorate, value); }
        }

        private Int32? _physicalSex;

        /// <summary>
        /// Пол заявителя — физического лица (0 — мужской, 1 — женский).
        /// </summary>
        public Int32? PhysicalSex
        {
            get { return _physicalSex; }
            set { Set(ref _physicalSex, value); }
        }

        private Boolean? _notFromPortal;

        /// <summary>
        /// Введено вручную (не пришло с портала).
        /// </summary>
        public Boolean? NotFromPortal
        {
            get { return _notFromPortal; }
            set { Set(ref _notFromPortal, value); }
        }

        private String _requestId;

        public String RequestId
        {
            get { return _requestId; }
            set { Set(ref _requestId, value); }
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

        private String _customClaimNumber;

        public String CustomClaimNumber
        {
            get { return _customClaimNumber; }
            set { Set(ref _customClaimNumber, value); }
        }

        private String _documentConfirmingAuthority;

        public String DocumentConfirmingAuthority
        {
            get { return _documentConfirmingAuthority; }
            set { Set(ref _documentConfirmingAuthority, value); }
        }

        private Int64? _documentConfirmingAuthorityData;

        public Int64? DocumentConfirmingAuthorityData
        {
            get { return _documentConfirmingAuthorityData; }
            set { Set(ref _documentConfirmingAuthorityData, value); }
        }

        private String _documentConfirmingAuthorityNumber;

        public String DocumentConfirmingAuthorityNumber
        {
            get { return _documentConfirmingAuthorityNumber; }
            set { Set(ref _documentConfirmingAuthorityNumber, value); }
        }

        private ICollection<EPGUAggregateDocument> _ePGUAggregateDocument;

        public virtual ICollection<EPGUAggregateDocument> EPGUAggregateDocument
        {
            get { return _ePGUAggregateDocument; }
            set { Set(ref _ePGUAggregateDocument, value); }
        }

        private ICollection<EPGUCarRegistrationPayment> _ePGUCarRegistrationPayment;

        public virtual ICollection<EPGUCarRegistrationPayment> EPGUCarRegistrationPayment
        {
            get { return _ePGUCarRegistrationPayment; }
            set { Set(ref _ePGUCarRegistrationPayment, value); }
        }

        private ICollection<EPGUOwnershipDocument> _ePGUOwnershipDocument;

        public virtual ICollection<EPGUOwnershipDocument> EPGUOwnershipDocument
        {
            get { return _ePGUOwnershipDocument; }
            set { Set(ref _ePGUOwnershipDocument, value); }
        }

        private String _empoweredAddressString;

        public String EmpoweredAddressString
        {
            get { return _empoweredAddressString; }
            set { Set(ref _empoweredAddressString, value); }
        }

        private DateTime? _empoweredBirthDate;

        public DateTime? EmpoweredBirthDate
        {
            get { return _empoweredBirthDate; }
            set { Set(ref _empoweredBirthDate, value); }
        }

        private String _empoweredEmail;

        public String EmpoweredEmail
        {
            get { return _empoweredEmail; }
            set { Set(ref _empoweredEmail, value); }
        }

        private String _empoweredFirstname;

        public String EmpoweredFirstname
        {
            get { return _empoweredFirstname; }
            set { Set(ref _empoweredFirstname, value); }
        }

        private DateTime? _empoweredIdentityDocumentIssueDate;

        public DateTime? EmpoweredIdentityDocumentIssueDate
        {
            get { return _empoweredIdentityDocumentIssueDate; }
            set { Set(ref _empoweredIdentityDocumentIssueDate, value); }
        }

        private String _empoweredIdentityDocumentIssued;

        public String EmpoweredIdentityDocumentIssued
        {
            get { return _empoweredIdentityDocumentIssued; }
            set { Set(ref _empoweredIdentityDocumentIssued, value); }
        }

        private String _empoweredIdentityDocumentNumber;

        public String EmpoweredIdentityDocumentNumber
        {
            get { return _empoweredIdentityDocumentNumber; }
            set { Set(ref _empoweredIdentityDocumentNumber, value); }
        }

        private Int32? _empoweredIdentityDocumentType;

        public Int32? EmpoweredIdentityDocumentType
        {
            get { return _empoweredIdentityDocumentType; }
            set { Set(ref _empoweredIdentityDocumentType, value); }
        }

        private String _empoweredJuridicalAddressString;

        public String EmpoweredJuridicalAddressString
        {
            get { return _empoweredJuridicalAddressString; }
            set { Set(ref _empoweredJuridicalAddressString, value); }
        }

        private String _empoweredJuridicalEmail;

        public String EmpoweredJuridicalEmail
        {
            get { return _empoweredJuridicalEmail; }
            set { Set(ref _empoweredJuridicalEmail, value); }
        }

        private String _empoweredJuridicalName;

        public String EmpoweredJuridicalName
        {
            get { return _empoweredJuridicalName; }
            set { Set(ref _empoweredJuridicalName, value); }
        }

        private String _empoweredJuridicalPhone;

        public String EmpoweredJuridicalPhone
        {
            get { return _empoweredJuridicalPhone; }
            set { Set(ref _empoweredJuridicalPhone, value); }
        }

        private String _empoweredMiddlename;

        public String EmpoweredMiddlename
        {
            get { return _empoweredMiddlename; }
            set { Set(ref _empoweredMiddlename, value); }
        }

        private String _empoweredPhone;

        public String EmpoweredPhone
        {
            get { return _empoweredPhone; }
            set { Set(ref _empoweredPhone, value); }
        }

        private String _empoweredSurname;

        public String EmpoweredSurname
        {
            get { return _empoweredSurname; }
            set { Set(ref _empoweredSurname, value); }
        }

        private String _engineModelName;

        public String EngineModelName
        {
            get { return _engineModelName; }
            set { Set(ref _engineModelName, value); }
        }

        private String _engineNumber;

        public String EngineNumber
        {
            get { return _engineNumber; }
            set { Set(ref _engineNumber, value); }
        }

        private String _enginePowerKWRounded;

        public String EnginePowerKWRounded
        {
            get { return _enginePowerKWRounded; }
            set { Set(ref _enginePowerKWRounded, value); }
        }

        private String _enginePowerLSRounded;

        public String EnginePowerLSRounded
        {
            get { return _enginePowerLSRounded; }
            set { Set(ref _enginePowerLSRounded, value); }
        }

        private String _engineVolume;

        public String EngineVolume
        {
            get { return _engineVolume; }
            set { Set(ref _engineVolume, value); }
        }

        private String _grz;

        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
        }

        private Boolean _isPhysical;

        public Boolean IsPhysical
        {
            get { return _isPhysical; }
            set { Set(ref _isPhysical, value); }
        }

        private String _issueYear;

        public String IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        private String _juridicalAddressString;

        public String JuridicalAddressString
        {
            get { return _juridicalAddressString; }
            set { Set(ref _juridicalAddressString, value); }
        }

        private String _juridicalApartmentNumber;

        public String JuridicalApartmentNumber
        {
            get { return _juridicalApartmentNumber; }
            set { Set(ref _juridicalApartmentNumber, value); }
        }

        private String _juridicalBuilding;

        public String JuridicalBuilding
        {
            get { return _juridicalBuilding; }
            set { Set(ref _juridicalBuilding, value); }
        }

        private String _juridicalCity;

        public String JuridicalCity
        {
            get { return _juridicalCity; }
            set { Set(ref _juridicalCity, value); }
        }

        private String _juridicalDirectorName;

        public String JuridicalDirectorName
        {
            get { return _juridicalDirectorName; }
            set { Set(ref _juridicalDirectorName, value); }
        }

        private String _juridicalDistrict;

        public String JuridicalDistrict
        {
            get { return _juridicalDistrict; }
            set { Set(ref _juridicalDistrict, value); }
        }

        private String _juridicalEmail;

        public String JuridicalEmail
        {
            get { return _juridicalEmail; }
            set { Set(ref _juridicalEmail, value); }
        }

        private String _juridicalHouseNumber;

        public String JuridicalHouseNumber
        {
            get { return _juridicalHouseNumber; }
            set { Set(ref _juridicalHouseNumber, value); }
        }

        private String _juridicalIndex;

        public String JuridicalIndex
        {
            get { return _juridicalIndex; }
            set { Set(ref _juridicalIndex, value); }
        }

        private String _juridicalInn;

        public String JuridicalInn
        {
            get { return _juridicalInn; }
            set { Set(ref _juridicalInn, value); }
        }

        private String _juridicalKpp;

        public String JuridicalKpp
        {
            get { return _juridicalKpp; }
            set { Set(ref _juridicalKpp, value); }
        }

        private String _juridicalName;

        public String JuridicalName
        {
            get { return _juridicalName; }
            set { Set(ref _juridicalName, value); }
        }

        private String _juridicalOgrn;

        public String JuridicalOgrn
        {
            get { return _juridicalOgrn; }
            set { Set(ref _juridicalOgrn, value); }
        }

        private String _juridicalPhone;

        public String JuridicalPhone
        {
            get { return _juridicalPhone; }
            set { Set(ref _juridicalPhone, value); }
        }

        private String _juridicalRegion;

        public String JuridicalRegion
        {
            get { return _juridicalRegion; }
            set { Set(ref _juridicalRegion, value); }
        }

        private String _juridicalRegionDistrict;

        public String JuridicalRegionDistrict
        {
            get { return _juridicalRegionDistrict; }
            set { Set(ref _juridicalRegionDistrict, value); }
        }

        private String _juridicalStreet;

        public String JuridicalStreet
        {
            get { return _juridicalStreet; }
            set { Set(ref _juridicalStreet, value); }
        }

        private String _juridicalVillage;

        public String JuridicalVillage
        {
            get { return _juridicalVillage; }
            set { Set(ref _juridicalVillage, value); }
        }

        private String _mFCCode;

        public String MFCCode
        {
            get { return _mFCCode; }
            set { Set(ref _mFCCode, value); }
        }

        private Boolean? _mFCCorrect;

        public Boolean? MFCCorrect
        {
            get { return _mFCCorrect; }
            set { Set(ref _mFCCorrect, value); }
        }

        private String _mFCNote;

        public String MFCNote
        {
            get { return _mFCNote; }
            set { Set(ref _mFCNote, value); }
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

        private String _originFactory;

        public String OriginFactory
        {
            get { return _originFactory; }
            set { Set(ref _originFactory, value); }
        }

        private DateTime? _osagoEndDate;

        public DateTime? OsagoEndDate
        {
            get { return _osagoEndDate; }
            set { Set(ref _osagoEndDate, value); }
        }

        private String _osagoInsuranceCompany;

        public String OsagoInsuranceCompany
        {
            get { return _osagoInsuranceCompany; }
            set { Set(ref _osagoInsuranceCompany, value); }
        }

        private String _osagoNumber;

        public String OsagoNumber
        {
            get { return _osagoNumber; }
            set { Set(ref _osagoNumber, value); }
        }

        private String _osagoSerie;

        public String OsagoSerie
        {
            get { return _osagoSerie; }
            set { Set(ref _osagoSerie, value); }
        }

        private DateTime? _osagoStartDate;

        public DateTime? OsagoStartDate
        {
            get { return _osagoStartDate; }
            set { Set(ref _osagoStartDate, value); }
        }

        private String _otherAxleNumbers;

        public String OtherAxleNumbers
        {
            get { return _otherAxleNumbers; }
            set { Set(ref _otherAxleNumbers, value); }
        }

        private String _otherDocument;

        public String OtherDocument
        {
            get { return _otherDocument; }
            set { Set(ref _otherDocument, value); }
        }

        private DateTime? _paymentDate;

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
        }

        private String _paymentNumber;

        public String PaymentNumber
        {
            get { return _paymentNumber; }
            set { Set(ref _paymentNumber, value); }
        }

        private String _paymentSum;

        public String PaymentSum
        {
            get { return _paymentSum; }
            set { Set(ref _paymentSum, value); }
        }

        private Int32? _paymentType;

        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        private String _physicalAddressString;

        public String PhysicalAddressString
        {
            get { return _physicalAddressString; }
            set { Set(ref _physicalAddressString, value); }
        }

        private String _physicalApartmentNumber;

        public String PhysicalApartmentNumber
        {
            get { return _physicalApartmentNumber; }
            set { Set(ref _physicalApartmentNumber, value); }
        }

        private DateTime? _physicalBirthDate;

        public DateTime? PhysicalBirthDate
        {
            get { return _physicalBirthDate; }
            set { Set(ref _physicalBirthDate, value); }
        }

        private String _physicalBirthplace;

        public String PhysicalBirthplace
        {
            get { return _physicalBirthplace; }
            set { Set(ref _physicalBirthplace, value); }
        }

        private String _physicalBuilding;

        public String PhysicalBuilding
        {
            get { return _physicalBuilding; }
            set { Set(ref _physicalBuilding, value); }
        }

        private Int64? _physicalCitizenship;

        public Int64? PhysicalCitizenship
        {
            get { return _physicalCitizenship; }
            set { Set(ref _physicalCitizenship, value); }
        }

        private String _physicalCity;

        public String PhysicalCity
        {
            get { return _physicalCity; }
            set { Set(ref _physicalCity, value); }
        }

        private String _physicalDistrict;

        public String PhysicalDistrict
        {
            get { return _physicalDistrict; }
            set { Set(ref _physicalDistrict, value); }
        }

        private String _physicalEmail;

        public String PhysicalEmail
        {
            get { return _physicalEmail; }
            set { Set(ref _physicalEmail, value); }
        }

        private String _physicalFactAddressString;

        public String PhysicalFactAddressString
        {
            get { return _physicalFactAddressString; }
            set { Set(ref _physicalFactAddressString, value); }
        }

        private String _physicalFirstname;

        public String PhysicalFirstname
        {
            get { return _physicalFirstname; }
            set { Set(ref _physicalFirstname, value); }
        }

        private String _physicalHouseNumber;

        public String PhysicalHouseNumber
        {
            get { return _physicalHouseNumber; }
            set { Set(ref _physicalHouseNumber, value); }
        }

        private DateTime? _physicalIdentityDocumentIssueDate;

        public DateTime? PhysicalIdentityDocumentIssueDate
        {
            get { return _physicalIdentityDocumentIssueDate; }
            set { Set(ref _physicalIdentityDocumentIssueDate, value); }
        }

        private String _physicalIdentityDocumentIssued;

        public String PhysicalIdentityDocumentIssued
        {
            get { return _physicalIdentityDocumentIssued; }
            set { Set(ref _physicalIdentityDocumentIssued, value); }
        }

        private String _physicalIdentityDocumentNumber;

        public String PhysicalIdentityDocumentNumber
        {
            get { return _physicalIdentityDocumentNumber; }
            set { Set(ref _physicalIdentityDocumentNumber, value); }
        }

        private Int32? _physicalIdentityDocumentType;

        public Int32? PhysicalIdentityDocumentType
        {
            get { return _physicalIdentityDocumentType; }
            set { Set(ref _physicalIdentityDocumentType, value); }
        }

        private String _physicalIndex;

        public String PhysicalIndex
        {
            get { return _physicalIndex; }
            set { Set(ref _physicalIndex, value); }
        }

        private String _physicalInn;

        public String PhysicalInn
        {
            get { return _physicalInn; }
            set { Set(ref _physicalInn, value); }
        }

        private String _physicalMiddlename;

        public String PhysicalMiddlename
        {
            get { return _physicalMiddlename; }
            set { Set(ref _physicalMiddlename, value); }
        }

        private String _physicalOgrn;

        public String PhysicalOgrn
        {
            get { return _physicalOgrn; }
            set { Set(ref _physicalOgrn, value); }
        }

        private Int64? _physicalPersonGroup;

        public Int64? PhysicalPersonGroup
        {
            get { return _physicalPersonGroup; }
            set { Set(ref _physicalPersonGroup, value); }
        }

        private String _physicalPhone;

        public String PhysicalPhone
        {
            get { return _physicalPhone; }
            set { Set(ref _physicalPhone, value); }
        }

        private String _physicalRegion;

        public String PhysicalRegion
        {
            get { return _physicalRegion; }
            set { Set(ref _physicalRegion, value); }
        }

        private String _physicalRegionDistrict;

        public String PhysicalRegionDistrict
        {
            get { return _physicalRegionDistrict; }
            set { Set(ref _physicalRegionDistrict, value); }
        }

        private String _physicalStreet;

        public String PhysicalStreet
        {
            get { return _physicalStreet; }
            set { Set(ref _physicalStreet, value); }
        }

        private String _physicalSurname;

        public String PhysicalSurname
        {
            get { return _physicalSurname; }
            set { Set(ref _physicalSurname, value); }
        }

        private String _physicalVillage;

        public String PhysicalVillage
        {
            get { return _physicalVillage; }
            set { Set(ref _physicalVillage, value); }
        }

        private DateTime? _psmIssueDate;

        public DateTime? PsmIssueDate
        {
            get { return _psmIssueDate; }
            set { Set(ref _psmIssueDate, value); }
        }

        private String _psmIssued;

        public String PsmIssued
        {
            get { return _psmIssued; }
            set { Set(ref _psmIssued, value); }
        }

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

        private String _reason;

        public String Reason
        {
            get { return _reason; }
            set { Set(ref _reason, value); }
        }

        private String _reasonDuplicate;

        public String ReasonDuplicate
        {
            get { return _reasonDuplicate; }
            set { Set(ref _reasonDuplicate, value); }
        }

        private String _reasonForDeregistration;

        public String ReasonForDeregistration
        {
            get { return _reasonForDeregistration; }
            set { Set(ref _reasonForDeregistration, value); }
        }

        private String _reasonForEdit;

        public String ReasonForEdit
        {
            get { return _reasonForEdit; }
            set { Set(ref _reasonForEdit, value); }
        }

        private String _reasonForRegistration;

        public String ReasonForRegistration
        {
            get { return _reasonForRegistration; }
            set { Set(ref _reasonForRegistration, value); }
        }

        private String _reasonOfChange;

        public String ReasonOfChange
        {
            get { return _reasonOfChange; }
            set { Set(ref _reasonOfChange, value); }
        }

        private DateTime? _svrIssueDate;

        public DateTime? SvrIssueDate
        {
            get { return _svrIssueDate; }
            set { Set(ref _svrIssueDate, value); }
        }

        private String _svrIssued;

        public String SvrIssued
        {
            get { return _svrIssued; }
            set { Set(ref _svrIssued, value); }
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

        private Boolean _thereIsBeacon;

        public Boolean ThereIsBeacon
        {
            get { return _thereIsBeacon; }
            set { Set(ref _thereIsBeacon, value); }
        }

        private String _transmissionNumber;

        public String TransmissionNumber
        {
            get { return _transmissionNumber; }
            set { Set(ref _transmissionNumber, value); }
        }

        private String _tranzitNumber;

        public String TranzitNumber
        {
            get { return _tranzitNumber; }
            set { Set(ref _tranzitNumber, value); }
        }

        private String _vIN;

        public String VIN
        {
            get { return _vIN; }
            set { Set(ref _vIN, value); }
        }

        private DateTime? _vicariousIssueDate;

        public DateTime? VicariousIssueDate
        {
            get { return _vicariousIssueDate; }
            set { Set(ref _vicariousIssueDate, value); }
        }

        private String _vicariousIssued;

        public String VicariousIssued
        {
            get { return _vicariousIssued; }
            set { Set(ref _vicariousIssued, value); }
        }

        private String _vicariousNumber;

        public String VicariousNumber
        {
            get { return _vicariousNumber; }
            set { Set(ref _vicariousNumber, value); }
        }

        private String _workNumber;

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }

        Boolean? IEPGUEmpoweredTarget.IsPhysical
        {
            get { return IsPhysical; }
        }
        public Int32? PlaceForInspection
        {
            get { return _placeForInspection; }
            set { Set(ref _placeForInspection, value); }
        }

        public String AddressOfInspection
        {
            get { return _addressOfInspection; }
            set { Set(ref _addressOfInspection, value); }
        }

        public Boolean? IsApplicantWithoutEmpowered
        {
            get { return _isApplicantWithoutEmpowered; }
            set { Set(ref _isApplicantWithoutEmpowered, value); }
        }

        public String EmpoweredJuridicalInn
        {
            get { return _empoweredJuridicalInn; }
            set { Set(ref _empoweredJuridicalInn, value); }
        }

        public String EmpoweredJuridicalOgrn
        {
            get { return _empoweredJuridicalOgrn; }
            set { Set(ref _empoweredJuridicalOgrn, value); }
        }

        public String OwnerIdentityDocumentNumber
        {
            get { return _ownerIdentityDocumentNumber; }
            set { Set(ref _ownerIdentityDocumentNumber, value); }
        }

        public String EmpoweredJuridicalIndex
        {
            get { return _empoweredJuridicalIndex; }
            set { Set(ref _empoweredJuridicalIndex, value); }
        }
    }
}

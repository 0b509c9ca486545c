using IS.GTNExpert.Platform.Core.Data;
using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на регистрацию аттракциона.
    /// </summary>
    public class EPGUAttractionStatement : DomainObject
    {


        private Int32? _inspectorate;
        private Boolean? _notFromPortal;
        private String _requestId;

        private DateTime? _physicalBirthDate;

        private String _juridicalKpp;
        private String _paymentSum;

        private String _mFCCode;

        private ICollection<EPGUAttractionDocument> _ePGUAttractionDocument = new List<EPGUAttractionDocument>();

        /// <summary>
        /// Документы заявления.
        /// </summary>
        public virtual ICollection<EPGUAttractionDocument> EPGUAttractionDocument
        {
            get { return _ePGUAttractionDocument; }
            set { Set(ref _ePGUAttractionDocument, value); }
        }

        private String _attractionInstallationPositionAddress;

        public String AttractionInstallationPositionAddress
        {
            get { return _attractionInstallationPositionAddress; }
            set { Set(ref _attractionInstallationPositionAddress, value); }
        }

        private String _attractionInstallationPositionName;

        public String AttractionInstallationPositionName
        {
            get { return _attractionInstallationPositionName; }
            set { Set(ref _attractionInstallationPositionName, value); }
        }

        private String _attractionMark;

        public String AttractionMark
        {
            get { return _attractionMark; }
            set { Set(ref _attractionMark, value); }
        }

        private String _attractionMarkGroup;

        public String AttractionMarkGroup
        {
            get { return _attractionMarkGroup; }
            set { Set(ref _attractionMarkGroup, value); }
        }

        private String _customClaimNumber;

        public String CustomClaimNumber
        {
            get { return _customClaimNumber; }
            set { Set(ref _customClaimNumber, value); }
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

        private String _juridicalDistrict;

        public String JuridicalDistrict
        {
            get { return _juridicalDistrict; }
            set { Set(ref _juridicalDistrict, value); }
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

        private Int32? _paymentType;

        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        private Int32? _physicalSex;

        /// <summary>
        /// Пол заявителя (индекс в списке формы).
        /// </summary>
        public Int32? PhysicalSex
        {
            get { return _physicalSex; }
            set { Set(ref _physicalSex, value); }
        }

        private String _pguId;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        private String _physicalApartmentNumber;

        public String PhysicalApartmentNumber
        {
            get { return _physicalApartmentNumber; }
            set { Set(ref _physicalApartmentNumber, value); }
        }

        private String _physicalBuilding;

        public String PhysicalBuilding
        {
            get { return _physicalBuilding; }
            set { Set(ref _physicalBuilding, value); }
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

        private String _serviceCode;

        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        private DateTime? _statementDate;

        public DateTime? StatementDate
        {
            get { return _statementDate; }
            set { Set(ref _statementDate, value); }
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

        private String _workNumber;

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }

        /// <summary>
        /// The code (Inspectorate.Code) of the inspectorate that handles the application.
        /// </summary>
        public Int32? Inspectorate
        {
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }

        public Boolean? NotFromPortal
        {
            get { return _notFromPortal; }
            set { Set(ref _notFromPortal, value); }
        }

        public String RequestId
        {
            get { return _requestId; }
            set { Set(ref _requestId, value); }
        }

        public DateTime? PhysicalBirthDate
        {
            get { return _physicalBirthDate; }
            set { Set(ref _physicalBirthDate, value); }
        }

        public String JuridicalKpp
        {
            get { return _juridicalKpp; }
            set { Set(ref _juridicalKpp, value); }
        }

        public String PaymentSum
        {
            get { return _paymentSum; }
            set { Set(ref _paymentSum, value); }
        }

        public String MFCCode
        {
            get { return _mFCCode; }
            set { Set(ref _mFCCode, value); }
        }
    }
}

/*
 * Attraction registration statement that extends EPGUCheckupApplicantStatement and is marked with
 * IEPGUStatementForGISGMP and IEPGURegisterStatement. It adds the attraction itself, its owner,
 * placement, conformity papers, checkup data, representative details and attached documents. It is
 * a flat record: no method here checks, derives or links values, and every property stores through
 * the DomainObject Set helper. EPGUAttractionDocument is the only collection and
 * ResponsibleInspector the only entity reference. Some backing fields sit in a block at the top
 * and others beside their properties further down, so where a field sits says nothing about its
 * use.
 */
using IS.GTNExpert.Platform.Core.Data;
using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на регистрацию аттракциона.
    /// </summary>
    public class EPGUAttractionStatement : EPGUCheckupApplicantStatement, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {



        /// <summary>
        /// An Int64 value rather than text like the other document fields, and the class gives it
        /// no lookup entity.
        /// </summary>
        private Int64? _documentConfirmingAuthorityData;

        /// <summary>
        /// VicariousIssueDate, VicariousNumber and VicariousSerie (declared further down) describe
        /// one document but are independent properties, and nothing checks that all three are set.
        /// </summary>
        private DateTime? _vicariousIssueDate;

        private String _vicariousNumber;

        /// <summary>
        /// Kept separate from EmpoweredIdentityDocumentUnitCode further down; the two are set
        /// independently.
        /// </summary>
        private String _identityDocumentUnitCode;


        /// <summary>
        /// SvrIssueDate and SvrIssued belong with Svr, SvrSerie and SvrNumber below, and nothing in
        /// the class keeps that group consistent.
        /// </summary>
        private DateTime? _svrIssueDate;
        private String _svrIssued;

        private DateTime? _dateRevisionNumbers;
        /// <summary>
        /// Int32 type code for an identity document, in the same form as
        /// EmpoweredIdentityDocumentType on EPGUApplicantStatement.
        /// </summary>
        private Int32? _empoweredJuridicalEmpoweredIdentityDocumentType;
        private String _attractionOriginFactory;
        private String _attractionCertificate;
        private String _contractOfSaleNumber;
        private DateTime? _contractOfSaleDate;
        private String _leaseContractNumber;
        private String _inventoryNumber;
        private DateTime? _expiryDate;
        private String _passportSerie;
        private String _passportNumber;
        private DateTime? _passportIssueDate;
        /// <summary>
        /// Int32 code, whereas Country.CountryCode is Int64?, so matching against Country needs a
        /// widening conversion, which loses nothing.
        /// </summary>
        private Int32? _manufacturerCountry;
        private String _potentialBiomechanicalRisk;
        private String _svr;
        private String _deregistrationReason;
        private DateTime? _dateEndRegistration;
        private DateTime? _dateEndPlacement;
        private String _registrationNumber;
        /// <summary>
        /// The supplier and the tenant are stored as text names, not as links to other entities.
        /// </summary>
        private String _attractionSupplier;
        private String _tenant;
        /// <summary>
        /// CheckupSerieNumber, CheckupIssueOrganization and CheckupEndDate record a checkup
        /// document as three flat properties.
        /// </summary>
        private String _checkupSerieNumber;
        private String _checkupIssueOrganization;
        private DateTime? _checkupEndDate;
        private String _note;
        private String _attractionType;
        /// <summary>
        /// This class declares no key property and no ForeignKey attribute for the inspector,
        /// unlike the pairs in EPGUAggregateDocument. The key column therefore comes from the model
        /// configuration or conventions.
        /// </summary>
        private Inspector _responsibleInspector;
        /// <summary>
        /// Boolean? here, while IsEmpowered further down is Int32?. They are separate values, and
        /// nothing here derives one from the other.
        /// </summary>
        private Boolean? _isApplicantWithoutEmpowered;
        private String _empoweredJuridicalOgrn;
        private String _empoweredJuridicalInn;
        private String _physicalLegalRelationship;
        /// <summary>
        /// Longitude and Latitude are strings, so any numeric use needs parsing with an explicit
        /// culture, because decimal separators differ between cultures.
        /// </summary>
        private String _longitude;


        /// <summary>
        /// Properties ending in AddressString hold a flat text address, not a structured address
        /// record.
        /// </summary>
        private String _empoweredJuridicalAddressString;

        private String _juridicalAddressString;

        private String _physicalAddressString;


        /// <summary>
        /// Year of issue as text, so comparing years needs parsing. String order matches numeric
        /// order only for values of equal length, such as four-digit years.
        /// </summary>
        private String _issueYear;


        /// <summary>
        /// Starts as an empty list, so a newly built statement can add documents without a null
        /// check. Assigning null through the setter removes that guarantee. Because the property is
        /// virtual, Entity Framework proxies can replace the collection for lazy loading when that
        /// is enabled.
        /// </summary>
        private ICollection<EPGUAttractionDocument> _ePGUAttractionDocument = new List<EPGUAttractionDocument>();

        /// <summary>
        /// Документы заявления.
        /// </summary>
        public virtual ICollection<EPGUAttractionDocument> EPGUAttractionDocument
        {
            get { return _ePGUAttractionDocument; }
            set { Set(ref _ePGUAttractionDocument, value); }
        }

        /// <summary>
        /// The installation place is stored as a name and an address in text. Latitude and
        /// Longitude are separate properties and are not derived from this address.
        /// </summary>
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

        /// <summary>
        /// The mark and its group are both free text, and the class does not check that the mark
        /// belongs to the group.
        /// </summary>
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

        private String _grz;

        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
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

        public String IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        public String PhysicalAddressString
        {
            get { return _physicalAddressString; }
            set { Set(ref _physicalAddressString, value); }
        }

        public String EmpoweredJuridicalAddressString
        {
            get { return _empoweredJuridicalAddressString; }
            set { Set(ref _empoweredJuridicalAddressString, value); }
        }

        public String JuridicalAddressString
        {
            get { return _juridicalAddressString; }
            set { Set(ref _juridicalAddressString, value); }
        }

        public DateTime? DateRevisionNumbers
        {
            get { return _dateRevisionNumbers; }
            set { Set(ref _dateRevisionNumbers, value); }
        }

        public Int32? EmpoweredJuridicalEmpoweredIdentityDocumentType
        {
            get { return _empoweredJuridicalEmpoweredIdentityDocumentType; }
            set { Set(ref _empoweredJuridicalEmpoweredIdentityDocumentType, value); }
        }

        public String AttractionOriginFactory
        {
            get { return _attractionOriginFactory; }
            set { Set(ref _attractionOriginFactory, value); }
        }

        public String AttractionCertificate
        {
            get { return _attractionCertificate; }
            set { Set(ref _attractionCertificate, value); }
        }

        public String ContractOfSaleNumber
        {
            get { return _contractOfSaleNumber; }
            set { Set(ref _contractOfSaleNumber, value); }
        }

        /// <summary>
        /// The sale contract has both a number and a date, while the lease contract has only a
        /// number.
        /// </summary>
        public DateTime? ContractOfSaleDate
        {
            get { return _contractOfSaleDate; }
            set { Set(ref _contractOfSaleDate, value); }
        }

        public String LeaseContractNumber
        {
            get { return _leaseContractNumber; }
            set { Set(ref _leaseContractNumber, value); }
        }

        public String InventoryNumber
        {
            get { return _inventoryNumber; }
            set { Set(ref _inventoryNumber, value); }
        }

        public DateTime? ExpiryDate
        {
            get { return _expiryDate; }
            set { Set(ref _expiryDate, value); }
        }

        /// <summary>
        /// PassportSerie, PassportNumber and PassportIssueDate make up one document record, and
        /// each can be set on its own.
        /// </summary>
        public String PassportSerie
        {
            get { return _passportSerie; }
            set { Set(ref _passportSerie, value); }
        }

        public String PassportNumber
        {
            get { return _passportNumber; }
            set { Set(ref _passportNumber, value); }
        }

        public DateTime? PassportIssueDate
        {
            get { return _passportIssueDate; }
            set { Set(ref _passportIssueDate, value); }
        }

        public Int32? ManufacturerCountry
        {
            get { return _manufacturerCountry; }
            set { Set(ref _manufacturerCountry, value); }
        }

        /// <summary>
        /// Stored as text rather than as a numeric level, so any ranking of risk needs the caller's
        /// own mapping.
        /// </summary>
        public String PotentialBiomechanicalRisk
        {
            get { return _potentialBiomechanicalRisk; }
            set { Set(ref _potentialBiomechanicalRisk, value); }
        }

        public String Svr
        {
            get { return _svr; }
            set { Set(ref _svr, value); }
        }

        public String DeregistrationReason
        {
            get { return _deregistrationReason; }
            set { Set(ref _deregistrationReason, value); }
        }

        /// <summary>
        /// DateEndRegistration and DateEndPlacement are separate nullable end dates. No code here
        /// orders them against each other or against ExpiryDate.
        /// </summary>
        public DateTime? DateEndRegistration
        {
            get { return _dateEndRegistration; }
            set { Set(ref _dateEndRegistration, value); }
        }

        public DateTime? DateEndPlacement
        {
            get { return _dateEndPlacement; }
            set { Set(ref _dateEndPlacement, value); }
        }

        public String RegistrationNumber
        {
            get { return _registrationNumber; }
            set { Set(ref _registrationNumber, value); }
        }

        public String AttractionSupplier
        {
            get { return _attractionSupplier; }
            set { Set(ref _attractionSupplier, value); }
        }

        public String Tenant
        {
            get { return _tenant; }
            set { Set(ref _tenant, value); }
        }

        /// <summary>
        /// Series and number share one string here, while the Svr and Passport groups keep them in
        /// separate properties.
        /// </summary>
        public String CheckupSerieNumber
        {
            get { return _checkupSerieNumber; }
            set { Set(ref _checkupSerieNumber, value); }
        }

        public String CheckupIssueOrganization
        {
            get { return _checkupIssueOrganization; }
            set { Set(ref _checkupIssueOrganization, value); }
        }

        public DateTime? CheckupEndDate
        {
            get { return _checkupEndDate; }
            set { Set(ref _checkupEndDate, value); }
        }

        public String Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }

        public String AttractionType
        {
            get { return _attractionType; }
            set { Set(ref _attractionType, value); }
        }

        /// <summary>
        /// Virtual so that Entity Framework proxies can override it for lazy loading when that is
        /// enabled. The setter stores the object through Set like the scalar fields.
        /// </summary>
        public virtual Inspector ResponsibleInspector
        {
            get { return _responsibleInspector; }
            set { Set(ref _responsibleInspector, value); }
        }

        public Boolean? IsApplicantWithoutEmpowered
        {
            get { return _isApplicantWithoutEmpowered; }
            set { Set(ref _isApplicantWithoutEmpowered, value); }
        }

        public String EmpoweredJuridicalOgrn
        {
            get { return _empoweredJuridicalOgrn; }
            set { Set(ref _empoweredJuridicalOgrn, value); }
        }

        public String EmpoweredJuridicalInn
        {
            get { return _empoweredJuridicalInn; }
            set { Set(ref _empoweredJuridicalInn, value); }
        }

        public String PhysicalLegalRelationship
        {
            get { return _physicalLegalRelationship; }
            set { Set(ref _physicalLegalRelationship, value); }
        }

        public String Longitude
        {
            get { return _longitude; }
            set { Set(ref _longitude, value); }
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

        public String IdentityDocumentUnitCode
        {
            get { return _identityDocumentUnitCode; }
            set { Set(ref _identityDocumentUnitCode, value); }
        }

        public Int64? DocumentConfirmingAuthorityData
        {
            get { return _documentConfirmingAuthorityData; }
            set { Set(ref _documentConfirmingAuthorityData, value); }
        }

        public DateTime? VicariousIssueDate
        {
            get { return _vicariousIssueDate; }
            set { Set(ref _vicariousIssueDate, value); }
        }

        public String VicariousNumber
        {
            get { return _vicariousNumber; }
            set { Set(ref _vicariousNumber, value); }
        }

        private Int32? _attractionStationaryType;

        /// <summary>
        /// A numeric code, unlike the text AttractionType; the two are independent properties.
        /// </summary>
        public Int32? AttractionStationaryType
        {
            get { return _attractionStationaryType; }
            set { Set(ref _attractionStationaryType, value); }
        }

        /// <summary>
        /// DeclarationOfConformityIssueDate and DeclarationOfConformityNumber form one pair, and
        /// either may be null or empty on its own.
        /// </summary>
        private DateTime? _declarationOfConformityIssueDate;

        public DateTime? DeclarationOfConformityIssueDate
        {
            get { return _declarationOfConformityIssueDate; }
            set { Set(ref _declarationOfConformityIssueDate, value); }
        }

        private String _declarationOfConformityNumber;

        public String DeclarationOfConformityNumber
        {
            get { return _declarationOfConformityNumber; }
            set { Set(ref _declarationOfConformityNumber, value); }
        }

        /// <summary>
        /// Contact e-mail kept apart from OwnerEmail, and the class never fills one from the other.
        /// </summary>
        private String _emailContactDetails;

        public String EmailContactDetails
        {
            get { return _emailContactDetails; }
            set { Set(ref _emailContactDetails, value); }
        }

        private String _empoweredBirthAddress;

        public String EmpoweredBirthAddress
        {
            get { return _empoweredBirthAddress; }
            set { Set(ref _empoweredBirthAddress, value); }
        }

        private String _empoweredIdentityDocumentUnitCode;

        public String EmpoweredIdentityDocumentUnitCode
        {
            get { return _empoweredIdentityDocumentUnitCode; }
            set { Set(ref _empoweredIdentityDocumentUnitCode, value); }
        }

        private Int32? _empoweredSex;

        public Int32? EmpoweredSex
        {
            get { return _empoweredSex; }
            set { Set(ref _empoweredSex, value); }
        }

        /// <summary>
        /// Kept as raw text, with no format or checksum check here.
        /// </summary>
        private String _empoweredSnils;

        public String EmpoweredSnils
        {
            get { return _empoweredSnils; }
            set { Set(ref _empoweredSnils, value); }
        }

        private String _goalText;

        public String GoalText
        {
            get { return _goalText; }
            set { Set(ref _goalText, value); }
        }

        /// <summary>
        /// Int32? rather than Boolean, so values other than 0 and 1 can be stored; readers should
        /// compare against explicit codes.
        /// </summary>
        private Int32? _isEmpowered;

        public Int32? IsEmpowered
        {
            get { return _isEmpowered; }
            set { Set(ref _isEmpowered, value); }
        }

        private String _latitude;

        public String Latitude
        {
            get { return _latitude; }
            set { Set(ref _latitude, value); }
        }

        /// <summary>
        /// An Int64 code, while PhysicalLegalRelationship above is text; the two are stored
        /// separately.
        /// </summary>
        private Int64? _legalRelationship;

        public Int64? LegalRelationship
        {
            get { return _legalRelationship; }
            set { Set(ref _legalRelationship, value); }
        }

        /// <summary>
        /// The Owner* properties describe the owner by name, INN, address, phone and e-mail as
        /// plain strings, with no reference to another entity.
        /// </summary>
        private String _ownerAddress;

        public String OwnerAddress
        {
            get { return _ownerAddress; }
            set { Set(ref _ownerAddress, value); }
        }

        private String _ownerEmail;

        public String OwnerEmail
        {
            get { return _ownerEmail; }
            set { Set(ref _ownerEmail, value); }
        }

        private String _ownerInn;

        public String OwnerInn
        {
            get { return _ownerInn; }
            set { Set(ref _ownerInn, value); }
        }

        private String _ownerName;

        public String OwnerName
        {
            get { return _ownerName; }
            set { Set(ref _ownerName, value); }
        }

        private String _ownerPhone;

        public String OwnerPhone
        {
            get { return _ownerPhone; }
            set { Set(ref _ownerPhone, value); }
        }

        private String _phoneContactDetails;

        public String PhoneContactDetails
        {
            get { return _phoneContactDetails; }
            set { Set(ref _phoneContactDetails, value); }
        }

        /// <summary>
        /// Separate from TypeDeclarant on EPGUApplicantStatement. The names differ only in their
        /// ending, so the two are easy to mix up.
        /// </summary>
        private String _typeDeclarer;

        public String TypeDeclarer
        {
            get { return _typeDeclarer; }
            set { Set(ref _typeDeclarer, value); }
        }

        /// <summary>
        /// Completes the Vicarious group begun by VicariousIssueDate and VicariousNumber near the
        /// top.
        /// </summary>
        private String _vicariousSerie;

        public String VicariousSerie
        {
            get { return _vicariousSerie; }
            set { Set(ref _vicariousSerie, value); }
        }
    }
}

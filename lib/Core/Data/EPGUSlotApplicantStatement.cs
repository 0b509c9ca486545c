/*
 * Adds what a slot-booking statement needs on top of the juridical applicant statement: an
 * empowered person with address and contacts, an empowered organisation with its own address and
 * contacts, and that organisation's empowered person with identity document and post. It also
 * holds the applicant's director and responsible person, extra district and city-area fields,
 * payment and person type, the slot time, and the result text and status code of the FNS and GIS
 * GMP requests. Being abstract, it only contributes these members to derived statement classes.
 * Every property is a plain field behind the inherited Set helper, with no derivation or
 * validation.
 */
using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление с записью на приём (регистрация машины, технический осмотр машины, регистрация
    /// аттракциона): адреса уполномоченного лица и его организации, руководитель заявителя, запись
    /// на приём, запросы в ФНС и ГИС ГМП. Не таблица, как EPGUApplicantStatement.
    /// </summary>
    public abstract class EPGUSlotApplicantStatement : EPGUJuridicalApplicantStatement
    {
        /// <summary>
        /// Stored as text exactly as given; nothing here generates or checks it.
        /// </summary>
        private String _customClaimNumber;
        /// <summary>
        /// The document confirming authority is kept as a name and a number in two separate
        /// strings.
        /// </summary>
        private String _documentConfirmingAuthority;
        private String _documentConfirmingAuthorityNumber;
        /// <summary>
        /// The Empowered* fields describe one person: address parts, email and phone, each nullable
        /// text.
        /// </summary>
        private String _empoweredApartmentNumber;
        private String _empoweredBuilding;
        private String _empoweredCity;
        private String _empoweredEmail;
        private String _empoweredHouseNumber;
        private String _empoweredIndex;
        /// <summary>
        /// The EmpoweredJuridical* fields describe an organisation acting for the applicant, with
        /// its own name, address, email, phone and fax; they are independent of the Empowered*
        /// person fields above.
        /// </summary>
        private String _empoweredJuridicalApartmentNumber;
        private String _empoweredJuridicalBuilding;
        private String _empoweredJuridicalCity;
        private String _empoweredJuridicalEmail;
        /// <summary>
        /// EmpoweredJuridicalEmpowered* is a third level: the person acting for that organisation,
        /// with birth date, name parts, post, phone, address and identity-document number, issuer
        /// and issue date.
        /// </summary>
        private String _empoweredJuridicalEmpoweredApartmentNumber;
        /// <summary>
        /// Birth date and identity-document issue date are nullable, so an unknown date stays null
        /// instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _empoweredJuridicalEmpoweredBirthDate;
        private String _empoweredJuridicalEmpoweredBuilding;
        private String _empoweredJuridicalEmpoweredCity;
        /// <summary>
        /// The name is split into surname, first name and middle name strings; nothing here
        /// assembles a full name.
        /// </summary>
        private String _empoweredJuridicalEmpoweredFirstname;
        private String _empoweredJuridicalEmpoweredHouseNumber;
        private DateTime? _empoweredJuridicalEmpoweredIdentityDocumentIssueDate;
        private String _empoweredJuridicalEmpoweredIdentityDocumentIssued;
        private String _empoweredJuridicalEmpoweredIdentityDocumentNumber;
        private String _empoweredJuridicalEmpoweredIndex;
        private String _empoweredJuridicalEmpoweredMiddlename;
        private String _empoweredJuridicalEmpoweredPhone;
        private String _empoweredJuridicalEmpoweredPost;
        private String _empoweredJuridicalEmpoweredRegion;
        private String _empoweredJuridicalEmpoweredRegionDistrict;
        private String _empoweredJuridicalEmpoweredStreet;
        private String _empoweredJuridicalEmpoweredSurname;
        private String _empoweredJuridicalEmpoweredVillage;
        private String _empoweredJuridicalFax;
        private String _empoweredJuridicalHouseNumber;
        private String _empoweredJuridicalIndex;
        private String _empoweredJuridicalName;
        private String _empoweredJuridicalPhone;
        private String _empoweredJuridicalRegion;
        private String _empoweredJuridicalRegionDistrict;
        private String _empoweredJuridicalStreet;
        private String _empoweredJuridicalVillage;
        private String _empoweredPhone;
        private String _empoweredRegion;
        private String _empoweredRegionDistrict;
        private String _empoweredStreet;
        private String _empoweredVillage;
        /// <summary>
        /// Stored as given; nothing here relates it to the juridical name fields.
        /// </summary>
        private String _iPName;
        /// <summary>
        /// JuridicalCityArea and JuridicalCityAreaFact form a plain and Fact pair like the address
        /// pairs elsewhere; setting one leaves the other untouched.
        /// </summary>
        private String _juridicalCityArea;
        private String _juridicalCityAreaFact;
        /// <summary>
        /// Director and responsible person are each held as one whole name string plus a post or
        /// phone, not split into name parts.
        /// </summary>
        private String _juridicalDirectorName;
        private String _juridicalDirectorPost;
        private String _juridicalDistrict;
        private String _juridicalResponsibleName;
        private String _juridicalResponsiblePhone;
        /// <summary>
        /// Text taken as given; no list of allowed methods is checked here.
        /// </summary>
        private String _licenseSupplyMethod;
        /// <summary>
        /// PaymentType is a nullable numeric code and PersonType a string; neither is constrained
        /// here, so unknown values are stored as they are.
        /// </summary>
        private Int32? _paymentType;
        private String _personType;
        /// <summary>
        /// PhysicalCityArea and PhysicalDistrict are declared here, so only classes derived from
        /// this one carry them.
        /// </summary>
        private String _physicalCityArea;
        private String _physicalDistrict;
        /// <summary>
        /// Each external request keeps a text result and a separate nullable status code, FNS in
        /// one pair and GIS GMP in the other; all four are set independently, so a code may exist
        /// without a result and the reverse.
        /// </summary>
        private String _requestResultFNS;
        private String _requestResultGISGMP;
        /// <summary>
        /// A null status code means no code was recorded, which is distinct from any numeric code,
        /// 0 included.
        /// </summary>
        private Int32? _requestStatusCodeFNS;
        private Int32? _requestStatusCodeGISGMP;
        /// <summary>
        /// Null means no slot time is set.
        /// </summary>
        private DateTime? _slotDatetime;

        public String CustomClaimNumber
        {
            get { return _customClaimNumber; }
            set { Set(ref _customClaimNumber, value); }
        }

        /// <summary>
        /// Name of the document confirming authority; its number is held in the next property.
        /// </summary>
        public String DocumentConfirmingAuthority
        {
            get { return _documentConfirmingAuthority; }
            set { Set(ref _documentConfirmingAuthority, value); }
        }

        public String DocumentConfirmingAuthorityNumber
        {
            get { return _documentConfirmingAuthorityNumber; }
            set { Set(ref _documentConfirmingAuthorityNumber, value); }
        }

        public String EmpoweredApartmentNumber
        {
            get { return _empoweredApartmentNumber; }
            set { Set(ref _empoweredApartmentNumber, value); }
        }

        public String EmpoweredBuilding
        {
            get { return _empoweredBuilding; }
            set { Set(ref _empoweredBuilding, value); }
        }

        public String EmpoweredCity
        {
            get { return _empoweredCity; }
            set { Set(ref _empoweredCity, value); }
        }

        public String EmpoweredEmail
        {
            get { return _empoweredEmail; }
            set { Set(ref _empoweredEmail, value); }
        }

        public String EmpoweredHouseNumber
        {
            get { return _empoweredHouseNumber; }
            set { Set(ref _empoweredHouseNumber, value); }
        }

        /// <summary>
        /// Kept as text, so leading zeros survive.
        /// </summary>
        public String EmpoweredIndex
        {
            get { return _empoweredIndex; }
            set { Set(ref _empoweredIndex, value); }
        }

        /// <summary>
        /// The organisation's address parts mirror the person's: apartment, building, city, house
        /// number, index, region, district, street and village.
        /// </summary>
        public String EmpoweredJuridicalApartmentNumber
        {
            get { return _empoweredJuridicalApartmentNumber; }
            set { Set(ref _empoweredJuridicalApartmentNumber, value); }
        }

        public String EmpoweredJuridicalBuilding
        {
            get { return _empoweredJuridicalBuilding; }
            set { Set(ref _empoweredJuridicalBuilding, value); }
        }

        public String EmpoweredJuridicalCity
        {
            get { return _empoweredJuridicalCity; }
            set { Set(ref _empoweredJuridicalCity, value); }
        }

        /// <summary>
        /// Organisation email, separate from EmpoweredEmail at the person level.
        /// </summary>
        public String EmpoweredJuridicalEmail
        {
            get { return _empoweredJuridicalEmail; }
            set { Set(ref _empoweredJuridicalEmail, value); }
        }

        public String EmpoweredJuridicalEmpoweredApartmentNumber
        {
            get { return _empoweredJuridicalEmpoweredApartmentNumber; }
            set { Set(ref _empoweredJuridicalEmpoweredApartmentNumber, value); }
        }

        public DateTime? EmpoweredJuridicalEmpoweredBirthDate
        {
            get { return _empoweredJuridicalEmpoweredBirthDate; }
            set { Set(ref _empoweredJuridicalEmpoweredBirthDate, value); }
        }

        public String EmpoweredJuridicalEmpoweredBuilding
        {
            get { return _empoweredJuridicalEmpoweredBuilding; }
            set { Set(ref _empoweredJuridicalEmpoweredBuilding, value); }
        }

        public String EmpoweredJuridicalEmpoweredCity
        {
            get { return _empoweredJuridicalEmpoweredCity; }
            set { Set(ref _empoweredJuridicalEmpoweredCity, value); }
        }

        public String EmpoweredJuridicalEmpoweredFirstname
        {
            get { return _empoweredJuridicalEmpoweredFirstname; }
            set { Set(ref _empoweredJuridicalEmpoweredFirstname, value); }
        }

        /// <summary>
        /// House number, building and apartment for this person are strings, so values containing
        /// letters are kept as given.
        /// </summary>
        public String EmpoweredJuridicalEmpoweredHouseNumber
        {
            get { return _empoweredJuridicalEmpoweredHouseNumber; }
            set { Set(ref _empoweredJuridicalEmpoweredHouseNumber, value); }
        }

        public DateTime? EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate
        {
            get { return _empoweredJuridicalEmpoweredIdentityDocumentIssueDate; }
            set { Set(ref _empoweredJuridicalEmpoweredIdentityDocumentIssueDate, value); }
        }

        /// <summary>
        /// Issuer of the third-level person's identity document, kept alongside its number and
        /// issue date as three separate values.
        /// </summary>
        public String EmpoweredJuridicalEmpoweredIdentityDocumentIssued
        {
            get { return _empoweredJuridicalEmpoweredIdentityDocumentIssued; }
            set { Set(ref _empoweredJuridicalEmpoweredIdentityDocumentIssued, value); }
        }

        public String EmpoweredJuridicalEmpoweredIdentityDocumentNumber
        {
            get { return _empoweredJuridicalEmpoweredIdentityDocumentNumber; }
            set { Set(ref _empoweredJuridicalEmpoweredIdentityDocumentNumber, value); }
        }

        public String EmpoweredJuridicalEmpoweredIndex
        {
            get { return _empoweredJuridicalEmpoweredIndex; }
            set { Set(ref _empoweredJuridicalEmpoweredIndex, value); }
        }

        public String EmpoweredJuridicalEmpoweredMiddlename
        {
            get { return _empoweredJuridicalEmpoweredMiddlename; }
            set { Set(ref _empoweredJuridicalEmpoweredMiddlename, value); }
        }

        public String EmpoweredJuridicalEmpoweredPhone
        {
            get { return _empoweredJuridicalEmpoweredPhone; }
            set { Set(ref _empoweredJuridicalEmpoweredPhone, value); }
        }

        /// <summary>
        /// Among the empowered fields, only the third-level person carries a post.
        /// </summary>
        public String EmpoweredJuridicalEmpoweredPost
        {
            get { return _empoweredJuridicalEmpoweredPost; }
            set { Set(ref _empoweredJuridicalEmpoweredPost, value); }
        }

        public String EmpoweredJuridicalEmpoweredRegion
        {
            get { return _empoweredJuridicalEmpoweredRegion; }
            set { Set(ref _empoweredJuridicalEmpoweredRegion, value); }
        }

        public String EmpoweredJuridicalEmpoweredRegionDistrict
        {
            get { return _empoweredJuridicalEmpoweredRegionDistrict; }
            set { Set(ref _empoweredJuridicalEmpoweredRegionDistrict, value); }
        }

        public String EmpoweredJuridicalEmpoweredStreet
        {
            get { return _empoweredJuridicalEmpoweredStreet; }
            set { Set(ref _empoweredJuridicalEmpoweredStreet, value); }
        }

        /// <summary>
        /// Surname, first name and middle name may each be null, so a partly known name is
        /// accepted.
        /// </summary>
        public String EmpoweredJuridicalEmpoweredSurname
        {
            get { return _empoweredJuridicalEmpoweredSurname; }
            set { Set(ref _empoweredJuridicalEmpoweredSurname, value); }
        }

        public String EmpoweredJuridicalEmpoweredVillage
        {
            get { return _empoweredJuridicalEmpoweredVillage; }
            set { Set(ref _empoweredJuridicalEmpoweredVillage, value); }
        }

        /// <summary>
        /// Only the organisation level has a fax; neither person level has one.
        /// </summary>
        public String EmpoweredJuridicalFax
        {
            get { return _empoweredJuridicalFax; }
            set { Set(ref _empoweredJuridicalFax, value); }
        }

        public String EmpoweredJuridicalHouseNumber
        {
            get { return _empoweredJuridicalHouseNumber; }
            set { Set(ref _empoweredJuridicalHouseNumber, value); }
        }

        public String EmpoweredJuridicalIndex
        {
            get { return _empoweredJuridicalIndex; }
            set { Set(ref _empoweredJuridicalIndex, value); }
        }

        public String EmpoweredJuridicalName
        {
            get { return _empoweredJuridicalName; }
            set { Set(ref _empoweredJuridicalName, value); }
        }

        public String EmpoweredJuridicalPhone
        {
            get { return _empoweredJuridicalPhone; }
            set { Set(ref _empoweredJuridicalPhone, value); }
        }

        /// <summary>
        /// Region and region district of the organisation are separate strings; setting the
        /// district does not set the region.
        /// </summary>
        public String EmpoweredJuridicalRegion
        {
            get { return _empoweredJuridicalRegion; }
            set { Set(ref _empoweredJuridicalRegion, value); }
        }

        public String EmpoweredJuridicalRegionDistrict
        {
            get { return _empoweredJuridicalRegionDistrict; }
            set { Set(ref _empoweredJuridicalRegionDistrict, value); }
        }

        public String EmpoweredJuridicalStreet
        {
            get { return _empoweredJuridicalStreet; }
            set { Set(ref _empoweredJuridicalStreet, value); }
        }

        public String EmpoweredJuridicalVillage
        {
            get { return _empoweredJuridicalVillage; }
            set { Set(ref _empoweredJuridicalVillage, value); }
        }

        /// <summary>
        /// Person-level phone; the organisation's EmpoweredJuridicalPhone and the third level's
        /// EmpoweredJuridicalEmpoweredPhone are independent of it.
        /// </summary>
        public String EmpoweredPhone
        {
            get { return _empoweredPhone; }
            set { Set(ref _empoweredPhone, value); }
        }

        public String EmpoweredRegion
        {
            get { return _empoweredRegion; }
            set { Set(ref _empoweredRegion, value); }
        }

        public String EmpoweredRegionDistrict
        {
            get { return _empoweredRegionDistrict; }
            set { Set(ref _empoweredRegionDistrict, value); }
        }

        public String EmpoweredStreet
        {
            get { return _empoweredStreet; }
            set { Set(ref _empoweredStreet, value); }
        }

        public String EmpoweredVillage
        {
            get { return _empoweredVillage; }
            set { Set(ref _empoweredVillage, value); }
        }

        public String IPName
        {
            get { return _iPName; }
            set { Set(ref _iPName, value); }
        }

        public String JuridicalCityArea
        {
            get { return _juridicalCityArea; }
            set { Set(ref _juridicalCityArea, value); }
        }

        public String JuridicalCityAreaFact
        {
            get { return _juridicalCityAreaFact; }
            set { Set(ref _juridicalCityAreaFact, value); }
        }

        /// <summary>
        /// The director's name and post are separate from the responsible person's name and phone
        /// below.
        /// </summary>
        public String JuridicalDirectorName
        {
            get { return _juridicalDirectorName; }
            set { Set(ref _juridicalDirectorName, value); }
        }

        public String JuridicalDirectorPost
        {
            get { return _juridicalDirectorPost; }
            set { Set(ref _juridicalDirectorPost, value); }
        }

        /// <summary>
        /// JuridicalDistrict has no Fact twin, unlike JuridicalCityArea.
        /// </summary>
        public String JuridicalDistrict
        {
            get { return _juridicalDistrict; }
            set { Set(ref _juridicalDistrict, value); }
        }

        public String JuridicalResponsibleName
        {
            get { return _juridicalResponsibleName; }
            set { Set(ref _juridicalResponsibleName, value); }
        }

        /// <summary>
        /// Phone of the responsible person; no format is checked.
        /// </summary>
        public String JuridicalResponsiblePhone
        {
            get { return _juridicalResponsiblePhone; }
            set { Set(ref _juridicalResponsiblePhone, value); }
        }

        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        /// <summary>
        /// PersonType is text, not an enum, so any string can be stored.
        /// </summary>
        public String PersonType
        {
            get { return _personType; }
            set { Set(ref _personType, value); }
        }

        public String PhysicalCityArea
        {
            get { return _physicalCityArea; }
            set { Set(ref _physicalCityArea, value); }
        }

        public String PhysicalDistrict
        {
            get { return _physicalDistrict; }
            set { Set(ref _physicalDistrict, value); }
        }

        /// <summary>
        /// The result text is stored as given, whatever format the request returned; nothing here
        /// parses it.
        /// </summary>
        public String RequestResultFNS
        {
            get { return _requestResultFNS; }
            set { Set(ref _requestResultFNS, value); }
        }

        /// <summary>
        /// GIS GMP result text; it pairs with RequestStatusCodeGISGMP.
        /// </summary>
        public String RequestResultGISGMP
        {
            get { return _requestResultGISGMP; }
            set { Set(ref _requestResultGISGMP, value); }
        }

        public Int32? RequestStatusCodeFNS
        {
            get { return _requestStatusCodeFNS; }
            set { Set(ref _requestStatusCodeFNS, value); }
        }

        /// <summary>
        /// GIS GMP status code, independent of RequestStatusCodeFNS; a statement may have one, both
        /// or neither.
        /// </summary>
        public Int32? RequestStatusCodeGISGMP
        {
            get { return _requestStatusCodeGISGMP; }
            set { Set(ref _requestStatusCodeGISGMP, value); }
        }

        /// <summary>
        /// The getter returns the stored value unchanged; DateTime? carries a kind but no offset,
        /// so comparisons across time zones need care.
        /// </summary>
        public DateTime? SlotDatetime
        {
            get { return _slotDatetime; }
            set { Set(ref _slotDatetime, value); }
        }
    }
}

/*
 * Adds to the applicant statement the personal details of an applicant who may be a private
 * person: two parallel address sets, birthplace, identity-document issue data, contacts and
 * registration numbers. It is abstract, so it only contributes these members to the concrete
 * statement classes derived from it. Every property is a plain field behind the inherited Set
 * helper, and no value is computed, validated or kept in step with another here.
 */
using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление, заявитель которого может быть физическим лицом: его адреса, место рождения,
    /// документ и контакты. Не таблица, как EPGUApplicantStatement.
    /// </summary>
    public abstract class EPGUPhysicalApplicantStatement : EPGUApplicantStatement
    {
        /// <summary>
        /// Held as a nullable numeric code, not text; null means none was supplied.
        /// </summary>
        private Int64? _physicalActivityType;
        /// <summary>
        /// Each address part has a twin with the Fact suffix; the two sets are independent fields,
        /// so filling one never fills or clears the other.
        /// </summary>
        private String _physicalApartmentNumber;
        private String _physicalApartmentNumberFact;
        /// <summary>
        /// Birthplace is stored twice, as separate parts (country, region, district, city, village)
        /// and as the single PhysicalBirthplace string; nothing here keeps the two forms
        /// consistent.
        /// </summary>
        private String _physicalBirthCity;
        private String _physicalBirthCountry;
        private String _physicalBirthRegion;
        private String _physicalBirthRegionDistrict;
        private String _physicalBirthVillage;
        private String _physicalBirthplace;
        private String _physicalBuilding;
        private String _physicalBuildingFact;
        /// <summary>
        /// Stored as a nullable number, unlike the text address fields, so an unset value is null
        /// rather than 0.
        /// </summary>
        private Int64? _physicalCitizenship;
        private String _physicalCity;
        private String _physicalCityFact;
        private String _physicalEmail;
        private String _physicalHouseNumber;
        private String _physicalHouseNumberFact;
        /// <summary>
        /// Nullable, so an absent issue date stays null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _physicalIdentityDocumentIssueDate;
        private String _physicalIdentityDocumentIssued;
        /// <summary>
        /// Kept as text, so leading zeros and any non-digit characters are stored exactly as given.
        /// </summary>
        private String _physicalIndex;
        private String _physicalIndexFact;
        /// <summary>
        /// PhysicalOgrn and PhysicalSnils are plain strings: no length, digit or checksum rule is
        /// applied here, so any validation has to happen before they are set.
        /// </summary>
        private String _physicalOgrn;
        /// <summary>
        /// Phone and email are unvalidated free text.
        /// </summary>
        private String _physicalPhone;
        private String _physicalRegion;
        private String _physicalRegionDistrict;
        private String _physicalRegionDistrictFact;
        private String _physicalRegionFact;
        private String _physicalSnils;
        /// <summary>
        /// Street, house, building and apartment are separate strings, so each part can be stored
        /// or left null on its own.
        /// </summary>
        private String _physicalStreet;
        private String _physicalStreetFact;
        private String _physicalVillage;
        private String _physicalVillageFact;

        public Int64? PhysicalActivityType
        {
            get { return _physicalActivityType; }
            set { Set(ref _physicalActivityType, value); }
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

        /// <summary>
        /// One part of the split birthplace; PhysicalBirthplace holds the combined form separately.
        /// </summary>
        public String PhysicalBirthCity
        {
            get { return _physicalBirthCity; }
            set { Set(ref _physicalBirthCity, value); }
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

        public String PhysicalBirthVillage
        {
            get { return _physicalBirthVillage; }
            set { Set(ref _physicalBirthVillage, value); }
        }

        /// <summary>
        /// Single-string birthplace, stored alongside the split parts rather than built from them.
        /// </summary>
        public String PhysicalBirthplace
        {
            get { return _physicalBirthplace; }
            set { Set(ref _physicalBirthplace, value); }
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

        public Int64? PhysicalCitizenship
        {
            get { return _physicalCitizenship; }
            set { Set(ref _physicalCitizenship, value); }
        }

        /// <summary>
        /// A settlement can be given as a city, a village or both, each in its own field.
        /// </summary>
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

        public String PhysicalEmail
        {
            get { return _physicalEmail; }
            set { Set(ref _physicalEmail, value); }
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

        /// <summary>
        /// DateTime? keeps the time of day and kind of whatever was assigned; nothing here
        /// truncates it to a date.
        /// </summary>
        public DateTime? PhysicalIdentityDocumentIssueDate
        {
            get { return _physicalIdentityDocumentIssueDate; }
            set { Set(ref _physicalIdentityDocumentIssueDate, value); }
        }

        public String PhysicalIdentityDocumentIssued
        {
            get { return _physicalIdentityDocumentIssued; }
            set { Set(ref _physicalIdentityDocumentIssued, value); }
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

        public String PhysicalOgrn
        {
            get { return _physicalOgrn; }
            set { Set(ref _physicalOgrn, value); }
        }

        public String PhysicalPhone
        {
            get { return _physicalPhone; }
            set { Set(ref _physicalPhone, value); }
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

        public String PhysicalRegionDistrictFact
        {
            get { return _physicalRegionDistrictFact; }
            set { Set(ref _physicalRegionDistrictFact, value); }
        }

        public String PhysicalRegionFact
        {
            get { return _physicalRegionFact; }
            set { Set(ref _physicalRegionFact, value); }
        }

        public String PhysicalSnils
        {
            get { return _physicalSnils; }
            set { Set(ref _physicalSnils, value); }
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

        public String PhysicalVillage
        {
            get { return _physicalVillage; }
            set { Set(ref _physicalVillage, value); }
        }

        /// <summary>
        /// Last of the Fact twins; when adding an address part, add both the plain and the Fact
        /// property so the two sets stay parallel.
        /// </summary>
        public String PhysicalVillageFact
        {
            get { return _physicalVillageFact; }
            set { Set(ref _physicalVillageFact, value); }
        }
    }
}

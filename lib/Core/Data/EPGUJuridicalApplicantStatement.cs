/*
 * Holds an organisation's details on top of the inherited applicant data: a name, the Kpp and Ogrn
 * strings, a phone, an email, an activity-type code and two full addresses. Every property is a
 * plain get over its own private field and a set that passes the new value to the inherited Set
 * method instead of assigning the field, so all writes take one path. Address parts come in pairs,
 * a plain one and a Fact one, and the class never copies one into the other, so each address is
 * filled on its own.
 */
using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление, заявитель которого — физическое или юридическое лицо: адреса, реквизиты и контакты
    /// юридического лица. Не таблица, как EPGUApplicantStatement.
    /// </summary>
    public abstract class EPGUJuridicalApplicantStatement : EPGUPhysicalApplicantStatement
    {
        /// <summary>
        /// Nullable, so a statement with no activity type chosen holds null rather than 0; the
        /// number is stored as given and its meaning is not decided in this class.
        /// </summary>
        private Int64? _juridicalActivityType;
        /// <summary>
        /// From here on the plain address fields make up one address and the ones ending in Fact
        /// make up another; both sets have the same nine parts, from index and region down to
        /// apartment number.
        /// </summary>
        private String _juridicalApartmentNumber;
        private String _juridicalApartmentNumberFact;
        private String _juridicalBuilding;
        private String _juridicalBuildingFact;
        private String _juridicalCity;
        private String _juridicalCityFact;
        private String _juridicalEmail;
        private String _juridicalHouseNumber;
        private String _juridicalHouseNumberFact;
        /// <summary>
        /// Index is a string, so any characters given are kept, leading zeros included; the
        /// property does no length or digit check before passing it to Set.
        /// </summary>
        private String _juridicalIndex;
        private String _juridicalIndexFact;
        /// <summary>
        /// Kpp and Ogrn are free strings; null, empty or malformed values all reach Set unchanged.
        /// </summary>
        private String _juridicalKpp;
        private String _juridicalName;
        private String _juridicalOgrn;
        private String _juridicalPhone;
        private String _juridicalRegion;
        private String _juridicalRegionDistrict;
        private String _juridicalRegionDistrictFact;
        private String _juridicalRegionFact;
        private String _juridicalStreet;
        private String _juridicalStreetFact;
        private String _juridicalVillage;
        private String _juridicalVillageFact;

        /// <summary>
        /// Callers must treat null as not given and check HasValue before reading Value, since
        /// reading Value on null throws InvalidOperationException.
        /// </summary>
        public Int64? JuridicalActivityType
        {
            get { return _juridicalActivityType; }
            // Like every setter here, the field goes to Set by reference, so Set decides how the
            // field is written; a direct field assignment in its place would bypass Set.
            set { Set(ref _juridicalActivityType, value); }
        }

        public String JuridicalApartmentNumber
        {
            get { return _juridicalApartmentNumber; }
            set { Set(ref _juridicalApartmentNumber, value); }
        }

        /// <summary>
        /// Fact twin of JuridicalApartmentNumber; setting one never touches the other, so a form
        /// that shows a single address must write both when they are meant to match.
        /// </summary>
        public String JuridicalApartmentNumberFact
        {
            get { return _juridicalApartmentNumberFact; }
            set { Set(ref _juridicalApartmentNumberFact, value); }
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

        public String JuridicalEmail
        {
            get { return _juridicalEmail; }
            set { Set(ref _juridicalEmail, value); }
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

        public String JuridicalKpp
        {
            get { return _juridicalKpp; }
            set { Set(ref _juridicalKpp, value); }
        }

        /// <summary>
        /// Free-text organisation name; null and empty strings are both kept as given.
        /// </summary>
        public String JuridicalName
        {
            get { return _juridicalName; }
            set { Set(ref _juridicalName, value); }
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

        public String JuridicalRegion
        {
            get { return _juridicalRegion; }
            set { Set(ref _juridicalRegion, value); }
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

        public String JuridicalRegionFact
        {
            get { return _juridicalRegionFact; }
            set { Set(ref _juridicalRegionFact, value); }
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
    }
}

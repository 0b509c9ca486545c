/*
 * Stores one licence statement as flat scalar columns on top of the applicant data inherited from
 * EPGUApplicantStatement, and owns the list of its programmes through EPGUEducationInfo. Each
 * property writes its backing field through Set, inherited through the base class. The programme
 * collection starts as an empty List, so code can add programmes to a new statement without a null
 * check. The juridical part keeps two parallel address sets, the plain fields and the *Fact
 * fields, with the same parts in the same order, so code that fills or prints one set has to
 * change together with the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на получение лицензии на оказание образовательных услуг: the applicant (a juridical person, or a physical one), its addresses, the empowered person, the payment and the portal's identifiers.
    /// </summary>
    public class EPGUEducationLicenseStatement : EPGUApplicantStatement, IEPGUStatementForGISGMP
    {
        /// <summary>
        /// UnitNumber and the other numeric fields here are nullable, so null stands for a value
        /// not given, apart from zero.
        /// </summary>
        private Int64? _unitNumber;
        /// <summary>
        /// IsEmpoweredPerson has three states, null, false and true. A check like IsEmpoweredPerson
        /// == true treats null the same as false, while IsEmpoweredPerson != false lets null
        /// through.
        /// </summary>
        private Boolean? _isEmpoweredPerson;
        private String _juridicalName;
        private String _juridicalKpp;
        private String _juridicalOgrn;
        private String _juridicalPhone;
        private String _juridicalEmail;
        private Int64? _juridicalActivityType;
        private String _juridicalIndex;
        private String _juridicalRegion;
        private String _juridicalRegionDistrict;
        private String _juridicalCity;
        private String _juridicalVillage;
        private String _juridicalStreet;
        private String _juridicalHouseNumber;
        private String _juridicalBuilding;
        private String _juridicalApartmentNumber;
        /// <summary>
        /// The *Fact fields repeat the address above one for one, from index to apartment number.
        /// Keep the two lists in step when adding or removing an address part.
        /// </summary>
        private String _juridicalIndexFact;
        private String _juridicalRegionFact;
        private String _juridicalRegionDistrictFact;
        private String _juridicalCityFact;
        private String _juridicalVillageFact;
        private String _juridicalStreetFact;
        private String _juridicalHouseNumberFact;
        private String _juridicalBuildingFact;
        private String _juridicalApartmentNumberFact;
        /// <summary>
        /// The issue and supply methods are free strings; this class stores whatever value the
        /// caller gives and checks none of them.
        /// </summary>
        private String _licenseIssueMethod;
        private String _licenseSupplyMethod;
        private DateTime? _inspectionDate;
        /// <summary>
        /// PaymentType is an Int32? code whose values are not defined in this class; null means no
        /// payment type was recorded.
        /// </summary>
        private Int32? _paymentType;
        /// <summary>
        /// Each Fns request has its own pair of fields, a result string and an Int32? status code:
        /// one pair for registration, one for deregistration. The two requests are therefore
        /// tracked independently, and one pair may be filled while the other is still null.
        /// </summary>
        private String _requestResultFnsDivisionRegistration;
        private String _requestResultFnsDivisionDeregistration;
        private Int32? _requestStatusCodeFnsDivisionRegistration;
        private Int32? _requestStatusCodeFnsDivisionDeregistration;

        public Int64? UnitNumber
        {
            get { return _unitNumber; }
            set { Set(ref _unitNumber, value); }
        }

        public Boolean? IsEmpoweredPerson
        {
            get { return _isEmpoweredPerson; }
            set { Set(ref _isEmpoweredPerson, value); }
        }

        /// <summary>
        /// The juridical fields hold the organisation's details as plain strings; Kpp, Ogrn, phone
        /// and email are stored without any format check.
        /// </summary>
        public String JuridicalName
        {
            get { return _juridicalName; }
            set { Set(ref _juridicalName, value); }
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

        public Int64? JuridicalActivityType
        {
            get { return _juridicalActivityType; }
            set { Set(ref _juridicalActivityType, value); }
        }

        /// <summary>
        /// Address parts are separate strings rather than one line, so whoever shows a full address
        /// has to join the parts, skipping the ones that are null.
        /// </summary>
        public String JuridicalIndex
        {
            get { return _juridicalIndex; }
            set { Set(ref _juridicalIndex, value); }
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

        public String JuridicalCity
        {
            get { return _juridicalCity; }
            set { Set(ref _juridicalCity, value); }
        }

        public String JuridicalVillage
        {
            get { return _juridicalVillage; }
            set { Set(ref _juridicalVillage, value); }
        }

        public String JuridicalStreet
        {
            get { return _juridicalStreet; }
            set { Set(ref _juridicalStreet, value); }
        }

        public String JuridicalHouseNumber
        {
            get { return _juridicalHouseNumber; }
            set { Set(ref _juridicalHouseNumber, value); }
        }

        public String JuridicalBuilding
        {
            get { return _juridicalBuilding; }
            set { Set(ref _juridicalBuilding, value); }
        }

        public String JuridicalApartmentNumber
        {
            get { return _juridicalApartmentNumber; }
            set { Set(ref _juridicalApartmentNumber, value); }
        }

        public String JuridicalIndexFact
        {
            get { return _juridicalIndexFact; }
            set { Set(ref _juridicalIndexFact, value); }
        }

        public String JuridicalRegionFact
        {
            get { return _juridicalRegionFact; }
            set { Set(ref _juridicalRegionFact, value); }
        }

        public String JuridicalRegionDistrictFact
        {
            get { return _juridicalRegionDistrictFact; }
            set { Set(ref _juridicalRegionDistrictFact, value); }
        }

        public String JuridicalCityFact
        {
            get { return _juridicalCityFact; }
            set { Set(ref _juridicalCityFact, value); }
        }

        public String JuridicalVillageFact
        {
            get { return _juridicalVillageFact; }
            set { Set(ref _juridicalVillageFact, value); }
        }

        public String JuridicalStreetFact
        {
            get { return _juridicalStreetFact; }
            set { Set(ref _juridicalStreetFact, value); }
        }

        public String JuridicalHouseNumberFact
        {
            get { return _juridicalHouseNumberFact; }
            set { Set(ref _juridicalHouseNumberFact, value); }
        }

        public String JuridicalBuildingFact
        {
            get { return _juridicalBuildingFact; }
            set { Set(ref _juridicalBuildingFact, value); }
        }

        public String JuridicalApartmentNumberFact
        {
            get { return _juridicalApartmentNumberFact; }
            set { Set(ref _juridicalApartmentNumberFact, value); }
        }

        public String LicenseIssueMethod
        {
            get { return _licenseIssueMethod; }
            set { Set(ref _licenseIssueMethod, value); }
        }

        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        public DateTime? InspectionDate
        {
            get { return _inspectionDate; }
            set { Set(ref _inspectionDate, value); }
        }

        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        /// <summary>
        /// Each of the four Fns fields is written on its own through Set. A result string and its
        /// status code therefore change only when each is assigned, and setting one leaves the
        /// other as it was.
        /// </summary>
        public String RequestResultFnsDivisionRegistration
        {
            get { return _requestResultFnsDivisionRegistration; }
            set { Set(ref _requestResultFnsDivisionRegistration, value); }
        }

        public String RequestResultFnsDivisionDeregistration
        {
            get { return _requestResultFnsDivisionDeregistration; }
            set { Set(ref _requestResultFnsDivisionDeregistration, value); }
        }

        public Int32? RequestStatusCodeFnsDivisionRegistration
        {
            get { return _requestStatusCodeFnsDivisionRegistration; }
            set { Set(ref _requestStatusCodeFnsDivisionRegistration, value); }
        }

        public Int32? RequestStatusCodeFnsDivisionDeregistration
        {
            get { return _requestStatusCodeFnsDivisionDeregistration; }
            set { Set(ref _requestStatusCodeFnsDivisionDeregistration, value); }
        }

        /// <summary>
        /// Образовательные программы заявления.
        /// </summary>
        [InverseProperty("EPGUEducationLicenseStatement")]
        public virtual ICollection<EPGUEducationInfo> EPGUEducationInfo { get; set; } = new List<EPGUEducationInfo>();
    }
}

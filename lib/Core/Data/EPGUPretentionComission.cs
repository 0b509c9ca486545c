/*
 * Carries a claim statement brought before a commission: breakage date and description, commission
 * date, guarantee period and guarantor company with its address, issue date and year, the claim's
 * place as an address, and the documents the commission examines. It builds on the
 * machine-estimation applicant statement and also implements IEPGUStatementForGISGMP and
 * IEPGURegisterStatement, whose members come from this class or its bases. Scalar properties are
 * plain fields behind the inherited Set helper; the document collection is the only member with an
 * initial value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на рассмотрение претензии комиссией (через ЕПГУ).
    /// </summary>
    public class EPGUPretentionComission : EPGUMachineEstimationApplicantStatement, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {
        /// <summary>
        /// Starts as an empty List, so a newly constructed statement can take documents without a
        /// null check; the setter can still replace it, null included.
        /// </summary>
        private ICollection<EPGUOwnershipComissionDocument> _ePGUOwnershipComissionDocument = new List<EPGUOwnershipComissionDocument>();
        /// <summary>
        /// Breakage and commission dates are independent nullable values; no order between them is
        /// checked here.
        /// </summary>
        private DateTime? _breakageDate;
        private String _breakageDescription;
        private DateTime? _comissionDate;
        /// <summary>
        /// The guarantor is held as a name plus separate address parts, each nullable text.
        /// </summary>
        private String _guaranteeCompany;
        private String _guaranteeCompanyApartmentNumber;
        private String _guaranteeCompanyBuilding;
        private String _guaranteeCompanyCity;
        private String _guaranteeCompanyHouseNumber;
        private String _guaranteeCompanyIndex;
        private String _guaranteeCompanyRegion;
        private String _guaranteeCompanyRegionDistrict;
        private String _guaranteeCompanyStreet;
        private String _guaranteeCompanyVillage;
        /// <summary>
        /// Free text, not a number or TimeSpan, so any arithmetic on the period needs parsing
        /// first.
        /// </summary>
        private String _guaranteePeriod;
        /// <summary>
        /// Issue date and issue year are stored separately and neither is derived from the other,
        /// so IssueYear is not kept equal to IssueDate.Value.Year.
        /// </summary>
        private DateTime? _issueDate;
        /// <summary>
        /// Int32? here, whereas EPGURegistrationCar.IssueYear is a String, so copying between them
        /// needs a conversion such as ToString() one way and Int32.TryParse the other.
        /// </summary>
        private Int32? _issueYear;
        /// <summary>
        /// The claim's place repeats the guarantor company's address breakdown under its own
        /// PretentionPlace prefix.
        /// </summary>
        private String _pretentionPlaceApartmentNumber;
        private String _pretentionPlaceBuilding;
        private String _pretentionPlaceCity;
        private String _pretentionPlaceHouseNumber;
        private String _pretentionPlaceIndex;
        private String _pretentionPlaceRegion;
        private String _pretentionPlaceRegionDistrict;
        private String _pretentionPlaceStreet;
        private String _pretentionPlaceVillage;

        public DateTime? BreakageDate
        {
            get { return _breakageDate; }
            set { Set(ref _breakageDate, value); }
        }

        public String BreakageDescription
        {
            get { return _breakageDescription; }
            set { Set(ref _breakageDescription, value); }
        }

        /// <summary>
        /// Null means no commission date is recorded.
        /// </summary>
        public DateTime? ComissionDate
        {
            get { return _comissionDate; }
            set { Set(ref _comissionDate, value); }
        }

        public String GuaranteeCompany
        {
            get { return _guaranteeCompany; }
            set { Set(ref _guaranteeCompany, value); }
        }

        public String GuaranteeCompanyApartmentNumber
        {
            get { return _guaranteeCompanyApartmentNumber; }
            set { Set(ref _guaranteeCompanyApartmentNumber, value); }
        }

        public String GuaranteeCompanyBuilding
        {
            get { return _guaranteeCompanyBuilding; }
            set { Set(ref _guaranteeCompanyBuilding, value); }
        }

        public String GuaranteeCompanyCity
        {
            get { return _guaranteeCompanyCity; }
            set { Set(ref _guaranteeCompanyCity, value); }
        }

        public String GuaranteeCompanyHouseNumber
        {
            get { return _guaranteeCompanyHouseNumber; }
            set { Set(ref _guaranteeCompanyHouseNumber, value); }
        }

        public String GuaranteeCompanyIndex
        {
            get { return _guaranteeCompanyIndex; }
            set { Set(ref _guaranteeCompanyIndex, value); }
        }

        public String GuaranteeCompanyRegion
        {
            get { return _guaranteeCompanyRegion; }
            set { Set(ref _guaranteeCompanyRegion, value); }
        }

        public String GuaranteeCompanyRegionDistrict
        {
            get { return _guaranteeCompanyRegionDistrict; }
            set { Set(ref _guaranteeCompanyRegionDistrict, value); }
        }

        public String GuaranteeCompanyStreet
        {
            get { return _guaranteeCompanyStreet; }
            set { Set(ref _guaranteeCompanyStreet, value); }
        }

        public String GuaranteeCompanyVillage
        {
            get { return _guaranteeCompanyVillage; }
            set { Set(ref _guaranteeCompanyVillage, value); }
        }

        public String GuaranteePeriod
        {
            get { return _guaranteePeriod; }
            set { Set(ref _guaranteePeriod, value); }
        }

        public DateTime? IssueDate
        {
            get { return _issueDate; }
            set { Set(ref _issueDate, value); }
        }

        public Int32? IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        /// <summary>
        /// Apartment, building and house number are separate strings, so a place without an
        /// apartment simply leaves that one null.
        /// </summary>
        public String PretentionPlaceApartmentNumber
        {
            get { return _pretentionPlaceApartmentNumber; }
            set { Set(ref _pretentionPlaceApartmentNumber, value); }
        }

        public String PretentionPlaceBuilding
        {
            get { return _pretentionPlaceBuilding; }
            set { Set(ref _pretentionPlaceBuilding, value); }
        }

        public String PretentionPlaceCity
        {
            get { return _pretentionPlaceCity; }
            set { Set(ref _pretentionPlaceCity, value); }
        }

        public String PretentionPlaceHouseNumber
        {
            get { return _pretentionPlaceHouseNumber; }
            set { Set(ref _pretentionPlaceHouseNumber, value); }
        }

        public String PretentionPlaceIndex
        {
            get { return _pretentionPlaceIndex; }
            set { Set(ref _pretentionPlaceIndex, value); }
        }

        public String PretentionPlaceRegion
        {
            get { return _pretentionPlaceRegion; }
            set { Set(ref _pretentionPlaceRegion, value); }
        }

        public String PretentionPlaceRegionDistrict
        {
            get { return _pretentionPlaceRegionDistrict; }
            set { Set(ref _pretentionPlaceRegionDistrict, value); }
        }

        public String PretentionPlaceStreet
        {
            get { return _pretentionPlaceStreet; }
            set { Set(ref _pretentionPlaceStreet, value); }
        }

        /// <summary>
        /// Last address part; the place fields are set one by one, so a partly filled address is an
        /// accepted state here.
        /// </summary>
        public String PretentionPlaceVillage
        {
            get { return _pretentionPlaceVillage; }
            set { Set(ref _pretentionPlaceVillage, value); }
        }

        /// <summary>
        /// Документы, рассматриваемые комиссией.
        /// </summary>
        public virtual ICollection<EPGUOwnershipComissionDocument> EPGUOwnershipComissionDocument
        {
            // The property is virtual so Entity Framework can override it for lazy loading; the
            // getter returns the stored collection itself, so Add and Remove act on it directly.
            get { return _ePGUOwnershipComissionDocument; }
            set { Set(ref _ePGUOwnershipComissionDocument, value); }
        }
    }
}

/*
 * Holds a mortgage registration statement: the machine and applicant data it inherits, the
 * mortgagee's name and address, an empowered person's identity and birth date, agreement and
 * certificate data, owners and two child lists. It is the first class in this chain that is not
 * abstract, so these are the objects actually created, while the classes above only add fields.
 * Cars and stop documents are separate objects that point back through their own
 * EPGUMortgageStatement_Id and navigation property, and adding one to a list here does not itself
 * set either of those.
 */
using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на регистрацию залога машины (через ЕПГУ или введённое вручную).
    /// </summary>
    public class EPGUMortgageStatement : EPGUMachineApplicantStatement, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {
        /// <summary>
        /// The mortgagee group covers the empowered person's document (type code, issuer, issue
        /// date, number) and the mortgagee's address parts, which have no Fact twin, unlike the
        /// organisation address in a base class.
        /// </summary>
        private Int32? _mortgageeEmpoweredIdentityDocumentType;
        private String _mortgageeEmpoweredIdentityDocumentIssued;
        private DateTime? _mortgageeEmpoweredIdentityDocumentIssueDate;
        private String _mortgageeEmpoweredIdentityDocumentNumber;
        private String _mortgageeIndex;
        private String _mortgageeRegionDistrict;
        private String _mortgageeCity;
        private String _mortgageeVillage;
        private String _mortgageeStreet;
        private String _mortgageeHouseNumber;
        private String _mortgageeBuilding;
        private String _mortgageeApartmentNumber;
        private String _mortgageeRegion;
        private String _mortgageeName;
        private DateTime? _agreementDate;
        private String _agreementNumber;
        private String _mortgageCertificateIssued;
        private DateTime? _mortgageCertificateIssueDate;
        private DateTime? _agreementEndDate;
        private String _agreementPeriod;
        /// <summary>
        /// HasEmpoweredPerson and HasOwners sit beside the data they describe, but nothing here
        /// clears the empowered-person fields or Owners when a flag is false, so readers check the
        /// flag before using those fields.
        /// </summary>
        private Boolean? _hasEmpoweredPerson;
        private Boolean? _hasOwners;
        private DateTime? _mortgageeEmpoweredBirthDate;
        private String _mortgageeEmpoweredFirstname;
        private String _mortgageeEmpoweredMiddlename;
        private String _mortgageeEmpoweredSurname;
        /// <summary>
        /// Owners is a single string, not a list, so several owners share one text value in
        /// whatever form the writer chose.
        /// </summary>
        private String _owners;
        /// <summary>
        /// Both lists start as empty List instances, so a new statement returns a collection, not
        /// null, from EPGUMortgagedCar and EPGUMortgageStopDocument unless null is later assigned
        /// through the setter.
        /// </summary>
        private ICollection<EPGUMortgagedCar> _ePGUMortgagedCar = new List<EPGUMortgagedCar>();
        private ICollection<EPGUMortgageStopDocument> _ePGUMortgageStopDocument = new List<EPGUMortgageStopDocument>();
        private String _mortgageCertificateNumber;
        private String _mortgageCertificateSerie;

        /// <summary>
        /// Машины, передаваемые в залог.
        /// </summary>
        public virtual ICollection<EPGUMortgagedCar> EPGUMortgagedCar
        {
            // The getter hands out the live collection, so Add or Remove on it changes this
            // statement directly without passing through Set; only replacing the whole collection
            // goes through Set.
            get { return _ePGUMortgagedCar; }
            set { Set(ref _ePGUMortgagedCar, value); }
        }

        public String MortgageCertificateNumber
        {
            get { return _mortgageCertificateNumber; }
            set { Set(ref _mortgageCertificateNumber, value); }
        }

        public String MortgageCertificateSerie
        {
            get { return _mortgageCertificateSerie; }
            set { Set(ref _mortgageCertificateSerie, value); }
        }

        /// <summary>
        /// Документы о прекращении залога.
        /// </summary>
        public virtual ICollection<EPGUMortgageStopDocument> EPGUMortgageStopDocument
        {
            // As with the car list, items added here are not checked for a matching
            // EPGUMortgageStatement_Id, and their DocIndex values are neither made unique nor
            // ordered by this class.
            get { return _ePGUMortgageStopDocument; }
            set { Set(ref _ePGUMortgageStopDocument, value); }
        }
        /// <summary>
        /// The identity document type is an Int32? code, unlike the Int64? codes elsewhere in the
        /// chain; null means no type given.
        /// </summary>
        public Int32? MortgageeEmpoweredIdentityDocumentType
        {
            get { return _mortgageeEmpoweredIdentityDocumentType; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentType, value); }
        }

        public String MortgageeEmpoweredIdentityDocumentIssued
        {
            get { return _mortgageeEmpoweredIdentityDocumentIssued; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentIssued, value); }
        }

        public DateTime? MortgageeEmpoweredIdentityDocumentIssueDate
        {
            get { return _mortgageeEmpoweredIdentityDocumentIssueDate; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentIssueDate, value); }
        }

        public String MortgageeEmpoweredIdentityDocumentNumber
        {
            get { return _mortgageeEmpoweredIdentityDocumentNumber; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentNumber, value); }
        }

        public String MortgageeIndex
        {
            get { return _mortgageeIndex; }
            set { Set(ref _mortgageeIndex, value); }
        }

        public String MortgageeRegionDistrict
        {
            get { return _mortgageeRegionDistrict; }
            set { Set(ref _mortgageeRegionDistrict, value); }
        }

        public String MortgageeCity
        {
            get { return _mortgageeCity; }
            set { Set(ref _mortgageeCity, value); }
        }

        public String MortgageeVillage
        {
            get { return _mortgageeVillage; }
            set { Set(ref _mortgageeVillage, value); }
        }

        public String MortgageeStreet
        {
            get { return _mortgageeStreet; }
            set { Set(ref _mortgageeStreet, value); }
        }

        public String MortgageeHouseNumber
        {
            get { return _mortgageeHouseNumber; }
            set { Set(ref _mortgageeHouseNumber, value); }
        }

        public String MortgageeBuilding
        {
            get { return _mortgageeBuilding; }
            set { Set(ref _mortgageeBuilding, value); }
        }

        public String MortgageeApartmentNumber
        {
            get { return _mortgageeApartmentNumber; }
            set { Set(ref _mortgageeApartmentNumber, value); }
        }

        public String MortgageeRegion
        {
            get { return _mortgageeRegion; }
            set { Set(ref _mortgageeRegion, value); }
        }

        public String MortgageeName
        {
            get { return _mortgageeName; }
            set { Set(ref _mortgageeName, value); }
        }

        /// <summary>
        /// AgreementDate, AgreementEndDate and AgreementPeriod are stored independently; the end
        /// date is not computed from date plus period, so changing one leaves the others as they
        /// were.
        /// </summary>
        public DateTime? AgreementDate
        {
            get { return _agreementDate; }
            set { Set(ref _agreementDate, value); }
        }

        public String AgreementNumber
        {
            get { return _agreementNumber; }
            set { Set(ref _agreementNumber, value); }
        }

        public String MortgageCertificateIssued
        {
            get { return _mortgageCertificateIssued; }
            set { Set(ref _mortgageCertificateIssued, value); }
        }

        public DateTime? MortgageCertificateIssueDate
        {
            get { return _mortgageCertificateIssueDate; }
            set { Set(ref _mortgageCertificateIssueDate, value); }
        }

        public DateTime? AgreementEndDate
        {
            get { return _agreementEndDate; }
            set { Set(ref _agreementEndDate, value); }
        }

        public String AgreementPeriod
        {
            get { return _agreementPeriod; }
            set { Set(ref _agreementPeriod, value); }
        }

        public Boolean? HasEmpoweredPerson
        {
            get { return _hasEmpoweredPerson; }
            set { Set(ref _hasEmpoweredPerson, value); }
        }

        public Boolean? HasOwners
        {
            get { return _hasOwners; }
            set { Set(ref _hasOwners, value); }
        }

        /// <summary>
        /// The empowered person's birth date is nullable, so null means not given rather than an
        /// actual date.
        /// </summary>
        public DateTime? MortgageeEmpoweredBirthDate
        {
            get { return _mortgageeEmpoweredBirthDate; }
            set { Set(ref _mortgageeEmpoweredBirthDate, value); }
        }

        public String MortgageeEmpoweredFirstname
        {
            get { return _mortgageeEmpoweredFirstname; }
            set { Set(ref _mortgageeEmpoweredFirstname, value); }
        }

        public String MortgageeEmpoweredMiddlename
        {
            get { return _mortgageeEmpoweredMiddlename; }
            set { Set(ref _mortgageeEmpoweredMiddlename, value); }
        }

        public String MortgageeEmpoweredSurname
        {
            get { return _mortgageeEmpoweredSurname; }
            set { Set(ref _mortgageeEmpoweredSurname, value); }
        }

        public String Owners
        {
            get { return _owners; }
            set { Set(ref _owners, value); }
        }
    }
}

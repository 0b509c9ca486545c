/*
 * Stores a company that owns machines: its register number, name, INN, KPP, OGRN and contacts, its
 * activity type, the empowered person's name and identity document, and its address. It derives
 * from InspectorateDomainObject rather than DomainObject. The identity document type and the
 * address are each held twice: as a nullable key, and as a virtual navigation property tied to
 * that key by a ForeignKey attribute. This lets the key be set without loading the related row.
 * Every setter hands its backing field by reference to the inherited Set.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Юридическое лицо — владелец машин, with its register number and the empowered person's document.
    /// </summary>
    public class JuridicalPerson : InspectorateDomainObject
    {
        private Boolean _organizationTypeChange;
        /// <summary>
        /// It is nullable, so a company may have no register number.
        /// </summary>
        private Int64? _number;
        private String _name;
        private String _inn;
        private String _kpp;
        private String _ogrn;
        private String _phoneNumber;
        private String _email;
        /// <summary>
        /// The activity type is kept only as a key, with no navigation property.
        /// </summary>
        private Int64? _activityType_Id;
        /// <summary>
        /// The empowered person's name and document are flat fields here, not a separate person
        /// record. The document's type is the only part of them that is a reference.
        /// </summary>
        private String _empoweredSurname;
        private String _empoweredFirstname;
        private String _empoweredMiddlename;
        private String _empoweredIdentityDocumentNumber;
        private String _empoweredIdentityDocumentIssued;
        private DateTime? _empoweredIdentityDocumentIssueDate;
        private Int64? _empoweredIdentityDocumentType_Id;
        private IdentityDocumentType _empoweredIdentityDocumentType;
        private Int64? _address_Id;
        private Address _address;

        public Int64? Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public String Inn
        {
            get { return _inn; }
            set { Set(ref _inn, value); }
        }

        public String Kpp
        {
            get { return _kpp; }
            set { Set(ref _kpp, value); }
        }

        public String Ogrn
        {
            get { return _ogrn; }
            set { Set(ref _ogrn, value); }
        }

        public String PhoneNumber
        {
            get { return _phoneNumber; }
            set { Set(ref _phoneNumber, value); }
        }

        public String Email
        {
            get { return _email; }
            set { Set(ref _email, value); }
        }

        public Int64? ActivityType_Id
        {
            get { return _activityType_Id; }
            set { Set(ref _activityType_Id, value); }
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

        /// <summary>
        /// This is the key column for EmpoweredIdentityDocumentType. The ForeignKey attribute below
        /// names this property by string, so renaming it means changing that string too.
        /// </summary>
        public Int64? EmpoweredIdentityDocumentType_Id
        {
            get { return _empoweredIdentityDocumentType_Id; }
            set { Set(ref _empoweredIdentityDocumentType_Id, value); }
        }

        /// <summary>
        /// It is virtual, so a derived proxy can override the getter. When both this and the Id are
        /// set, they must name the same row.
        /// </summary>
        [ForeignKey("EmpoweredIdentityDocumentType_Id")]
        public virtual IdentityDocumentType EmpoweredIdentityDocumentType
        {
            get { return _empoweredIdentityDocumentType; }
            set { Set(ref _empoweredIdentityDocumentType, value); }
        }

        public Int64? Address_Id
        {
            get { return _address_Id; }
            set { Set(ref _address_Id, value); }
        }

        /// <summary>
        /// This is the same pairing as above: Address_Id holds the key, and this property holds the
        /// Address row. The attribute's string must match the key property's name.
        /// </summary>
        [ForeignKey("Address_Id")]
        public virtual Address Address
        {
            get { return _address; }
            set { Set(ref _address, value); }
        }
        /// <summary>
        /// This is a non-nullable flag, so it is false on a new company.
        /// </summary>
        public Boolean OrganizationTypeChange
        {
            get { return _organizationTypeChange; }
            set { Set(ref _organizationTypeChange, value); }
        }
    }
}

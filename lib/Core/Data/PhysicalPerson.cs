/*
 * Holds one natural person from the owners' register as a domain object. Its own name, birth data,
 * contact details and identity document sit beside a second set of Empowered* name and document
 * values, and each property reads its private field and writes through the base class's Set(ref
 * ...). The links to IdentityDocumentType, Country and Address are each kept twice: as a nullable
 * key and as a navigation property tied to that key by [ForeignKey]. Three computed properties,
 * which are never stored, join these values into display strings and pass over whatever is null or
 * empty.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Физическое лицо — владелец, as the owners' register keeps it.
    /// </summary>
    public class PhysicalPerson : DomainObject
    {
        /// <summary>
        /// The Empowered* fields form a second name and identity document set of their own, with
        /// its own document type key, separate from the person's own document fields below.
        /// </summary>
        private String _empoweredSurname;
        private String _empoweredFirstname;
        private String _empoweredMiddlename;
        private String _empoweredIdentityDocumentNumber;
        private String _empoweredIdentityDocumentIssued;
        private DateTime? _empoweredIdentityDocumentIssueDate;
        private Int64? _empoweredIdentityDocumentType_Id;
        private IdentityDocumentType _empoweredIdentityDocumentType;
        private Int64? _number;
        private String _surname;
        private String _firstname;
        private String _middlename;
        private DateTime? _birthDate;
        private String _birthplace;
        private String _inn;
        private String _ogrnip;
        private String _snils;
        private String _phoneNumber;
        private String _email;
        private String _identityDocumentNumber;
        private String _identityDocumentIssued;
        private DateTime? _identityDocumentIssueDate;
        /// <summary>
        /// PhysicalPersonType_Id and ActivityType_Id are bare keys: no navigation property here
        /// loads the related rows.
        /// </summary>
        private Int64? _physicalPersonType_Id;
        private Int64? _activityType_Id;
        private Int64? _identityDocumentType_Id;
        private IdentityDocumentType _identityDocumentType;
        private Int64? _citizenship_Id;
        private Country _citizenship;
        private Int64? _address_Id;
        private Address _address;
        /// <summary>
        /// Unlike the other keys this one is a non-nullable Int64, so a new object carries 0 until
        /// it is set.
        /// </summary>
        private Int64 _inspectorate_Id;

        public Int64? Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public String Surname
        {
            get { return _surname; }
            set { Set(ref _surname, value); }
        }

        public String Firstname
        {
            get { return _firstname; }
            set { Set(ref _firstname, value); }
        }

        public String Middlename
        {
            get { return _middlename; }
            set { Set(ref _middlename, value); }
        }

        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { Set(ref _birthDate, value); }
        }

        public String Birthplace
        {
            get { return _birthplace; }
            set { Set(ref _birthplace, value); }
        }

        public String Inn
        {
            get { return _inn; }
            set { Set(ref _inn, value); }
        }

        public String Ogrnip
        {
            get { return _ogrnip; }
            set { Set(ref _ogrnip, value); }
        }

        public String Snils
        {
            get { return _snils; }
            set { Set(ref _snils, value); }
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

        public String IdentityDocumentNumber
        {
            get { return _identityDocumentNumber; }
            set { Set(ref _identityDocumentNumber, value); }
        }

        public String IdentityDocumentIssued
        {
            get { return _identityDocumentIssued; }
            set { Set(ref _identityDocumentIssued, value); }
        }

        public DateTime? IdentityDocumentIssueDate
        {
            get { return _identityDocumentIssueDate; }
            set { Set(ref _identityDocumentIssueDate, value); }
        }

        public Int64? PhysicalPersonType_Id
        {
            get { return _physicalPersonType_Id; }
            set { Set(ref _physicalPersonType_Id, value); }
        }

        public Int64? ActivityType_Id
        {
            get { return _activityType_Id; }
            set { Set(ref _activityType_Id, value); }
        }

        public Int64? IdentityDocumentType_Id
        {
            get { return _identityDocumentType_Id; }
            set { Set(ref _identityDocumentType_Id, value); }
        }

        /// <summary>
        /// IdentityDocumentType_Id and this navigation property are one relation seen two ways. The
        /// [ForeignKey] name must match the key property's name exactly, or the mapping no longer
        /// ties them together.
        /// </summary>
        [ForeignKey("IdentityDocumentType_Id")]
        public virtual IdentityDocumentType IdentityDocumentType
        {
            get { return _identityDocumentType; }
            set { Set(ref _identityDocumentType, value); }
        }

        public Int64? Citizenship_Id
        {
            get { return _citizenship_Id; }
            set { Set(ref _citizenship_Id, value); }
        }

        [ForeignKey("Citizenship_Id")]
        public virtual Country Citizenship
        {
            get { return _citizenship; }
            set { Set(ref _citizenship, value); }
        }

        public Int64? Address_Id
        {
            get { return _address_Id; }
            set { Set(ref _address_Id, value); }
        }

        [ForeignKey("Address_Id")]
        public virtual Address Address
        {
            get { return _address; }
            set { Set(ref _address, value); }
        }

        public Int64 Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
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

        public Int64? EmpoweredIdentityDocumentType_Id
        {
            get { return _empoweredIdentityDocumentType_Id; }
            set { Set(ref _empoweredIdentityDocumentType_Id, value); }
        }

        /// <summary>
        /// This is a second relation to IdentityDocumentType, kept apart from the person's own one
        /// by its own key, EmpoweredIdentityDocumentType_Id.
        /// </summary>
        [ForeignKey("EmpoweredIdentityDocumentType_Id")]
        public virtual IdentityDocumentType EmpoweredIdentityDocumentType
        {
            get { return _empoweredIdentityDocumentType; }
            set { Set(ref _empoweredIdentityDocumentType, value); }
        }

        /// <summary>
        /// Фамилия, имя и отчество.
        /// </summary>
        [NotMapped]
        public String Fullname
        {
            // Null and empty parts are dropped before the join, so no double spaces appear. For
            // example, surname "A", first name "B" and a null middle name give "A B". All three
            // missing give an empty string. Parts made only of spaces are kept.
            get { return String.Join(" ", new[] { Surname, Firstname, Middlename }.Where(s => !String.IsNullOrEmpty(s))); }
        }

        /// <summary>
        /// Адрес регистрации одной строкой.
        /// </summary>
        [NotMapped]
        public String FullAddress
        {
            // This never returns null. A missing Address, or an Address whose FullAddress is null,
            // both give String.Empty. So an Address that was not loaded shows as an empty address,
            // not as an error.
            get { return Address == null ? String.Empty : Address.FullAddress ?? String.Empty; }
        }

        /// <summary>
        /// Документ, удостоверяющий личность: вид, номер, кем и когда выдан.
        /// </summary>
        [NotMapped]
        public String IdentityDocumentInformation
        {
            get
            {
                // The parts, in order, are the type's Name, the number, "выдан " plus the issuer
                // (only when the issuer is non-empty) and the date as dd.MM.yyyy. Empty parts are
                // dropped. For example, a null type, number "123", no issuer and the 5th of March
                // 2010 give "123 05.03.2010". Only the person's own document is used; the
                // Empowered* document never appears here.
                return String.Join(" ", new[] { IdentityDocumentType == null ? null : IdentityDocumentType.Name, IdentityDocumentNumber,
                    String.IsNullOrEmpty(IdentityDocumentIssued) ? null : "выдан " + IdentityDocumentIssued,
                    IdentityDocumentIssueDate.HasValue ? IdentityDocumentIssueDate.Value.ToString("dd.MM.yyyy") : null }.Where(s => !String.IsNullOrEmpty(s)));
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Владелец (модуль владельцев): общее физического и юридического лица.
    /// </summary>
    public abstract class Person : DomainObject
    {
        private Int64? _number;
        private Int64? _inspectorate_Id;
        private Int64? _activityType_Id;
        private String _inn;
        private String _email;
        private String _phoneNumber;
        private Int64? _address_Id;
        private String _empoweredSurname;
        private String _empoweredFirstname;
        private String _empoweredMiddlename;
        private Int64? _empoweredIdentityDocumentType_Id;
        private String _empoweredIdentityDocumentNumber;
        private String _empoweredIdentityDocumentIssued;
        private DateTime? _empoweredIdentityDocumentIssueDate;

        public Int64? Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public Int64? Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
        }

        public Int64? ActivityType_Id
        {
            get { return _activityType_Id; }
            set { Set(ref _activityType_Id, value); }
        }

        public String Inn
        {
            get { return _inn; }
            set { Set(ref _inn, value); }
        }

        public String Email
        {
            get { return _email; }
            set { Set(ref _email, value); }
        }

        public String PhoneNumber
        {
            get { return _phoneNumber; }
            set { Set(ref _phoneNumber, value); }
        }

        public Int64? Address_Id
        {
            get { return _address_Id; }
            set { Set(ref _address_Id, value); }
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

        public Int64? EmpoweredIdentityDocumentType_Id
        {
            get { return _empoweredIdentityDocumentType_Id; }
            set { Set(ref _empoweredIdentityDocumentType_Id, value); }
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

        [ForeignKey("Address_Id")]
        public virtual Address Address { get; set; }

        [ForeignKey("EmpoweredIdentityDocumentType_Id")]
        public virtual IdentityDocumentType EmpoweredIdentityDocumentType { get; set; }
    }
}

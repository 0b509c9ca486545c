using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Владелец — физическое лицо (модуль владельцев).
    /// </summary>
    public class PhysicalPerson : Person
    {
        private String _surname;
        private String _firstname;
        private String _middlename;
        private DateTime? _birthDate;
        private String _birthplace;
        private Int64? _citizenship_Id;
        private Int64? _identityDocumentType_Id;
        private String _identityDocumentNumber;
        private String _identityDocumentIssued;
        private DateTime? _identityDocumentIssueDate;
        private String _snils;
        private String _ogrnip;
        private Int64? _physicalPersonType_Id;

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

        public Int64? Citizenship_Id
        {
            get { return _citizenship_Id; }
            set { Set(ref _citizenship_Id, value); }
        }

        public Int64? IdentityDocumentType_Id
        {
            get { return _identityDocumentType_Id; }
            set { Set(ref _identityDocumentType_Id, value); }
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

        public String Snils
        {
            get { return _snils; }
            set { Set(ref _snils, value); }
        }

        public String Ogrnip
        {
            get { return _ogrnip; }
            set { Set(ref _ogrnip, value); }
        }

        public Int64? PhysicalPersonType_Id
        {
            get { return _physicalPersonType_Id; }
            set { Set(ref _physicalPersonType_Id, value); }
        }

        [ForeignKey("Citizenship_Id")]
        public virtual Country Citizenship { get; set; }

        [ForeignKey("IdentityDocumentType_Id")]
        public virtual IdentityDocumentType IdentityDocumentType { get; set; }

        public override String ToString()
        {
            return String.Join(" ", new[] { Surname, Firstname, Middlename });
        }
    }
}

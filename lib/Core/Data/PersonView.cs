/*
 * Carries one row of the owners' register: number, name, INN, address as text, inspectorate, the
 * natural-person flag, activity type, deprivation flag, group and contacts, each written through
 * the inherited Set. Fullname is a read-only alias of Name. Compared with JuridicalPerson, the
 * address is flattened to a string and the Id fields are bare keys with no navigation.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Владелец as the owners' register lists it; not a table, PersonViewDAO builds it from the juridical persons.
    /// </summary>
    public class PersonView : DomainObject
    {
        private Int64? _personGroup_Id;
        private String _ogrn;
        private String _phoneNumber;
        private String _email;
        private Int64? _number;
        private String _name;
        private String _inn;
        private String _address;
        /// <summary>
        /// It is non-nullable here, so every row carries an inspectorate value, which is 0 if never
        /// set.
        /// </summary>
        private Int64 _inspectorate_Id;
        /// <summary>
        /// It is non-nullable, so a row reads as not physical (false) unless set.
        /// </summary>
        private Boolean _isPhysical;
        private Int64? _activityType_Id;
        /// <summary>
        /// It is nullable, so besides true or false a row may carry no deprivation answer at all.
        /// </summary>
        private Boolean? _isDeprivation;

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

        public String Address
        {
            get { return _address; }
            set { Set(ref _address, value); }
        }

        public Int64 Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
        }

        public Boolean IsPhysical
        {
            get { return _isPhysical; }
            set { Set(ref _isPhysical, value); }
        }

        public Int64? ActivityType_Id
        {
            get { return _activityType_Id; }
            set { Set(ref _activityType_Id, value); }
        }

        /// <summary>
        /// Лишён ли владелец права управления.
        /// </summary>
        public Boolean? IsDeprivation
        {
            get { return _isDeprivation; }
            set { Set(ref _isDeprivation, value); }
        }
        /// <summary>
        /// This is the group key, nullable and with no navigation.
        /// </summary>
        public Int64? PersonGroup_Id
        {
            get { return _personGroup_Id; }
            set { Set(ref _personGroup_Id, value); }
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

        /// <summary>
        /// The owner's full name (or the company's name).
        /// </summary>
        public String Fullname
        {
            // Reads Name on each call, with no field or setter of its own, so it is null whenever
            // Name is null.
            get { return Name; }
        }
    }
}

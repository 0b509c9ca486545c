using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Владелец with his number, name and address, as a payment document names him; not a table.
    /// </summary>
    public class AllPersonView : DomainObject
    {
        private Int64 _number;
        private String _fullName;
        private String _address;

        public Int64 Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public String FullName
        {
            get { return _fullName; }
            set { Set(ref _fullName, value); }
        }

        public String Address
        {
            get { return _address; }
            set { Set(ref _address, value); }
        }
    }
}

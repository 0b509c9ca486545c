using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Лизингодатель of the dictionaries module, chosen for an application through its list.
    /// </summary>
    public class LeasingCompany : DomainObject
    {
        private String _address;
        public String Name { get; set; }
        public String Address
        {
            get { return _address; }
            set { Set(ref _address, value); }
        }
    }
}

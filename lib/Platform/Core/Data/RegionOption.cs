using System;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// Областная опция: a numbered setting of the region (221 - exchange version of the payments
    /// service, 161 - full tax service request, 163 - accreditation through the new service...).
    /// </summary>
    public class RegionOption : DomainObject
    {
        private Int64 _code;
        private String _name;
        private String _valueData;

        public Int64 Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public String ValueData
        {
            get { return _valueData; }
            set { Set(ref _valueData, value); }
        }
    }
}

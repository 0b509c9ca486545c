using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Марка машины (справочник НСИ).
    /// </summary>
    public class Mark : DomainObject
    {
        private String _name;
        private String _carName;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public String CarName
        {
            get { return _carName; }
            set { Set(ref _carName, value); }
        }
    }
}

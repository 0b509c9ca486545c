using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Категория машины (справочник НСИ).
    /// </summary>
    public class Category : DomainObject
    {
        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public override String ToString()
        {
            return Name;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Владелец — юридическое лицо (модуль владельцев).
    /// </summary>
    public class JuridicalPerson : Person
    {
        private String _name;
        private String _kpp;
        private String _ogrn;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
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

        public override String ToString()
        {
            return Name;
        }
    }
}

using System;
using IS.GTNExpert.Platform.Core.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Вид документа, удостоверяющего личность: its code in the applications and the mask of its number.
    /// </summary>
    public class IdentityDocumentType : DomainObject
    {
        private Int32 _code;
        private String _name;
        private String _mask;

        public Int32 Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public String Mask
        {
            get { return _mask; }
            set { Set(ref _mask, value); }
        }

        public override String ToString()
        {
            return Name;
        }
    }
}

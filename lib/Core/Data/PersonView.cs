using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка списка владельцев: физическое или юридическое лицо. Не таблица: строится
    /// PersonViewDAO из владельцев.
    /// </summary>
    public class PersonView : DomainObject
    {
        public Int64? Number { get; set; }
        public String Name { get; set; }
        public String Address { get; set; }
        public Boolean IsPhysical { get; set; }
        public DateTime? BirthDate { get; set; }
        public String Inn { get; set; }
        public Int64? ActivityType_Id { get; set; }
        public Int64? Inspectorate_Id { get; set; }

        public override String ToString()
        {
            return Name;
        }
    }
}

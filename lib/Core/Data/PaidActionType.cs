using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Вид платного действия: what a service is charged as.
    /// </summary>
    public class PaidActionType : DomainObject
    {
        public String Code { get; set; }
        public String Name { get; set; }

        public override String ToString()
        {
            return Name;
        }
    }
}

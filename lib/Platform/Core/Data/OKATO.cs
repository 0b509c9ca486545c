using System;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// ОКАТО: a code of the classifier of administrative and territorial units.
    /// </summary>
    public class OKATO : DomainObject
    {
        public String Code { get; set; }

        public String Name { get; set; }
    }
}

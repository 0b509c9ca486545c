using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Владелец, которому выставляется платёжный документ (модуль платежей).
    /// </summary>
    public class AllPersonView : DomainObject
    {
        public String FullName { get; set; }
        public String Address { get; set; }
        public Int64 Number { get; set; }
    }
}

using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A restriction on an owner (by the owner's number) that forbids operations, with its reason.
    /// </summary>
    public class PersonRestriction : DomainObject
    {
        public Int64 PersonNumber { get; set; }

        public String Reason { get; set; }
    }
}

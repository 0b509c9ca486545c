using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Платёж из ГИС ГМП, found by the application it pays for and linked to its owner.
    /// </summary>
    public class GISGMPPayment : DomainObject
    {
        public String PguId { get; set; }

        public Int64? Person_Id { get; set; }
    }
}

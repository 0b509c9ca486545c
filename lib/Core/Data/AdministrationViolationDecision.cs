using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Постановление по административному правонарушению: when a confiscated certificate is
    /// returned.
    /// </summary>
    public class AdministrationViolationDecision : DomainObject
    {
        private DateTime? _returnDate;

        public DateTime? ReturnDate
        {
            get { return _returnDate; }
            set { Set(ref _returnDate, value); }
        }
    }
}

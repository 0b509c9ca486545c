using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Административное правонарушение of a person, with its fine.
    /// </summary>
    public class AdministrativeViolation : DomainObject
    {
        private Int64 _personId;
        private DateTime _violationDate;
        private String _article;
        private Decimal _fineSum;
        private Boolean _isPaid;

        public Int64 Person_Id
        {
            get { return _personId; }
            set { Set(ref _personId, value); }
        }

        public DateTime ViolationDate
        {
            get { return _violationDate; }
            set { Set(ref _violationDate, value); }
        }

        public String Article
        {
            get { return _article; }
            set { Set(ref _article, value); }
        }

        public Decimal FineSum
        {
            get { return _fineSum; }
            set { Set(ref _fineSum, value); }
        }

        public Boolean IsPaid
        {
            get { return _isPaid; }
            set { Set(ref _isPaid, value); }
        }
    }
}

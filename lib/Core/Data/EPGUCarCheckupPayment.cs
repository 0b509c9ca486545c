/*
 * Payment record with a number, an issue date and a sum, each nullable or text. It holds no key to
 * a statement, and the sum is a string that callers must parse before any arithmetic.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Платёж (квитанция) по заявлению на технический осмотр машины.
    /// </summary>
    public class EPGUCarCheckupPayment : DomainObject
    {
        private String _number;

        public String Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        private DateTime? _issueDate;

        public DateTime? IssueDate
        {
            get { return _issueDate; }
            set { Set(ref _issueDate, value); }
        }

        private String _sum;

        public String Sum
        {
            get { return _sum; }
            set { Set(ref _sum, value); }
        }
    }
}

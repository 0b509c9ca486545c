/*
 * Stores one payment receipt for a registration statement. Every property writes through the
 * inherited Set helper.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Платёж (квитанция) по заявлению на регистрацию машины.
    /// </summary>
    public class EPGUCarRegistrationPayment : DomainObject
    {
        /// <summary>
        /// Points back to its statement; the statement's [ForeignKey] on its payment collection
        /// names this property. It is nullable, so a payment can exist with no statement attached.
        /// </summary>
        private Int64? _ePGUCarRegistrationStatement_Id;

        public Int64? EPGUCarRegistrationStatement_Id
        {
            get { return _ePGUCarRegistrationStatement_Id; }
            set { Set(ref _ePGUCarRegistrationStatement_Id, value); }
        }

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

        /// <summary>
        /// The sum is text, so it keeps whatever format was entered and must be parsed before any
        /// arithmetic.
        /// </summary>
        private String _sum;

        public String Sum
        {
            get { return _sum; }
            set { Set(ref _sum, value); }
        }
    }
}

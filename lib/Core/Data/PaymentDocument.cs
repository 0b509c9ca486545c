/*
 * Stores one payment document of an owner: the owner's number, the document number, the sum, the
 * payment date and a payment type code. Setters go through the inherited Set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Платёжный документ владельца (модуль платежей).
    /// </summary>
    public class PaymentDocument : DomainObject
    {
        /// <summary>
        /// PersonNumber and Sum are non-nullable, so a new document holds 0 in both until they are
        /// set, while the date and type may stay null.
        /// </summary>
        private Int64 _personNumber;
        private String _number;
        private Decimal _sum;
        private DateTime? _paymentDate;
        /// <summary>
        /// This is an Int64 code, with no list or navigation here.
        /// </summary>
        private Int64? _paymentType;

        public Int64 PersonNumber
        {
            get { return _personNumber; }
            set { Set(ref _personNumber, value); }
        }

        public String Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public Decimal Sum
        {
            get { return _sum; }
            set { Set(ref _sum, value); }
        }

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
        }

        public Int64? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }
    }
}

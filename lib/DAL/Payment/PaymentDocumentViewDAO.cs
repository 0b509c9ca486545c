using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Payment
{
    /// <summary>
    /// Платёжные документы владельцев. They are kept by the payment module, which this program
    /// does not hold, so no owner has any here.
    /// </summary>
    public class PaymentDocumentViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public PaymentDocumentViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The owner's debit documents with that number and sum.
        /// </summary>
        public List<Object> GetEquelsPaymentByPersonNumber(Int64 personNumber, String number, Decimal sum)
        {
            return new List<Object>();
        }
    }
}

/*
 * Finds an owner's payment documents that repeat a given number and sum, returned as view rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Payment
{
    /// <summary>
    /// Платёжные документы владельцев (PaymentDocument).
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
            // Owner, number and sum must all match exactly. Rows are projected to
            // PaymentDocumentView in the query, loaded, then typed as Object, so an empty list
            // means there is no repeat.
            return _context.DbSet<PaymentDocument>().Where(x => x.PersonNumber == personNumber && x.Number == number && x.Sum == sum)
                .Select(x => new PaymentDocumentView { Id = x.Id, PersonNumber = x.PersonNumber, Number = x.Number, Sum = x.Sum, PaymentDate = x.PaymentDate })
                .ToList().Cast<Object>().ToList();
        }
    }
}

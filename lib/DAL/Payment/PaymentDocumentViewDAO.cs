using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Payment
{
    public class PaymentDocumentViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public PaymentDocumentViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The payment documents of the owner with that number, document number and sum.
        /// </summary>
        public List<PaymentDocumentView> GetEquelsPaymentByPersonNumber(Int64 personNumber, String number, Decimal sum)
        {
            return _context.DbSet<PaymentDocument>().Where(x => x.PersonNumber == personNumber && x.Number == number && x.Sum == sum).ToList()
                .Select(x => new PaymentDocumentView { Id = x.Id, PersonNumber = x.PersonNumber, Number = x.Number, Sum = x.Sum, PaymentDate = x.PaymentDate })
                .ToList();
        }
    }
}

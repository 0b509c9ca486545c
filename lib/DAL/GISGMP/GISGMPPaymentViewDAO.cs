/*
 * Reads stored payments as list rows, projecting each one into a GISGMPPaymentView inside the
 * query so only the listed columns are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.GISGMP
{
    /// <summary>
    /// The payments list, built from the payments table.
    /// </summary>
    public class GISGMPPaymentViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public GISGMPPaymentViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        private IQueryable<GISGMPPaymentView> Query()
        {
            // A field of GISGMPPaymentView not mapped here stays empty in every row the list
            // receives.
            return _context.DbSet<GISGMPPayment>().Select(p => new GISGMPPaymentView
            {
                Id = p.Id,
                UniquePaymentNumber = p.UniquePaymentNumber,
                SupplierBillID = p.SupplierBillID,
                BillDate = p.BillDate,
                Payment = p.Payment,
                PayerIdentifier = p.PayerIdentifier,
                PayerName = p.PayerName,
                Purpose = p.Purpose,
                PguId = p.PguId
            });
        }

        public List<GISGMPPaymentView> GetAll()
        {
            // Loads every payment at once, ordered by Id.
            return Query().OrderBy(x => x.Id).ToList();
        }

        public GISGMPPaymentView GetById(Int64 id)
        {
            // Null when no payment has that Id.
            return Query().FirstOrDefault(x => x.Id == id);
        }
    }
}

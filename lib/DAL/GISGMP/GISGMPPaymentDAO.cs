using System.Collections.Generic;
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.GISGMP
{
    public class GISGMPPaymentDAO : AbstractDAO<GISGMPPayment>
    {
        public GISGMPPaymentDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// Ties the payments loaded for the application with that PguId to the owner.
        /// </summary>
        public void SetPersonId(Int64 personId, String pguId)
        {
            foreach (GISGMPPayment payment in Set.Where(x => x.PguId == pguId).ToList())
                payment.Person_Id = personId;
            _context.SaveChanges();
        }

        /// <summary>
        /// Stores a payment received from GIS GMP, unless one with its payment id is stored.
        /// </summary>
        public GISGMPPayment CreateGISGMPPayment(UnitOfWork context, GISGMPPayment payment)
        {
            GISGMPPayment stored = payment.PaymentId == null ? null : Set.FirstOrDefault(x => x.PaymentId == payment.PaymentId);
            if (stored != null)
                return stored;
            stored = new GISGMPPayment
            {
                PguId = payment.PguId, SupplierBillID = payment.SupplierBillID, PaymentId = payment.PaymentId,
                Amount = payment.Amount, PaymentDate = payment.PaymentDate, Person_Id = payment.Person_Id, PayerIdentity = payment.PayerIdentity,
            };
            Set.Add(stored);
            return stored;
        }

        /// <summary>
        /// The payments stored for the payer with that identity (see GISGMPHelper).
        /// </summary>
        public List<GISGMPPayment> GetAll(String payerIdentity)
        {
            return Set.Where(x => x.PayerIdentity == payerIdentity).ToList();
        }
    }
}

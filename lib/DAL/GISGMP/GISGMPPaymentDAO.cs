using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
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
        /// Stores a payment the service reported, unless one with its unique number is stored
        /// already; returns the stored one. The caller saves.
        /// </summary>
        public GISGMPPayment CreateGISGMPPayment(UnitOfWorkBase context, GISGMPPayment payment)
        {
            GISGMPPayment stored = context.DbSet<GISGMPPayment>().FirstOrDefault(x => x.UniquePaymentNumber == payment.UniquePaymentNumber);
            if (stored != null)
                return stored;
            stored = new GISGMPPayment
            {
                UniquePaymentNumber = payment.UniquePaymentNumber,
                SupplierBillID = payment.SupplierBillID,
                BillDate = payment.BillDate,
                Payment = payment.Payment,
                PayerIdentifier = payment.PayerIdentifier,
                PayerName = payment.PayerName,
                Purpose = payment.Purpose,
                PguId = payment.PguId,
                Person_Id = payment.Person_Id,
                LoadDate = DateTime.Now
            };
            context.DbSet<GISGMPPayment>().Add(stored);
            return stored;
        }

        /// <summary>
        /// A stored payment by its charge's UIN, its payer or its unique number.
        /// </summary>
        public GISGMPPayment Get(String supplierBillID, String payerIdentifier, String uniquePaymentNumber)
        {
            return Set.Where(x => (supplierBillID == null || x.SupplierBillID == supplierBillID)
                && (payerIdentifier == null || x.PayerIdentifier == payerIdentifier)
                && (uniquePaymentNumber == null || x.UniquePaymentNumber == uniquePaymentNumber)).FirstOrDefault();
        }

        /// <summary>
        /// The stored payments of a payer.
        /// </summary>
        public List<GISGMPPayment> GetAll(String payerIdentifier)
        {
            return Set.Where(x => x.PayerIdentifier == payerIdentifier).OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// The stored payments of an application's payer, as unique number and sum.
        /// </summary>
        public List<GISGMPPaymentInfo> RequestPayments(IEPGUStatementForGISGMP statement)
        {
            String payer = IS.Core.Data.GISGMPHelper.GetEPGUStatementIdentity(statement, null, IS.Core.Data.RussianFederationCountryCode.Russia, null);
            return GetAll(payer).Select(x => new GISGMPPaymentInfo { UIN = x.UniquePaymentNumber, Sum = x.Payment ?? 0m }).ToList();
        }

        /// <summary>
        /// Loads the payments and quittances of the charge (of the application, or of pguId when
        /// given) from the service, as the payments of a charge are loaded.
        /// </summary>
        public void CheckLoadPaymentByPeriodForEPGU(GISGMPCharge charge, String pguId, Boolean isEndStatus)
        {
            List<GISGMPQuittance> quittances;
            List<GISGMPPayment> payments;
            Int32 createdCount;
            new IS.GTNExpert.BLL.GISGMP.GISGMPPaymentBLL(Current.UserRights, (IS.GTNExpert.DAL.Common.UnitOfWork)_context, new IS.GTNExpert.DAL.Common.RegionOptionDAO(_context)).LoadGISGMPPaymentByCharge(null, pguId, charge.BillSupplierBillID, isEndStatus, out quittances, out payments, out createdCount);
        }

        /// <summary>
        /// Links the payments of an application to the person found for it.
        /// </summary>
        public void SetPersonId(Int64 personId, String pguId)
        {
            foreach (GISGMPPayment payment in Set.Where(x => x.PguId == pguId).ToList())
                payment.Person_Id = personId;
            _context.SaveChanges();
        }
    }
}

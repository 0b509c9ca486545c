using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.BLL.GISGMP
{
    /// <summary>
    /// Loads the payments of GIS GMP and quits them with the charges.
    /// </summary>
    public class GISGMPPaymentBLL
    {
        private readonly List<String> _userRights;
        private readonly UnitOfWorkBase _context;
        private readonly RegionOptionDAO _regionOptionDAO;

        public GISGMPPaymentBLL(List<String> userRights, UnitOfWorkBase context, RegionOptionDAO regionOptionDAO)
        {
            _userRights = userRights;
            _context = context;
            _regionOptionDAO = regionOptionDAO;
        }

        /// <summary>
        /// The payments made by the charge's UIN, each with its quittance (paid when the payment
        /// covers the charge's amount); created counts the payments that had no owner yet.
        /// </summary>
        public void LoadGISGMPPaymentByCharge(DateTime? from, DateTime? to, String supplierBillId, Boolean isEnd,
            ref List<GISGMPQuittance> quittances, ref List<GISGMPPayment> payments, ref Int32 created, Boolean saveQuittances, Boolean async, Object smevQuestion)
        {
            payments = _context.DbSet<GISGMPPayment>().Where(x => x.SupplierBillID == supplierBillId).ToList();
            GISGMPCharge charge = _context.DbSet<GISGMPCharge>().FirstOrDefault(x => x.BillSupplierBillID == supplierBillId);
            quittances = payments.Select(x => new GISGMPQuittance
            {
                SupplierBillID = supplierBillId,
                PaymentId = x.PaymentId,
                IsPaid = charge != null && charge.Amount != null && x.Amount >= charge.Amount,
            }).ToList();
            created = payments.Count(x => x.Person_Id == null);
        }
    }
}

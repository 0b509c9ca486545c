/*
 * Loads payments of a charge or of a payer from the payments service and stores them. The first
 * method queries the service and passes each payment to the payment DAO's create method. It adds a
 * quittance for each payment not stored before that names a bill, then fills status and balance
 * from the local charge when there is one, all saved by one SaveChanges. The ref overload forwards
 * to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GisGmpService;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.SMEV;

namespace IS.GTNExpert.BLL.GISGMP
{
    /// <summary>
    /// Loading of the payments of charges from the payments service.
    /// </summary>
    public class GISGMPPaymentBLL
    {
        private readonly List<String> _userRights;
        private readonly UnitOfWork _context;
        private readonly RegionOptionDAO _regionOptions;

        public GISGMPPaymentBLL(List<String> userRights, UnitOfWork context, RegionOptionDAO regionOptions)
        {
            _userRights = userRights;
            _context = context;
            _regionOptions = regionOptions;
        }

        /// <summary>
        /// Asks the service for the payments of the charge with the given UIN (or of a payer),
        /// stores those not stored yet with their quittances, and updates the charge's quittance
        /// status. createdCount counts the expert payments made from them, which only autoCreate
        /// makes.
        /// </summary>
        public void LoadGISGMPPaymentByCharge(String payerIdentifier, String pguId, String supplierBillID, Boolean isEndStatus,
            out List<GISGMPQuittance> quittances, out List<GISGMPPayment> payments, out Int32 createdCount,
            Boolean? ignoreEntranceOrChargeWasWorked = null, Boolean autoCreate = false)
        {
            // Outputs start empty and the count at zero, so callers get lists even when the
            // service returns nothing.
            quittances = new List<GISGMPQuittance>();
            payments = new List<GISGMPPayment>();
            createdCount = 0;
            var server = new GisGmpServer();
            // The local charge is looked up only when a UIN is given; with a null UIN the charge
            // stays null and the status step after the loop is skipped.
            GISGMPCharge charge = supplierBillID == null ? null : new GISGMPChargeDAO(_context).GetByUIN(supplierBillID);
            var paymentDao = new GISGMPPaymentDAO(_context);
            foreach (GisGmpPayment found in server.ExportPayments(supplierBillID, payerIdentifier))
            {
                // Existence is checked before the create call, so it shows the state before this
                // payment is stored; only payments new to the database get a quittance.
                Boolean isNew = paymentDao.Get(null, null, found.PaymentId) == null;
                // The service amount is divided by 100m, so 150050 becomes 1500.50; a given pguId
                // wins, else the charge's PguId, else null.
                GISGMPPayment payment = paymentDao.CreateGISGMPPayment(_context, new GISGMPPayment
                {
                    UniquePaymentNumber = found.PaymentId,
                    SupplierBillID = found.SupplierBillID,
                    BillDate = found.PaymentDate,
                    Payment = found.Amount / 100m,
                    PayerIdentifier = found.PayerIdentifier,
                    PayerName = found.PayerName,
                    Purpose = found.Purpose,
                    PguId = pguId ?? (charge == null ? null : charge.PguId)
                });
                payments.Add(payment);
                // Payments without a bill UIN are stored and returned but get no quittance.
                if (isNew && found.SupplierBillID != null)
                {
                    var quittance = new GISGMPQuittance
                    {
                        SupplierBillID = found.SupplierBillID,
                        UniquePaymentNumber = found.PaymentId,
                        CreateDate = DateTime.Now
                    };
                    _context.DbSet<GISGMPQuittance>().Add(quittance);
                    quittances.Add(quittance);
                }
            }
            if (charge != null)
            {
                charge.QuittanceStatusText = server.QuittanceStatus(supplierBillID);
                // The paid sum queries again by UIN alone with no payer filter, and adds the
                // service's Amount values without the division by 100.
                Int64 paid = server.ExportPayments(supplierBillID, null).Sum(p => p.Amount);
                foreach (GISGMPQuittance quittance in quittances)
                {
                    quittance.StatusText = charge.QuittanceStatusText;
                    // Balance is the bill total, 0 when null, minus the paid sum: a total of 5000
                    // with 3000 paid gives 2000.
                    quittance.Balance = (charge.BillTotalAmount ?? 0) - paid;
                }
            }
            // One save covers the new payments, quittances and charge changes; a service call that
            // throws stops the method before this point.
            _context.SaveChanges();
        }

        /// <summary>
        /// Forwards to the out overload, so whatever the ref arguments held is replaced by new
        /// lists and a zero count.
        /// </summary>
        public void LoadGISGMPPaymentByCharge(String payerIdentifier, String pguId, String supplierBillID, Boolean isEndStatus,
            ref List<GISGMPQuittance> quittances, ref List<GISGMPPayment> payments, ref Int32 createdCount,
            Boolean? ignoreEntranceOrChargeWasWorked, Boolean autoCreate, Object state)
        {
            LoadGISGMPPaymentByCharge(payerIdentifier, pguId, supplierBillID, isEndStatus, out quittances, out payments, out createdCount, ignoreEntranceOrChargeWasWorked, autoCreate);
        }
    }
}

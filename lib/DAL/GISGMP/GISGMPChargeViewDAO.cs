/*
 * Reads charges as list rows. Query projects each stored charge into a GISGMPChargeView inside the
 * query, so only the listed columns are read, and the three public reads build on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.GISGMP
{
    /// <summary>
    /// The charges list, built from the charges table.
    /// </summary>
    public class GISGMPChargeViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public GISGMPChargeViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        private IQueryable<GISGMPChargeView> Query()
        {
            // The projection keeps the query translatable. A field added to GISGMPChargeView stays
            // empty in every row until it is mapped here.
            return _context.DbSet<GISGMPCharge>().Select(c => new GISGMPChargeView
            {
                Id = c.Id,
                PguId = c.PguId,
                SrvCode = c.SrvCode,
                KBK = c.KBK,
                BillSupplierBillID = c.BillSupplierBillID,
                BillBillDate = c.BillBillDate,
                BillBillFor = c.BillBillFor,
                BillTotalAmount = c.BillTotalAmount,
                BillVersion = c.BillVersion,
                PayerName = c.PayerName,
                PayerIdentifier = c.PayerIdentifier,
                IsSended = c.IsSended,
                PackageId = c.PackageId,
                ChangeStatusText = c.ChangeStatusText,
                QuittanceStatusText = c.QuittanceStatusText
            });
        }

        public List<GISGMPChargeView> GetAll()
        {
            return Query().OrderBy(x => x.Id).ToList();
        }

        public GISGMPChargeView GetById(Int64 id)
        {
            // Null when no charge has that Id.
            return Query().FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// The charges of an application, oldest first.
        /// </summary>
        public List<GISGMPChargeView> GetByPguId(String pguId)
        {
            // GISGMPChargeDAO.SetStatusWaitForPayment uses this to look for a sent charge; an
            // unknown PguId gives an empty list.
            return Query().Where(x => x.PguId == pguId).OrderBy(x => x.Id).ToList();
        }
    }
}

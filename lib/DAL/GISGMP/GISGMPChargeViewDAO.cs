using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.GISGMP
{
    public class GISGMPChargeViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public GISGMPChargeViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The charges made on the application with that PguId.
        /// </summary>
        public List<GISGMPChargeView> GetByPguId(String pguId)
        {
            return _context.DbSet<GISGMPCharge>().Where(x => x.PguId == pguId).OrderBy(x => x.Id).ToList()
                .Select(x => new GISGMPChargeView { Id = x.Id, PguId = x.PguId, BillSupplierBillID = x.BillSupplierBillID, Amount = x.Amount, IsSended = x.IsSended, PackageId = x.PackageId })
                .ToList();
        }
    }
}

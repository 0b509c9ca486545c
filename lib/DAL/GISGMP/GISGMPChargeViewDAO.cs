using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.GISGMP
{
    /// <summary>
    /// The charges register, built from the charges.
    /// </summary>
    public class GISGMPChargeViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public GISGMPChargeViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        public List<GISGMPChargeView> GetByPguId(String pguId)
        {
            return _context.DbSet<GISGMPCharge>().Where(x => x.PguId == pguId)
                .Select(x => new GISGMPChargeView { Id = x.Id, PguId = x.PguId, BillSupplierBillID = x.BillSupplierBillID }).ToList();
        }
    }
}

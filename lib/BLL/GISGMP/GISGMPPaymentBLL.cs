using System;
using System.Collections.Generic;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.BLL.GISGMP
{
    /// <summary>
    /// Загрузка платежей ГИС ГМП. The exchange with GIS GMP belongs to the GIS GMP part; until it
    /// lands there is no payment service to ask, and the request fails.
    /// </summary>
    public class GISGMPPaymentBLL
    {
        private readonly UnitOfWorkBase _context;

        public GISGMPPaymentBLL(List<String> userRights, UnitOfWorkBase context, RegionOptionDAO regionOptionDAO)
        {
            _context = context;
        }

        public void LoadGISGMPPaymentByCharge(String payerIdentifier, String pguId, String supplierBillId, Boolean isEndStatus,
            ref List<GISGMPQuittance> quittances, ref List<GISGMPPayment> payments, ref Int32 addedCount, Boolean byCharge, Boolean isAsync, Object statement)
        {
            throw new InvalidOperationException("Служба платежей ГИС ГМП не подключена.");
        }
    }
}

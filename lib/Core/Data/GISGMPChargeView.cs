using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра начислений ГИС ГМП. Не таблица: строится GISGMPChargeViewDAO.
    /// </summary>
    public class GISGMPChargeView : DomainObject
    {
        public String PguId { get; set; }
        public String BillSupplierBillID { get; set; }
        public Decimal? Amount { get; set; }
        public Boolean IsSended { get; set; }
        public String PackageId { get; set; }
    }
}

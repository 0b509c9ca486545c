using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Начисление ГИС ГМП по заявлению, with its UIN.
    /// </summary>
    public class GISGMPCharge : DomainObject
    {
        public String PguId { get; set; }

        public String BillSupplierBillID { get; set; }
    }
}

using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Начисление ГИС ГМП as the charges register lists it; not a table, built from GISGMPCharge.
    /// </summary>
    public class GISGMPChargeView : DomainObject
    {
        public String PguId { get; set; }

        /// <summary>
        /// УИН начисления.
        /// </summary>
        public String BillSupplierBillID { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Квитанция ГИС ГМП: результат квитирования начисления с платежом.
    /// </summary>
    public class GISGMPQuittance : DomainObject
    {
        private String _supplierBillID;
        private String _paymentId;
        private Boolean _isPaid;

        public String SupplierBillID
        {
            get { return _supplierBillID; }
            set { Set(ref _supplierBillID, value); }
        }

        public String PaymentId
        {
            get { return _paymentId; }
            set { Set(ref _paymentId, value); }
        }

        public Boolean IsPaid
        {
            get { return _isPaid; }
            set { Set(ref _isPaid, value); }
        }
    }
}

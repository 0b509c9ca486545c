using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Платёж из ГИС ГМП, квитируемый с начислением по его УИН.
    /// </summary>
    public class GISGMPPayment : DomainObject
    {
        private String _pguId;
        private String _supplierBillID;
        private String _paymentId;
        private Decimal? _amount;
        private DateTime? _paymentDate;
        private Int64? _person_Id;
        private String _payerIdentity;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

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

        public Decimal? Amount
        {
            get { return _amount; }
            set { Set(ref _amount, value); }
        }

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
        }

        public Int64? Person_Id
        {
            get { return _person_Id; }
            set { Set(ref _person_Id, value); }
        }

        /// <summary>
        /// The payer's identity the payment names (document, INN or INN and KPP).
        /// </summary>
        public String PayerIdentity
        {
            get { return _payerIdentity; }
            set { Set(ref _payerIdentity, value); }
        }
    }
}

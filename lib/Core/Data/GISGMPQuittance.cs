/*
 * Records the service's match of one charge with one payment, keyed by the charge's UIN and the
 * payment's number. It also holds a balance, a status text and the time the match was created.
 * Setters go through the inherited Set.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Квитанция ГИС ГМП: the service's match of a charge (UIN) with a payment.
    /// </summary>
    public class GISGMPQuittance : DomainObject
    {
        private String _supplierBillID;
        public String SupplierBillID
        {
            get { return _supplierBillID; }
            set { Set(ref _supplierBillID, value); }
        }

        private String _uniquePaymentNumber;
        public String UniquePaymentNumber
        {
            get { return _uniquePaymentNumber; }
            set { Set(ref _uniquePaymentNumber, value); }
        }

        /// <summary>
        /// This is a nullable whole number, and this class fixes no unit for it. Check it against
        /// the charge's kopecks and the payment's rubles before comparing amounts.
        /// </summary>
        private Int64? _balance;
        public Int64? Balance
        {
            get { return _balance; }
            set { Set(ref _balance, value); }
        }

        private String _statusText;
        public String StatusText
        {
            get { return _statusText; }
            set { Set(ref _statusText, value); }
        }

        private DateTime? _createDate;
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set { Set(ref _createDate, value); }
        }

    }
}

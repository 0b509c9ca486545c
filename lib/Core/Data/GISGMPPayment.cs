/*
 * Stores one payment reported by the payments service: its own number, the UIN and bill date of
 * the charge it pays, the sum, the payer and purpose, the PguId and owner it relates to, and when
 * it was loaded. SupplierBillID equals GISGMPCharge.BillSupplierBillID of the charge paid.
 * GISGMPQuittance links the two through that UIN and UniquePaymentNumber. Setters go through the
 * inherited Set.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Платёж ГИС ГМП: a payment the payments service reported, with the charge (UIN) it pays.
    /// Payment is the sum in rubles.
    /// </summary>
    public class GISGMPPayment : DomainObject
    {
        /// <summary>
        /// This is the payment's own number, and GISGMPQuittance.UniquePaymentNumber refers to it.
        /// </summary>
        private String _uniquePaymentNumber;
        public String UniquePaymentNumber
        {
            get { return _uniquePaymentNumber; }
            set { Set(ref _uniquePaymentNumber, value); }
        }

        private String _supplierBillID;
        public String SupplierBillID
        {
            get { return _supplierBillID; }
            set { Set(ref _supplierBillID, value); }
        }

        private DateTime? _billDate;
        public DateTime? BillDate
        {
            get { return _billDate; }
            set { Set(ref _billDate, value); }
        }

        /// <summary>
        /// This is Decimal rubles, while the charge total is Int64 kopecks. For example, 1500.00
        /// here settles a BillTotalAmount of 150000.
        /// </summary>
        private Decimal? _payment;
        public Decimal? Payment
        {
            get { return _payment; }
            set { Set(ref _payment, value); }
        }

        private String _payerIdentifier;
        public String PayerIdentifier
        {
            get { return _payerIdentifier; }
            set { Set(ref _payerIdentifier, value); }
        }

        private String _payerName;
        public String PayerName
        {
            get { return _payerName; }
            set { Set(ref _payerName, value); }
        }

        private String _purpose;
        public String Purpose
        {
            get { return _purpose; }
            set { Set(ref _purpose, value); }
        }

        private String _pguId;
        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        private Int64? _person_Id;
        public Int64? Person_Id
        {
            get { return _person_Id; }
            set { Set(ref _person_Id, value); }
        }

        /// <summary>
        /// LoadDate and Person_Id are stored here but are absent from GISGMPPaymentView.
        /// </summary>
        private DateTime? _loadDate;
        public DateTime? LoadDate
        {
            get { return _loadDate; }
            set { Set(ref _loadDate, value); }
        }

    }
}

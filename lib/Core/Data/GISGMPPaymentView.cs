/*
 * Carries the columns the payments list shows for one payment, with the same names and types as on
 * GISGMPPayment, written through the inherited Set, minus Person_Id and LoadDate. Without LoadDate
 * a row cannot be ordered by when the payment arrived. Without Person_Id it cannot be narrowed to
 * one owner, unless both are added here and to its builder.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the payments list (not a table: GISGMPPaymentViewDAO builds it from GISGMPPayment).
    /// </summary>
    public class GISGMPPaymentView : DomainObject
    {
        private String _uniquePaymentNumber;
        public String UniquePaymentNumber
        {
            get { return _uniquePaymentNumber; }
            set { Set(ref _uniquePaymentNumber, value); }
        }

        /// <summary>
        /// This is the UIN of the charge paid, and it matches GISGMPChargeView.BillSupplierBillID.
        /// </summary>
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
        /// This is rubles as a decimal, like the payment it mirrors.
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

    }
}

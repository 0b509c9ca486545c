/*
 * Carries the columns the charges list shows for one charge, with the same names and types as on
 * GISGMPCharge, each setter passing through the inherited Set. It leaves out OKTMO, the Person_Id,
 * Inspector_Id and Inspectorate_Id keys, QuittanceStatus and DutyResidueSum. A row therefore
 * cannot be narrowed to an owner, or show the numeric status or residue, unless this class and its
 * builder are widened.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the charges list (not a table: GISGMPChargeViewDAO builds it from GISGMPCharge).
    /// </summary>
    public class GISGMPChargeView : DomainObject
    {
        private String _pguId;
        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        private String _srvCode;
        public String SrvCode
        {
            get { return _srvCode; }
            set { Set(ref _srvCode, value); }
        }

        private String _kBK;
        public String KBK
        {
            get { return _kBK; }
            set { Set(ref _kBK, value); }
        }

        /// <summary>
        /// This is the UIN, as on the charge, and it matches GISGMPPaymentView.SupplierBillID for
        /// the payments of this charge.
        /// </summary>
        private String _billSupplierBillID;
        public String BillSupplierBillID
        {
            get { return _billSupplierBillID; }
            set { Set(ref _billSupplierBillID, value); }
        }

        private DateTime? _billBillDate;
        public DateTime? BillBillDate
        {
            get { return _billBillDate; }
            set { Set(ref _billBillDate, value); }
        }

        private String _billBillFor;
        public String BillBillFor
        {
            get { return _billBillFor; }
            set { Set(ref _billBillFor, value); }
        }

        /// <summary>
        /// This is in kopecks, as on the charge, so 150000 stands for 1500 rubles only after
        /// dividing by 100.
        /// </summary>
        private Int64? _billTotalAmount;
        public Int64? BillTotalAmount
        {
            get { return _billTotalAmount; }
            set { Set(ref _billTotalAmount, value); }
        }

        private String _billVersion;
        public String BillVersion
        {
            get { return _billVersion; }
            set { Set(ref _billVersion, value); }
        }

        private String _payerName;
        public String PayerName
        {
            get { return _payerName; }
            set { Set(ref _payerName, value); }
        }

        private String _payerIdentifier;
        public String PayerIdentifier
        {
            get { return _payerIdentifier; }
            set { Set(ref _payerIdentifier, value); }
        }

        private Boolean _isSended;
        public Boolean IsSended
        {
            get { return _isSended; }
            set { Set(ref _isSended, value); }
        }

        private String _packageId;
        public String PackageId
        {
            get { return _packageId; }
            set { Set(ref _packageId, value); }
        }

        private String _changeStatusText;
        public String ChangeStatusText
        {
            get { return _changeStatusText; }
            set { Set(ref _changeStatusText, value); }
        }

        /// <summary>
        /// Only the text form of the quittance status is here, and the numeric QuittanceStatus
        /// stays on GISGMPCharge.
        /// </summary>
        private String _quittanceStatusText;
        public String QuittanceStatusText
        {
            get { return _quittanceStatusText; }
            set { Set(ref _quittanceStatusText, value); }
        }

    }
}

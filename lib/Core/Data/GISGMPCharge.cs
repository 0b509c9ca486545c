/*
 * Stores one state-fee charge: the codes that route it (SrvCode, KBK, OKTMO), and the bill under
 * its UIN with date, purpose, total and version. It also holds the payer, the owner, inspector and
 * inspectorate it belongs to, and the state of its exchange with the payments service.
 * GISGMPPayment.SupplierBillID and GISGMPQuittance.SupplierBillID point back at
 * BillSupplierBillID. Every setter hands its backing field by reference to the inherited Set.
 * GISGMPChargeView has most of these columns, but not OKTMO, the owner, inspector and inspectorate
 * keys, the status code or the residue.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Начисление ГИС ГМП: a charge for a state fee made for an application. The payments service
    /// gives it its UIN (BillSupplierBillID); amounts are in kopecks.
    /// </summary>
    public class GISGMPCharge : DomainObject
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

        private String _oKTMO;
        public String OKTMO
        {
            get { return _oKTMO; }
            set { Set(ref _oKTMO, value); }
        }

        /// <summary>
        /// This is the key by which payments (through SupplierBillID) and quittances find this
        /// charge.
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
        /// This is whole kopecks, while GISGMPPayment.Payment and DutyResidueSum are rubles in
        /// Decimal. For example, a 1500-ruble fee is 150000 here and 1500.00 there, so divide by
        /// 100 before comparing.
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

        private Int64? _person_Id;
        public Int64? Person_Id
        {
            get { return _person_Id; }
            set { Set(ref _person_Id, value); }
        }

        /// <summary>
        /// Inspector and inspectorate are kept as bare keys, with no navigation property.
        /// </summary>
        private Int64? _inspector_Id;
        public Int64? Inspector_Id
        {
            get { return _inspector_Id; }
            set { Set(ref _inspector_Id, value); }
        }

        private Int64? _inspectorate_Id;
        public Int64? Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
        }

        /// <summary>
        /// It is non-nullable, so a new charge starts as false.
        /// </summary>
        private Boolean _isSended;
        public Boolean IsSended
        {
            get { return _isSended; }
            set { Set(ref _isSended, value); }
        }

        /// <summary>
        /// PackageId, ChangeStatusText and QuittanceStatusText hold the text left by the exchange
        /// with the service, and the view carries all three.
        /// </summary>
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

        private String _quittanceStatusText;
        public String QuittanceStatusText
        {
            get { return _quittanceStatusText; }
            set { Set(ref _quittanceStatusText, value); }
        }

        /// <summary>
        /// It is nullable, so besides the three codes a charge may have no status stored at all.
        /// QuittanceStatusText is a separate field, and nothing here keeps the two in step.
        /// </summary>
        private Byte? _quittanceStatus;
        /// <summary>
        /// Статус квитирования: 1 - paid in full, 0 - paid in part, 2 - not paid.
        /// </summary>
        public Byte? QuittanceStatus
        {
            get { return _quittanceStatus; }
            set { Set(ref _quittanceStatus, value); }
        }

        /// <summary>
        /// This is in rubles, unlike BillTotalAmount. For example, if 1000.00 of a 1500-ruble fee
        /// is paid, 500.00 would remain here while BillTotalAmount stays 150000.
        /// </summary>
        private Decimal? _dutyResidueSum;
        /// <summary>
        /// What is left to pay, in rubles.
        /// </summary>
        public Decimal? DutyResidueSum
        {
            get { return _dutyResidueSum; }
            set { Set(ref _dutyResidueSum, value); }
        }

    }
}

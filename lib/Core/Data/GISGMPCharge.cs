using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Начисление ГИС ГМП по заявлению.
    /// </summary>
    public class GISGMPCharge : DomainObject
    {
        private String _pguId;
        private String _billSupplierBillID;
        private String _billBillFor;
        private Decimal? _amount;
        private DateTime? _billDate;
        private Boolean _isSended;
        private String _packageId;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        public String BillSupplierBillID
        {
            get { return _billSupplierBillID; }
            set { Set(ref _billSupplierBillID, value); }
        }

        public String BillBillFor
        {
            get { return _billBillFor; }
            set { Set(ref _billBillFor, value); }
        }

        public Decimal? Amount
        {
            get { return _amount; }
            set { Set(ref _amount, value); }
        }

        public DateTime? BillDate
        {
            get { return _billDate; }
            set { Set(ref _billDate, value); }
        }

        public Boolean IsSended
        {
            get { return _isSended; }
            set { Set(ref _isSended, value); }
        }

        public String PackageId
        {
            get { return _packageId; }
            set { Set(ref _packageId, value); }
        }
    }
}

using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Накладная выдачи бланков ПСМ торгующей организации или изготовителю: what the module reads of
    /// this record of the blanks module — the application it was made by, its date, inspector, and
    /// the blanks issued.
    /// </summary>
    public class TradingOrganizationIssueWaybill : DomainObject
    {
        private String _epguStatementId;
        private DateTime? _documentDate;
        private Int64? _inspectorId;
        private Inspector _inspector;
        private Int32? _blankCount;
        private String _blankNumbers;

        /// <summary>
        /// Номер заявления (PguId), по которому выданы бланки.
        /// </summary>
        public String EPGUStatementId
        {
            get { return _epguStatementId; }
            set { Set(ref _epguStatementId, value); }
        }

        public DateTime? DocumentDate
        {
            get { return _documentDate; }
            set { Set(ref _documentDate, value); }
        }

        public Int64? Inspector_Id
        {
            get { return _inspectorId; }
            set { Set(ref _inspectorId, value); }
        }

        [ForeignKey("Inspector_Id")]
        public virtual Inspector Inspector
        {
            get { return _inspector; }
            set { Set(ref _inspector, value); }
        }

        public Int32? BlankCount
        {
            get { return _blankCount; }
            set { Set(ref _blankCount, value); }
        }

        public String BlankNumbers
        {
            get { return _blankNumbers; }
            set { Set(ref _blankNumbers, value); }
        }
    }
}

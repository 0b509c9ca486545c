using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра заявлений на регистрацию аттракционов: заявление с его текущим
    /// статусом, видом услуги, операцией, начислениями и записью на приём. Не таблица: строится
    /// EPGUAttractionStatementViewDAO.
    /// </summary>
    public class EPGUAttractionStatementView : EPGUStatementRow
    {
        private Int32? _typePGU;
        private String _customPguId;

        public String Grz { get; set; }
        public String WorkNumber { get; set; }
        public String Svr { get; set; }
        public String AttractionMark { get; set; }
        public Int32? PhysicalSex { get; set; }
        public Int64? PaymentType { get; set; }

        public Int32? TypePGU
        {
            get { return _typePGU; }
            set { Set(ref _typePGU, value); }
        }

        public String CustomPguId
        {
            get { return _customPguId; }
            set { Set(ref _customPguId, value); }
        }
    }
}

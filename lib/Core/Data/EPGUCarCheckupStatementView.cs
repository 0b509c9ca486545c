using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра заявлений на технический осмотр машин: заявление с его текущим
    /// статусом, видом услуги, операцией, начислениями и записью на приём. Не таблица: строится
    /// EPGUCarCheckupStatementViewDAO.
    /// </summary>
    public class EPGUCarCheckupStatementView : EPGUStatementRow
    {
        private Int32 _numberCars;
        private Int32? _typePGU;
        private String _customPguId;

        public Int64? PaymentType { get; set; }

        public Int32 NumberCars
        {
            get { return _numberCars; }
            set { Set(ref _numberCars, value); }
        }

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

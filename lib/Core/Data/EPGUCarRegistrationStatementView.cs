using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра заявлений на регистрационные действия с машинами: заявление с его текущим
    /// статусом, видом услуги, операцией, начислениями и записью на приём. Не таблица: строится
    /// EPGUCarRegistrationStatementViewDAO.
    /// </summary>
    public class EPGUCarRegistrationStatementView : EPGUStatementRow
    {
        public String CustomPguId { get; set; }
        public String CustomClaimNumber { get; set; }
        public Int32? TypePGU { get; set; }
        public String MFC { get; set; }
        public String CarName { get; set; }
        public String Grz { get; set; }
        public String PsmSerie { get; set; }
        public String SvrSerie { get; set; }
        public Int32? PhysicalSex { get; set; }
        public Int32? PaymentType { get; set; }
    }
}

using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра заявлений на рассмотрение претензии комиссией: заявление с его текущим
    /// статусом, видом услуги, операцией, начислениями и записью на приём. Не таблица: строится
    /// EPGUPretentionComissionViewDAO.
    /// </summary>
    public class EPGUPretentionComissionView : EPGUStatementRow
    {
        public Int64? PaymentType { get; set; }
    }
}

using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра заявлений на выдачу экспертного заключения: заявление с его текущим
    /// статусом, видом услуги, операцией, начислениями и записью на приём. Не таблица: строится
    /// EPGUTechnicalEstimationViewDAO.
    /// </summary>
    public class EPGUTechnicalEstimationView : EPGUStatementRow
    {
        public Int64? PaymentType { get; set; }
    }
}

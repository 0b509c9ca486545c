using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра платёжных документов. Не таблица: строится PaymentDocumentViewDAO.
    /// </summary>
    public class PaymentDocumentView : DomainObject
    {
        public Int64 PersonNumber { get; set; }
        public String Number { get; set; }
        public Decimal Sum { get; set; }
        public DateTime? PaymentDate { get; set; }
    }
}

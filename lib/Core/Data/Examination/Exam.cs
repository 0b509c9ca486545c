using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data.Examination
{
    /// <summary>
    /// Экзамен модуля экзаменов, из которого заполняется заявление: протокол и учебное заведение.
    /// </summary>
    public class Exam : DomainObject
    {
        public Int64? Institution_Id { get; set; }
        public String ProtocolNumber { get; set; }
        public DateTime? ProtocolDate { get; set; }
    }
}

using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Машина (модуль регистрации): the pattern of its registration plate number.
    /// </summary>
    public class Car
    {
        /// <summary>
        /// A plate number: four digits, two letters, then the region code, e.g. "1234 АВ 76" (as the forms' masks
        /// and the stored plates write it) or "1234АВ76".
        /// </summary>
        public const String GrzMask = @"[0-9]{4} ?[А-Я]{2} ?[0-9]{2,3}";

        /// <summary>
        /// Серия и номер паспорта машины, снятого при утилизации.
        /// </summary>
        public String DiscardPsmSerie { get; set; }

        public Int32? DiscardPsmNumber { get; set; }

        public Mark Mark { get; set; }

        public String DiscardPsmIssued { get; set; }

        public DateTime? DiscardPsmIssueDate { get; set; }

        public Boolean? IssueYear { get; set; }

        public String Name { get; set; }

        public String VIN { get; set; }

        public String DiscardSvrSerie { get; set; }

        public Int32? DiscardSvrNumber { get; set; }

        /// <summary>
        /// A unit's number that is no number: empty, or written as absent ("отсутствует",
        /// "нет", dashes).
        /// </summary>
        public static Boolean IsNotAggregateNumber(String number)
        {
            if (String.IsNullOrWhiteSpace(number))
                return true;
            String value = number.Trim().ToUpperInvariant();
            return value.Trim('-', '—', '.') == String.Empty || value.StartsWith("ОТСУТСТВ") || value == "НЕТ" || value == "Б/Н" || value == "БН";
        }
    }
}

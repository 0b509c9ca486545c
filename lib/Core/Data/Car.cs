using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Машина (модуль регистрации): the pattern of its registration plate number.
    /// </summary>
    public class Car
    {
        /// <summary>
        /// A plate number: four digits, two letters, then the region code, e.g. "1234АВ76".
        /// </summary>
        public const String GrzMask = @"[0-9]{4}[А-Я]{2}[0-9]{2,3}";

        /// <summary>
        /// Серия и номер паспорта машины, снятого при утилизации.
        /// </summary>
        public String DiscardPsmSerie { get; set; }

        public Int32? DiscardPsmNumber { get; set; }
    }
}

using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Операция регистрации машины (модуль регистрации): the machine, its numbers and special
    /// documents as an operation of the register holds them.
    /// </summary>
    public class CarOperation
    {

        public Car Car { get; set; }

        public Int64? Car_Id { get; set; }

        public String GrzCode { get; set; }

        public Int32? GrzNumber { get; set; }

        public String GrzSerie { get; set; }

        public virtual ICollection<SpecialDocument.OperationSpecialDocument> OperationSpecialDocument { get; set; }

        public Int32? PsmNumber { get; set; }

        public String PsmSerie { get; set; }

        public String SubtypeTypeGRZ { get; set; }

        public Int32? SvrNumber { get; set; }

        public String SvrSerie { get; set; }

        public String EngineNumber { get; set; }

        public String MainAxleNumber { get; set; }

        public String OtherAxleNumbers { get; set; }

        public String TransmissionNumber { get; set; }

        public String WorkNumber { get; set; }

        public String Color { get; set; }

        public String EngineModelName { get; set; }

        public Decimal? EnginePowerKW { get; set; }

        public Decimal? EnginePowerLS { get; set; }

        public String EngineVolume { get; set; }

        public Category Category { get; set; }

        public Int64? Person_Id { get; set; }

        /// <summary>
        /// The registration operation that an operation of the register stands for (its owner).
        /// </summary>
        public static implicit operator CarOperation(OperationView operation)
        {
            return operation == null ? null : new CarOperation { Person_Id = operation.Person_Id };
        }
    }
}

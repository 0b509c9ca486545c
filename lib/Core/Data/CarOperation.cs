using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// 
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
    }
}

using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Операция регистрации залога of the registration module, which keeps it; the pledge
    /// applications open it through that module's form.
    /// </summary>
    public class MortgageOperation
    {
        public Int64 Id { get; set; }

        public Int64? OperationType_Id { get; set; }

        /// <summary>
        /// Машины в залоге.
        /// </summary>
        public List<MortgagedCar> MortgagedCar { get; set; } = new List<MortgagedCar>();
    }
}

using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// Stand-in for the registration module's register of pledge operations, which this program
    /// does not hold: no pledge operation is found.
    /// </summary>
    public class MortgageOperationDAO
    {
        public MortgageOperationDAO(UnitOfWorkBase context)
        {
        }

        /// <summary>
        /// The pledge operation made for the application; null when there is none.
        /// </summary>
        public MortgageOperation GetByEPGUStatementId(String pguId)
        {
            return null;
        }

        /// <summary>
        /// The pledge operation of the inspectorate whose certificate has that serie and number;
        /// null when there is none.
        /// </summary>
        public MortgageOperation GetBySerieAndNumber(String serie, Int32 number, Int64 inspectorateId)
        {
            return null;
        }
    }
}

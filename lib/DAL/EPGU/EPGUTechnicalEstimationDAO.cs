/*
 * Gives technical estimations the application data access of AbstractEPGUStatementDAO.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUTechnicalEstimationDAO : AbstractEPGUStatementDAO<EPGUTechnicalEstimation>
    {
        public EPGUTechnicalEstimationDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns the base class's GetNextPguId unchanged.
        /// </summary>
        public Int64 GetEPGUTechnicalEstimationPguId()
        {
            return GetNextPguId();
        }
    }
}

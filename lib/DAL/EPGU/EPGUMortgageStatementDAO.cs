/*
 * Data access for pledge registration statements on AbstractEPGUStatementDAO, exposing the base
 * class's next PguId under a name specific to these statements.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUMortgageStatementDAO : AbstractEPGUStatementDAO<EPGUMortgageStatement>
    {
        public EPGUMortgageStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public Int64 GetEPGUMortgageStatementPguId()
        {
            return GetNextPguId();
        }
    }
}

/*
 * Data access for checkup applications: a lookup by PguId and the next PguId from the base class.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUCarCheckupStatementDAO : AbstractEPGUStatementDAO<EPGUCarCheckupStatement>
    {
        public EPGUCarCheckupStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public EPGUCarCheckupStatement GetByPguId(String pguId)
        {
            // Gives the first application with this PguId, or null when there is none.
            return Set.FirstOrDefault(x => x.PguId == pguId);
        }

        public Int64 GetEPGUCarCheckupStatementPguId()
        {
            // Delegates to the base class's GetNextPguId.
            return GetNextPguId();
        }
    }
}

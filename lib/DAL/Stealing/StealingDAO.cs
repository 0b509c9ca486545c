/*
 * Data access for Stealing records; the type is written in full because Stealing alone names this
 * namespace here.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Stealing
{
    public class StealingDAO : AbstractDAO<IS.GTNExpert.Core.Data.Stealing>
    {
        public StealingDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}

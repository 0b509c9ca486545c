/*
 * Data access for PaidActionType records, with all behaviour taken from the generic base DAO over
 * the given unit of work.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.Core.DAL
{
    public class PaidActionTypeDAO : AbstractDAO<PaidActionType>
    {
        public PaidActionTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}

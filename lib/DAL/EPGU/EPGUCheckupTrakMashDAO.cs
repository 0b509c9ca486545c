/*
 * Gives EPGUCheckupTrakMash records the common data access of AbstractDAO over the unit of work it
 * is given.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUCheckupTrakMashDAO : AbstractDAO<EPGUCheckupTrakMash>
    {
        public EPGUCheckupTrakMashDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}

/*
 * Gives the service groups their data access, all of it inherited from AbstractDAO.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUServiceGroupDAO : AbstractDAO<EPGUServiceGroup>
    {
        public EPGUServiceGroupDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}

/*
 * Data access for Mfc rows, with everything inherited.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Common
{
    public class MfcDAO : AbstractDAO<Mfc>
    {
        public MfcDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}

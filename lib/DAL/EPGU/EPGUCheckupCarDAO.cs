using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUCheckupCarDAO : AbstractDAO<EPGUCheckupCar>
    {
        public EPGUCheckupCarDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}

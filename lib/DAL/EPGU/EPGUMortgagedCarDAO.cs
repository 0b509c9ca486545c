/*
 * Gives EPGUMortgagedCar records the common data access of AbstractDAO over the given unit of
 * work.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUMortgagedCarDAO : AbstractDAO<EPGUMortgagedCar>
    {
        public EPGUMortgagedCarDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}

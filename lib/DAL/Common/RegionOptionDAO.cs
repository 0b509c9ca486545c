/*
 * Binds PlatformRegionOptionDAO to this unit of work, adding nothing.
 */
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Common
{
    public class RegionOptionDAO : PlatformRegionOptionDAO
    {
        public RegionOptionDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}

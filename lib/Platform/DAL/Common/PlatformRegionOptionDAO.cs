/*
 * Reads region options; Get finds an option by its Code rather than its Id and returns the first
 * match or null.
 */
using System;
using System.Linq;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Platform.DAL.Common
{
    public class PlatformRegionOptionDAO : AbstractDAO<RegionOption>
    {
        public PlatformRegionOptionDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The option of the given number.
        /// </summary>
        public RegionOption Get(Int64 code)
        {
            return Set.FirstOrDefault(x => x.Code == code);
        }
    }
}

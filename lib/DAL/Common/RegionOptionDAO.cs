using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Common
{
    /// <summary>
    /// Настройки региона.
    /// </summary>
    public class RegionOptionDAO : AbstractDAO<RegionOption>
    {
        public RegionOptionDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The option of that number; null when the region has not set it.
        /// </summary>
        public RegionOption Get(Int32 number)
        {
            return Set.FirstOrDefault(x => x.Number == number);
        }
    }
}

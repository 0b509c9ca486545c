/*
 * Reads service types, filtered by region alone or by region together with group or service code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUServiceTypeDAO : AbstractDAO<EPGUServiceType>
    {
        public EPGUServiceTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public List<EPGUServiceType> GetByRegion(Int64 regionCode)
        {
            return Set.Where(x => x.RegionCode == regionCode).ToList();
        }

        public List<EPGUServiceType> GetByGroupAndRegion(Int64 group, Int64 regionCode)
        {
            // Ordered by Id so the list keeps a stable order.
            return Set.Where(x => x.ServiceGroup == group && x.RegionCode == regionCode).OrderBy(x => x.Id).ToList();
        }

        public EPGUServiceType GetByServiceCode(String serviceCode, Int64 regionCode)
        {
            // The first type with the code in the region, or null if there is none.
            return Set.FirstOrDefault(x => x.ServiceCode == serviceCode && x.RegionCode == regionCode);
        }
    }
}

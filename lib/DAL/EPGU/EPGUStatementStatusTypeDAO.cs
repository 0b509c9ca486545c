using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUStatementStatusTypeDAO : AbstractDAO<EPGUStatementStatusType>
    {
        public EPGUStatementStatusTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public EPGUStatementStatusType GetStatementStatusByCode(Int64 code)
        {
            return GetById(code);
        }

        /// <summary>
        /// The statuses of a service type, in their order.
        /// </summary>
        public List<EPGUStatementStatusType> GetForServiceType(Int64 serviceTypeId, Int64 regionCode)
        {
            return Set.Where(x => x.ServiceTypes.Any(s => s.Id == serviceTypeId && s.RegionCode == regionCode))
                .OrderBy(x => x.OrderNumber).ThenBy(x => x.Id).ToList();
        }

        /// <summary>
        /// The first status of the service type whose order number comes after the given one.
        /// </summary>
        public EPGUStatementStatusType GetOneByServiceTypeAfterNumber(Int64 serviceTypeId, Int32 orderNumber)
        {
            return Set.Where(x => x.ServiceTypes.Any(s => s.Id == serviceTypeId) && x.OrderNumber > orderNumber)
                .OrderBy(x => x.OrderNumber).ThenBy(x => x.Id).FirstOrDefault();
        }

        /// <summary>
        /// Region 50: the statuses of the service, or every status when all are asked for; the
        /// current status is always offered.
        /// </summary>
        public List<EPGUStatementStatusType> GetForRegion50(Int64? statusCode, String serviceCode, Boolean isAllStatus)
        {
            if (isAllStatus)
                return Set.ToList();
            return Set.Where(x => x.Id == statusCode || x.ServiceTypes.Any(s => s.ServiceCode == serviceCode && s.RegionCode == 50)).ToList();
        }
    }
}

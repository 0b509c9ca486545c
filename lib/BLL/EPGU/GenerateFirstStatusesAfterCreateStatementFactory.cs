using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;

namespace IS.GTNExpert.BLL.EPGU
{
    /// <summary>
    /// Gives the region's generator of the statuses that follow a date set by the inspector.
    /// </summary>
    public class GenerateFirstStatusesAfterCreateStatementFactory
    {
        private readonly Int64 _regionCode;

        public GenerateFirstStatusesAfterCreateStatementFactory(Int64 regionCode)
        {
            _regionCode = regionCode;
        }

        public GenerateFirstStatusesAfterCreateStatement GetGenerator()
        {
            return new GenerateFirstStatusesAfterCreateStatement(_regionCode);
        }
    }
}

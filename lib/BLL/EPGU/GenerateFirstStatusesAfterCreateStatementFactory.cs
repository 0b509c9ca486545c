using System;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.BLL.EPGU
{
    /// <summary>
    /// Gives the generator of the statuses that follow a new application in the region.
    /// </summary>
    public class GenerateFirstStatusesAfterCreateStatementFactory
    {
        private readonly Int64 _regionCode;

        public GenerateFirstStatusesAfterCreateStatementFactory(Int64 regionCode)
        {
            _regionCode = regionCode;
        }

        public GenerateFirstStatusesAfterCreateStatementGenerator GetGenerator()
        {
            return new GenerateFirstStatusesAfterCreateStatementGenerator(_regionCode);
        }
    }
}

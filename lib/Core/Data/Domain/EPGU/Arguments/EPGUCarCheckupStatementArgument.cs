using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// What the prints of a car checkup application take: the application and the names looked up for it.
    /// </summary>
    public class EPGUCarCheckupStatementArgument
    {
        public EPGUCarCheckupStatementArgument(EPGUCarCheckupStatement statement)
        {
            this.statement = statement;
        }

        public EPGUCarCheckupStatement statement;
    }
}

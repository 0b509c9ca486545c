using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// What the consent to personal data processing takes: the application, the address and identity document of the person who signs it.
    /// </summary>
    public class EPGUStatementArgument
    {
        public EPGUStatementArgument(IEPGUEmpoweredTarget statement)
        {
            this.statement = statement;
        }

        public IEPGUEmpoweredTarget statement;
        public String fullAddress;
        public String identityDocumentTypeName;
    }
}

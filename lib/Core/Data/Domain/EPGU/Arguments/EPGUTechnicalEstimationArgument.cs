using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// What the print of a technical estimation application takes: the application and its addresses.
    /// </summary>
    public class EPGUTechnicalEstimationArgument
    {
        public EPGUTechnicalEstimationArgument(EPGUTechnicalEstimation statement)
        {
            this.statement = statement;
        }

        public EPGUTechnicalEstimation statement;
        public Address physicalAddress;
        public String juridicalAddress;
        public IdentityDocumentType applicantIdentityDocumentType;
        public IdentityDocumentType empoweredIdentityDocumentType;
    }
}

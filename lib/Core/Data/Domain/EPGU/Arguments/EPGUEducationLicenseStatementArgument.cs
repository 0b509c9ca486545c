using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// What the print of an education licence application takes: the application, its address
    /// line and its education programmes.
    /// </summary>
    public class EPGUEducationLicenseStatementArgument
    {
        public EPGUEducationLicenseStatementArgument(EPGUEducationLicenseStatement statement)
        {
            this.statement = statement;
        }

        public EPGUEducationLicenseStatement statement;

        public String address;

        public List<EPGUEducationInfo> EPGUEducationInfoList;
    }
}

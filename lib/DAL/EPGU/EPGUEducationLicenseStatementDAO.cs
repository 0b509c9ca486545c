using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Заявления на лицензию.
    /// </summary>
    public class EPGUEducationLicenseStatementDAO : AbstractDAO<EPGUEducationLicenseStatement>
    {
        public EPGUEducationLicenseStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}

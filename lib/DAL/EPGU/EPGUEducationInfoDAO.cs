using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Образовательные программы заявлений на лицензию.
    /// </summary>
    public class EPGUEducationInfoDAO : AbstractDAO<EPGUEducationInfo>
    {
        public EPGUEducationInfoDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}

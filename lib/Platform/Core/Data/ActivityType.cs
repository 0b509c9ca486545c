using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// Вид деятельности юридического лица.
    /// </summary>
    public class ActivityType : DomainObject
    {
    }
}

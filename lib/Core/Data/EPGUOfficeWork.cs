using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Делопроизводство инспекции: a unit of the inspectorate that applications are numbered by.
    /// </summary>
    public class EPGUOfficeWork : DomainObject
    {
    }
}

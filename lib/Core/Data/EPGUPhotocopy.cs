using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Копия документа, приложенного к заявлению.
    /// </summary>
    public class EPGUPhotocopy : DomainObject
    {
    }
}

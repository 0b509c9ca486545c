using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Вид документа, удостоверяющего личность.
    /// </summary>
    public class IdentityDocumentType : DomainObject
    {
    }
}

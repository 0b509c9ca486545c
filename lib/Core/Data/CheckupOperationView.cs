using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Операция технического осмотра as the registration module's register lists it; not a table.
    /// </summary>
    public class CheckupOperationView : DomainObject
    {
    }
}

using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of a register whose colour follows its status and deadlines.
    /// </summary>
    public interface IEpguStatus
    {
        Boolean? MissedConsideration { get; }
        Boolean? MissedImplementation { get; }
        Boolean? MissedWarning { get; }
        Int64? StatusCode { get; }
    }
}

using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// An application whose payer the payments service is asked about.
    /// </summary>
    public interface IEPGUStatementForGISGMP
    {
        Boolean IsPhysical { get; }
    }
}

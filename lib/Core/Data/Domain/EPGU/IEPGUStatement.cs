using System;

namespace IS.GTNExpert.Core.Data.Domain.EPGU
{
    /// <summary>
    /// An application of the portal, whatever its kind: the charges are made for it.
    /// </summary>
    public interface IEPGUStatement
    {
        String PguId { get; }

        String ServiceCode { get; }
    }
}

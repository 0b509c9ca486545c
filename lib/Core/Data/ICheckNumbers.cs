using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A record carrying a machine's numbers that are checked against the registers.
    /// </summary>
    public interface ICheckNumbers
    {
        String VIN { get; }
        String WorkNumber { get; }
        String EngineNumber { get; }
        String MainAxleNumber { get; }
        String OtherAxleNumbers { get; }
        String TransmissionNumber { get; }
    }
}

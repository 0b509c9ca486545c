using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// The kinds of numbered units of a machine (ids of AggregateType), as the form's number
    /// fields are ordered.
    /// </summary>
    public static class AggregateTypeConsts
    {
        public const Int64 VIN = 1;
        public const Int64 WorkNumber = 2;
        public const Int64 EngineNumber = 3;
        public const Int64 MainAxleNumber = 4;
        public const Int64 OtherAxleNumbers = 5;
        public const Int64 TransmissionNumber = 6;
    }
}

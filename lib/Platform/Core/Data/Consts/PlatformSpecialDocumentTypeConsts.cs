using System;

namespace IS.GTNExpert.Platform.Core.Data.Consts
{
    /// <summary>
    /// Ids of the special document (blank) types.
    /// </summary>
    public static class PlatformSpecialDocumentTypeConsts
    {
        public const Int64 Certificate = 1;
        public const Int64 Grz = 2;
        public const Int64 Svr = 3;
        public const Int64 Psm = 4;
        public const Int64 Aggregate = 5;
    }
}

using System;

namespace IS.GTNExpert.Platform.Core.Data.Consts
{
    /// <summary>
    /// Ids of the special document (blank) types.
    /// </summary>
    public static class PlatformSpecialDocumentTypeConsts
    {
        public const Int64 Certificate = 1;
    }
}

using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Ids of the identity document types (IdentityDocumentType).
    /// </summary>
    public static class IdentityDocumentTypeConsts
    {
        public const Int64 PassportRF = 1;
    }
}

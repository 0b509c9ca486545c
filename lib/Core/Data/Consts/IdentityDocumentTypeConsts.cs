namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Виды документов, удостоверяющих личность (IdentityDocumentType.Id).
    /// </summary>
    public static class IdentityDocumentTypeConsts
    {
        public const long PassportRF = 1;
    }
}

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Страница формы владельца, opened from an application.
    /// </summary>
    public enum PersonOperationPage
    {
        SkrinPo,
        CommonOperation,
        PretentionCommission,
        EPGUStatement,
        EPGUIssueBlank,
    }
}

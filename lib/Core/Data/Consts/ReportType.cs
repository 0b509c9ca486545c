namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Виды отчётов модуля.
    /// </summary>
    public enum ReportType
    {
        EPGUPretentionComissionItems,
        expertStatementList,
        GetActRequestIssueOptionalElements,
    }
}

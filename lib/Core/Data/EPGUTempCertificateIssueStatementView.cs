namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the temporary certificate statements' list: the statement with its current status,
    /// operation, charges, slot and lateness; built by EPGUTempCertificateIssueStatementViewDAO
    /// from the tables.
    /// </summary>
    public class EPGUTempCertificateIssueStatementView : EPGUCertificateStatementRow
    {
    }
}

using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка списка заявлений на выдачу удостоверений тракториста-машиниста; not a table. The status form tells the kind of an application by this type.
    /// </summary>
    public class EPGUCertificateIssueStatementView : DomainObject
    {
    }
}

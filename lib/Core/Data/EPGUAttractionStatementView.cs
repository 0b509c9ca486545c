using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка списка заявлений на регистрацию аттракционов; not a table. The status form tells the kind of an application by this type.
    /// </summary>
    public class EPGUAttractionStatementView : DomainObject
    {
    }
}

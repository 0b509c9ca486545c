using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на регистрацию аттракциона. Only its type is named yet (by the list view of
    /// these applications); its part adds the rest.
    /// </summary>
    public class EPGUAttractionStatement : DomainObject
    {
    }
}

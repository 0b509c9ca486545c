using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Владелец: a physical or a juridical person.
    /// </summary>
    public abstract class Person : DomainObject
    {
    }
}

using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Технический осмотр машины другой инспекции as the registration module's register lists it;
    /// not a table.
    /// </summary>
    public class TempRegistrationView : DomainObject
    {
    }
}

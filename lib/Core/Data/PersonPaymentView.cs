using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Платёжный документ владельца, as the payment module's document form edits it; not a table.
    /// </summary>
    public class PersonPaymentView : DomainObject
    {
    }
}

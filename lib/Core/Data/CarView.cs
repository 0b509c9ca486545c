using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Машина of the registration module, opened from here through its card.
    /// </summary>
    public class CarView : DomainObject
    {
    }
}

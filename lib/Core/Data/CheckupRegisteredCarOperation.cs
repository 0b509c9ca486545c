using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Операция технического осмотра зарегистрированной машины of the registration module, which
    /// keeps it; the checkup applications open it through that module's form.
    /// </summary>
    public class CheckupRegisteredCarOperation
    {
        public Int64 Id { get; set; }

        public String PguId { get; set; }
    }
}

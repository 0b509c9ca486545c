using System;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;

namespace IS.GTNExpert.DAL.Registration.Helper
{
    /// <summary>
    /// Stand-in for the registration module's check of the register of registered machines,
    /// which this program does not hold: no machine is found registered.
    /// </summary>
    public static class RegistrationHelper
    {
        /// <summary>
        /// The answer of a check: the registered machine found, if any.
        /// </summary>
        public class CheckRegistrationResult
        {
            public Int64? Id { get; set; }
        }

        /// <summary>
        /// Looks the machine's numbers up among the registered machines (the stealing register is
        /// checked apart).
        /// </summary>
        public static CheckRegistrationResult CheckRegistrationWithoutStealing(CheckRegistrationEPGUArgument argument)
        {
            return new CheckRegistrationResult { Id = null };
        }
    }
}

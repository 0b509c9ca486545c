using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Service codes of the portal's vehicle registration services grouped by what they do.
    /// </summary>
    public static class EPGUServiceCodeConsts
    {
        /// <summary>
        /// The services that put a machine on the register (as opposed to changes, duplicates and
        /// deregistration).
        /// </summary>
        public static readonly List<String> RegistrationList = new List<String>
        {
            "CarRegistrationMain",
            "CarRegistrationMainWithInspection",
            "CarRegistrationNew",
            "CarRegistrationUsed",
            "CarRegistrationLeasing",
            "CarRegistrationArmy",
            "CarRegistrationJudgement",
            "CarRegistrationIndividualCreativity",
            "CarRegistrationAggregate",
            "CarRegistrationTemporaryAdmission",
            "TempCarRegistration"
        };
    }
}

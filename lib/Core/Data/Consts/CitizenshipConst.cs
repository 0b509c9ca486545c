using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Ids of the countries (Country) the module names as citizenships.
    /// </summary>
    public static class CitizenshipConst
    {
        public const Int64 RussianFederation = 1;
    }
}

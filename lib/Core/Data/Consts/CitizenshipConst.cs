namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Гражданство (Country.Id).
    /// </summary>
    public static class CitizenshipConst
    {
        public const long RussianFederation = 1;
    }
}

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Группы физических лиц (PhysicalPersonType.Id).
    /// </summary>
    public static class PhysicalPersonTypeConsts
    {
        public const long PrivatePerson = 1;
        public const long IP = 2;
        public const long KFH = 3;
    }
}

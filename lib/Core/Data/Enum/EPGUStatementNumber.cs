namespace IS.GTNExpert.Core.Data.Enum
{
    /// <summary>
    /// Stages of an application: a status type's order number.
    /// </summary>
    public enum EPGUStatementNumber
    {
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
    }
}

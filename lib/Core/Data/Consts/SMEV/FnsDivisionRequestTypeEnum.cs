namespace IS.GTNExpert.Core.Data.Consts.SMEV
{
    /// <summary>
    /// Вид запроса о подразделениях ФНС: 1 - по регистрации, 100 - по снятию с учёта.
    /// </summary>
    public enum FnsDivisionRequestTypeEnum
    {
        Registration = 1,
        DIVISION_REGISTRATION = 1,
        FnsDivision = 1,
        DataRequest = 2,
        GetAddEgrulInfo = 3,
        Deregistration = 100,
        DIVISION_UNREGISTRATION = 100,
        FnsDivisionDeregistration = 100,
        DeregistrationRequest = 100,
        RemoveUlFromRegistration = 101
    }
}

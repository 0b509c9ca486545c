namespace IS.GTNExpert.Core.Data.Consts.SMEV
{
    /// <summary>
    /// Вид запроса СМЭВ: which registry a SMEVQuestion asked. The kinds of application read the
    /// same request back under names of their own: aliases share a value.
    /// </summary>
    public enum SMEVQuestionTypeEnum
    {
        FNS = 1,
        FNSRequest = 1,
        GetEGRUL = 1,
        EgripEgrul = 1,
        ReqTasksFLFNS = 1,
        DataToEgrnFns = 1,
        FnsDivision = 7,
        Accreditation = 8,
        FederalLicenseRequest = 9,
        AdmViolationRequest = 10,
        FL_GetDriverDepartureInfo = 10,
        UL_GetRegistrationRU = 9,
        GISGMPPaymentRequest = 13,
        USMT = 14
    }
}

namespace IS.GTNExpert.Core.Data.Consts.SMEV
{
    /// <summary>
    /// Вид запроса СМЭВ: which registry a SMEVQuestion asked.
    /// </summary>
    public enum SMEVQuestionTypeEnum
    {
        FNS = 1,
        FNSRequest = 2,
        GetEGRUL = 3,
        EgripEgrul = 4,
        ReqTasksFLFNS = 5,
        DataToEgrnFns = 6,
        FnsDivision = 7,
        Accreditation = 8,
        FederalLicenseRequest = 9,
        AdmViolationRequest = 10,
        FL_GetDriverDepartureInfo = 11,
        UL_GetRegistrationRU = 12,
        GISGMPPaymentRequest = 13,
        USMT = 14
    }
}

namespace IS.GTNExpert.Core.Data.Consts.SMEV
{
    /// <summary>
    /// Состояние запроса в другой реестр, as an application keeps it in its RequestStatusCode...
    /// fields: not asked yet, waiting for the answer, answered with data, answered with an error
    /// or no data, not provided for the applicant.
    /// </summary>
    public enum RequestStatusType
    {
        STATUS_UNKNOWN = 0,
        STATUS_WAIT_RESPONSE = 1,
        STATUS_DATA_FILLED = 2,
        STATUS_ERROR = 3,
        STATUS_NOT_DEMANDED = 4,
    }
}

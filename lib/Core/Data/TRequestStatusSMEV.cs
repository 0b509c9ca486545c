namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// States of an application's registry request (RequestStatusCode... of the application):
    /// sent and waiting, answered, failed.
    /// </summary>
    public static class TRequestStatusSMEV
    {
        public enum FNS
        {
            RequestIsBeingProcessed = 1,
            RequestComplete = 2,
            RequestError = 3,
        }

        public enum Stealing
        {
            RequestIsBeingProcessed = 1,
            RequestComplete = 2,
            RequestError = 3,
        }
    }
}

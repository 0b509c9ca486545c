namespace IS.GTNExpert.Platform.Core.Data.Consts
{
    /// <summary>
    /// Виды операций платформы, проводимых по заявлениям.
    /// </summary>
    public static class PlatformOperationTypeConsts
    {
        /// <summary>
        /// Участие в комиссии (рассмотрение претензии).
        /// </summary>
        public const long MortgageOperation = 32;

        // Операции регистрации машин.
        public const long CarDuplicateOperation = 26;
        public const long CarAggregateWithoutPsmOperation = 27;
        public const long IssueTransit = 28;
        public const long GaveHelpToPersonAboutRegisterAction = 29;

        /// <summary>
        /// Технический осмотр машины.
        /// </summary>
        public const long CheckupOperation = 33;
        public const long AttendInCommision = 45;
        public const long GavePSMEACBlankToTraindingOrganization = 46;

        // Операции с аттракционами.
        public const long AttractionDeregistrationOperation = 50;
        public const long AttractionChangeOperation = 51;
        public const long IssueCertificateActionsOnAttraction = 52;
    }
}

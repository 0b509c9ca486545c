namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Виды фотокопий документов заявления; с видом заявления образуют EPGUPhotocopy.ObjectType.
    /// </summary>
    public static class EPGUPhotocopyTypeConsts
    {
        public const int IdentityDocument = 1;
        public const int PersonalData = 2;
        public const int EmpoweredIdentityDocument = 3;
        public const int EmpoweredPowerDocument = 4;
        public const int Svr = 5;
        public const int Psm = 6;
        public const int Payment = 7;
        public const int WriteOffEGRIP = 8;
        public const int WriteOffEGRUL = 9;
        public const int Snils = 10;
        public const int Manual = 11;
        public const int MaintenanceInstructions = 12;
        public const int ServiceBook = 13;
        public const int Osago = 14;
        public const int TrakMash = 15;
        public const int OwnershipComissionDocument = 16;
    }
}

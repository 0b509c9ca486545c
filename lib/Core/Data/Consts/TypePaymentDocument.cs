namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Виды платёжных документов.
    /// </summary>
    public static class TypePaymentDocument
    {
        public const int Debet = 1;
        public const int AccrualPersonal = 2;
        public const int Incurring = 3;
    }
}

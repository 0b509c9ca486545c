/*
 * Fixed integer codes 1 to 10 for payment document kinds, each value distinct. Because they are
 * const, the numbers are copied into calling code at compile time, so changing one needs every
 * dependent rebuilt.
 */
namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Виды платёжных документов.
    /// </summary>
    public static class TypePaymentDocument
    {
        public const int Debet = 1;
        public const int AccrualPersonal = 2;
        public const int EmployeeCertificate = 3;
        public const int Incurring = 4;
        public const int NotPayFine = 5;
        public const int OperationPayment = 6;
        public const int PAYMENT = 7;
        public const int Person = 8;
        public const int StateDuty = 9;
        public const int Statement = 10;
    }
}

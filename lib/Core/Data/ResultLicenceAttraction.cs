using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Коды результата проверки удостоверений (RequestStatusCodeCertificate): 0 не запрашивалось, 1 принят в обработку, 2 удостоверений не найдено, 3 найдено удостоверение (его id после «#»), 4 не предусмотрен.
    /// </summary>
    public static class ResultLicenceAttraction
    {
        public const Int32 NotModified = 0;
        public const Int32 InProgress = 1;
        public const Int32 Error = 2;
        public const Int32 Success = 3;
        public const Int32 AnyError = 3;
        public const Int32 NotAvailableInRegion = 4;
    }
}

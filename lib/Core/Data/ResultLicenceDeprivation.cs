using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Коды результата запроса о лишении права управления (RequestStatusCodeDeprivation): 0 не запрашивалось, 1 принят в обработку, 2 ответ получен, 3 ошибка, 4 не предусмотрен.
    /// </summary>
    public static class ResultLicenceDeprivation
    {
        public const Int32 NotModified = 0;
        public const Int32 InProgress = 1;
        public const Int32 Success = 2;
        public const Int32 Error = 3;
        public const Int32 NotAvailableInRegion = 4;
        public const Int32 AnyError = 5;
    }
}

using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Коды результата запроса лицензии на образовательную деятельность (RequestStatusCodeEducationLicense), как у запроса о лишении.
    /// </summary>
    public static class ResultLicenceEducationLicense
    {
        public const Int32 NotModified = 0;
        public const Int32 InProgress = 1;
        public const Int32 Success = 2;
        public const Int32 Error = 3;
        public const Int32 NotAvailableInRegion = 4;
        public const Int32 AnyError = 5;
    }
}

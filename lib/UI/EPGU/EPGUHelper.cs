using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU
{
    /// <summary>
    /// Common actions of the applications' forms.
    /// </summary>
    public static class EPGUHelper
    {
        /// <summary>
        /// Charges of GIS GMP for an application.
        /// </summary>
        public static class EPGUGISGMPHelper
        {
            /// <summary>
            /// Opens the charge form for a new charge of the application; a cancelled application
            /// (status 100) gets none. Returns the warning to show, or null.
            /// </summary>
            public static String CreateGISGMPCharge(DomainObject statement, Int64? statusCode, String statusName, IExecutableForm<GISGMPChargeView> chargeForm)
            {
                if (statusCode == 100)
                    return "Заявление было отменено, создание начисления невозможно.";
                chargeForm.Execute(ExecuteType.Add, null, null, statement);
                return null;
            }
        }
    }
}

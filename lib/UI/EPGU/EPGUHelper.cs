using System;
using System.Collections.Generic;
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

        /// <summary>
        /// Puts the applications of the MFC register in the order they were filed, the order the
        /// register lists them in.
        /// </summary>
        public static void PreparationForPrintingRegisterMFCDocuments(List<EPGUStatementView> items)
        {
            items.Sort((a, b) => Nullable.Compare(a.StatementDate, b.StatementDate) != 0 ? Nullable.Compare(a.StatementDate, b.StatementDate) : String.CompareOrdinal(a.PguId, b.PguId));
        }
    }
}

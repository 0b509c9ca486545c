using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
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
            public static String CreateGISGMPCharge(DomainObject statement, Int64? statusCode, String statusName, IExecutableForm<GISGMPChargeView> chargeForm, String serviceCode = null, Int32? price = null, Int64? paymentGroupId = null)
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
    
        /// <summary>
        /// The statuses an application may be given: those of its service in the region, and its
        /// current status, so that it can stay as it is.
        /// </summary>
        public static List<EPGUStatementStatusType> GetEPGUStatementStatusTypeByRegionCodeAndStatement(Int64 regionCode, EPGUStatementView statement, Inspector inspector)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork(true))
            {
                EPGUStatementStatusTypeDAO dao = new EPGUStatementStatusTypeDAO(unitOfWork);
                List<EPGUStatementStatusType> types = dao.GetForServiceType(statement.ServiceTypeId, regionCode);
                if (statement.StatusCode.HasValue && !types.Any(x => x.Id == statement.StatusCode.Value))
                {
                    EPGUStatementStatusType current = dao.GetStatementStatusByCode(statement.StatusCode.Value);
                    if (current != null)
                        types.Insert(0, current);
                }
                return types;
            }
        }
    }
}

using System;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Charges of GIS GMP made from a list of applications.
    /// Stands in until src/ViewModels/EPGUHelper.cs is built (it needs the lists of the other
    /// kinds of applications): then this file goes.
    /// </summary>
    public static class EPGUHelper
    {
        public static class EPGUGISGMPHelper
        {
            /// <summary>
            /// Opens a new charge for the application, unless its processing has ended or it was
            /// cancelled; returns the message that says why not.
            /// </summary>
            public static String CreateGISGMPCharge(IEPGUStatementForGISGMP statement, Int64? statusCode, String statusName, IExecutableForm<GISGMPChargeView> openGISGMPChargeFormDelegate)
            {
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    if (statusCode == 100)
                        return "Заявление было отменено, проведение операции невозможно.";
                    if (new EPGUStatementViewBLL(Platform.DAL.Common.Current.UserRights, unitOfWork).CheckEndStatus(statusCode, statusName, Platform.DAL.Common.Current.RegionCode))
                        return "Создание начисления из данного статуса невозможно.";
                }
                openGISGMPChargeFormDelegate.Execute(ExecuteType.Add, null, null, statement);
                return null;
            }
        }
    }
}

using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.EPGUHelper
{
    /// <summary>
    /// Charges of GIS GMP for an application, as the forms outside the view models call them: the
    /// same as EPGUHelper.EPGUGISGMPHelper of the view models.
    /// </summary>
    public static class EPGUGISGMPHelper
    {
        public static String CreateGISGMPCharge(IEPGUStatement statement, Int64? statusCode, String statusName, IExecutableForm<GISGMPChargeView> openGISGMPChargeFormDelegate, String serviceCode = null, Int32? price = null, Int64? paymentGroupId = null)
        {
            return ViewModels.EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(statement, statusCode, statusName, openGISGMPChargeFormDelegate, serviceCode, price, paymentGroupId);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.BLL.EPGU
{
    /// <summary>
    /// Rules on the status of an application: refused (order 10), cancelled (code 100), service
    /// rendered (order 9), ended (any of these).
    /// </summary>
    public class EPGUStatementViewBLL
    {
        public const Int32 CompleteOrderNumber = 9;
        public const Int32 FailureOrderNumber = 10;
        public const Int64 CancelledStatusCode = 100;

        private readonly List<String> _userRights;
        private readonly UnitOfWorkBase _context;

        public EPGUStatementViewBLL(List<String> userRights, UnitOfWorkBase context)
        {
            _userRights = userRights;
            _context = context;
        }

        private Int32? OrderNumber(Int64? statusCode)
        {
            if (statusCode == null)
                return null;
            EPGUStatementStatusType type = new EPGUStatementStatusTypeDAO(_context).GetById(statusCode.Value);
            return type == null ? null : type.OrderNumber;
        }

        /// <summary>
        /// Refusal: the status's order number (given, or that of the status code) is 10.
        /// </summary>
        public Boolean CheckFailureStatus(Int64? statusCode, Int32? orderNumber = null, Object statusName = null)
        {
            return (orderNumber ?? OrderNumber(statusCode)) == FailureOrderNumber;
        }

        /// <summary>
        /// The service was rendered: the status's order number is 9.
        /// </summary>
        public Boolean CheckCompleteStatus(Int64? statusCode, String statusName, Int64 regionCode)
        {
            return OrderNumber(statusCode) == CompleteOrderNumber;
        }

        /// <summary>
        /// Processing has ended: rendered, refused or cancelled.
        /// </summary>
        public Boolean CheckEndStatus(Int64? statusCode, String statusName, Int64 regionCode)
        {
            return statusCode == CancelledStatusCode || CheckCompleteStatus(statusCode, statusName, regionCode) || CheckFailureStatus(statusCode);
        }

        public Boolean CheckEndStatus(IEpguStatus item, Int64 regionCode, Boolean withoutCancel = false)
        {
            return item != null && CheckEndStatus(item.StatusCode, null, regionCode);
        }

        /// <summary>
        /// A new status may be set while the last status of the application has not ended it.
        /// </summary>
        public Boolean CanChangeStatus(String pguId, Int64 regionCode)
        {
            EPGUStatementStatus last = new EPGUStatementStatusDAO(_context).GetLastByPguId(pguId);
            return last == null || !CheckEndStatus(last.StatusCode, null, regionCode);
        }
    }
}

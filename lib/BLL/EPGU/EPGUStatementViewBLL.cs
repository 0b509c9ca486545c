using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.BLL.EPGU
{
    /// <summary>
    /// Правила статусов заявлений. A status type's order number tells its place in the handling:
    /// 8 is the completion (the document is issued), 10 the refusal; status code 100 is a
    /// cancelled application.
    /// </summary>
    public class EPGUStatementViewBLL
    {
        public const Int32 CompleteOrderNumber = 8;
        public const Int32 FailureOrderNumber = 10;
        public const Int64 CancelledStatusCode = 100;

        private readonly UnitOfWorkBase _context;
        private readonly List<String> _userRights;

        public EPGUStatementViewBLL(List<String> userRights, UnitOfWorkBase context)
        {
            _userRights = userRights;
            _context = context;
        }

        private Int32? GetOrderNumber(Int64? statusCode)
        {
            if (statusCode == null)
                return null;
            EPGUStatementStatusType type = new EPGUStatementStatusTypeDAO(_context).GetStatementStatusByCode(statusCode.Value);
            return type == null ? null : type.OrderNumber;
        }

        /// <summary>
        /// Whether the status completes the service.
        /// </summary>
        public Boolean CheckCompleteStatus(Int64? statusCode, String statusName, Int64 regionCode)
        {
            return GetOrderNumber(statusCode) == CompleteOrderNumber;
        }

        /// <summary>
        /// Whether the status refuses the service; the order number is looked up when not given.
        /// </summary>
        public Boolean CheckFailureStatus(Int64? statusCode, Int32? orderNumber = null, String statusName = null)
        {
            Boolean failure = (orderNumber ?? GetOrderNumber(statusCode)) == FailureOrderNumber;
            if (failure && statusCode != null)
                FailureStatus = new EPGUStatementStatusTypeDAO(_context).GetStatementStatusByCode(statusCode.Value);
            return failure;
        }

        /// <summary>
        /// The refusing status the last CheckFailureStatus found.
        /// </summary>
        public EPGUStatementStatusType FailureStatus { get; private set; }

        /// <summary>
        /// The ending status the last CheckEndStatus found.
        /// </summary>
        public EPGUStatementStatusType EndStatus { get; private set; }

        /// <summary>
        /// Whether the handling of the application has ended: completed, refused or cancelled.
        /// </summary>
        public Boolean CheckEndStatus(IEpguStatus statement, Int64 regionCode, Boolean withoutCancel = false)
        {
            Boolean end = (!withoutCancel && statement.StatusCode == CancelledStatusCode)
                || CheckCompleteStatus(statement.StatusCode, null, regionCode)
                || CheckFailureStatus(statement.StatusCode);
            if (end && statement.StatusCode != null)
                EndStatus = new EPGUStatementStatusTypeDAO(_context).GetStatementStatusByCode(statement.StatusCode.Value);
            return end;
        }

        /// <summary>
        /// Whether the application's status may still change: it has not ended.
        /// </summary>
        public Boolean CanChangeStatus(String pguId, Int64 regionCode)
        {
            EPGUStatementStatus last = new EPGUStatementStatusDAO(_context).GetLastByPguId(pguId);
            if (last == null)
                return true;
            return last.StatusCode != CancelledStatusCode && !CheckCompleteStatus(last.StatusCode, null, regionCode) && !CheckFailureStatus(last.StatusCode);
        }

        /// <summary>
        /// The current status of the application.
        /// </summary>
        public EPGUStatementStatus GetByPguId(String pguId)
        {
            return new EPGUStatementStatusDAO(_context).GetLastByPguId(pguId);
        }

        /// <summary>
        /// Processing has ended at that status: rendered, refused or cancelled.
        /// </summary>
        public Boolean CheckEndStatus(Int64? statusCode, String statusName, Int64 regionCode)
        {
            return statusCode == CancelledStatusCode || CheckCompleteStatus(statusCode, statusName, regionCode) || CheckFailureStatus(statusCode);
        }

        /// <summary>
        /// Processing has ended at that status (the order number is looked up when not given);
        /// withoutCancel leaves the cancellation out.
        /// </summary>
        public Boolean CheckEndStatus(Int64? statusCode, String statusName, Int64 regionCode, Int32? orderNumber, Boolean withoutCancel)
        {
            return (!withoutCancel && statusCode == CancelledStatusCode) || CheckCompleteStatus(statusCode, statusName, regionCode) || CheckFailureStatus(statusCode, orderNumber, statusName);
        }
    }
}

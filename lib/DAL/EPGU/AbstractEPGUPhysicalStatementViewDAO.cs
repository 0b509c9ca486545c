using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the list of one kind of statements of a physical (or juridical) person, built
    /// from the statement, service type, status, status type, operation and charge tables. The kind
    /// makes the row of a statement (Row), may load more for the period (Load) and names the
    /// records deleted with a statement (Remove).
    /// </summary>
    public abstract class AbstractEPGUPhysicalStatementViewDAO<TStatement, TView>
        where TStatement : EPGUPhysicalApplicantStatement
        where TView : DomainObject
    {
        protected readonly UnitOfWorkBase _context;

        protected AbstractEPGUPhysicalStatementViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The statements of the signed-in inspectorate (all of them in the main one) dated within
        /// the period; either end may be null. missedDays are days of absence that move the
        /// deadlines of the lateness marks.
        /// </summary>
        protected List<TView> GetOfPeriod(Object from, Object to, Double missedDays)
        {
            DateTime? begin = from as DateTime?;
            DateTime? end = to as DateTime?;
            Boolean isMain = Current.IsMain;
            Int32 inspectorateCode = Current.InspectorateCode;
            Int64 regionCode = Current.RegionCode;

            var statements = _context.DbSet<TStatement>()
                .Where(x => isMain || x.Inspectorate == inspectorateCode);
            if (begin != null)
                statements = statements.Where(x => x.StatementDate >= begin);
            if (end != null)
                statements = statements.Where(x => x.StatementDate <= end);

            List<TStatement> rows = statements.OrderByDescending(x => x.StatementDate).ToList();
            List<String> pguIds = rows.Select(x => x.PguId).ToList();
            List<EPGUStatementStatus> statuses = _context.DbSet<EPGUStatementStatus>().Where(x => pguIds.Contains(x.Object_Id)).ToList();
            Dictionary<Int64, EPGUStatementStatusType> statusTypes = _context.DbSet<EPGUStatementStatusType>().ToDictionary(x => x.Id);
            List<EPGUServiceType> serviceTypes = _context.DbSet<EPGUServiceType>().Where(x => x.RegionCode == regionCode).ToList();
            HashSet<String> withOperation = new HashSet<String>(_context.DbSet<IS.GTNExpert.Core.Data.Operation>().Where(x => pguIds.Contains(x.PguId)).Select(x => x.PguId).ToList());
            ILookup<String, String> charges = _context.DbSet<GISGMPCharge>().Where(x => pguIds.Contains(x.PguId)).Select(x => new { x.PguId, x.BillSupplierBillID }).ToList()
                .ToLookup(x => x.PguId, x => x.BillSupplierBillID);
            Dictionary<Int32, String> inspectorates = _context.DbSet<Inspectorate>().ToList().GroupBy(x => x.Code).ToDictionary(x => x.Key, x => x.First().Name);
            Load(pguIds);

            return rows.Select(x =>
            {
                EPGUStatementStatus status = statuses.Where(s => s.Object_Id == x.PguId)
                    .OrderByDescending(s => s.StatusChangeDate).ThenByDescending(s => s.Id).FirstOrDefault();
                EPGUStatementStatusType statusType = status != null && status.StatusCode.HasValue && statusTypes.ContainsKey(status.StatusCode.Value)
                    ? statusTypes[status.StatusCode.Value] : null;
                EPGUServiceType serviceType = serviceTypes.FirstOrDefault(s => s.ServiceCode == x.ServiceCode);
                String inspectorateName = x.Inspectorate.HasValue && inspectorates.ContainsKey(x.Inspectorate.Value) ? inspectorates[x.Inspectorate.Value] : null;
                return Row(x, status, statusType, serviceType, inspectorateName, withOperation.Contains(x.PguId), charges[x.PguId].ToList(), missedDays);
            }).ToList();
        }

        /// <summary>
        /// The row of the statement with its last status (or null), the status's type, the
        /// statement's service type and inspectorate name (or null), whether an operation and which
        /// charges name its PguId.
        /// </summary>
        protected abstract TView Row(TStatement x, EPGUStatementStatus status, EPGUStatementStatusType statusType, EPGUServiceType serviceType, String inspectorateName, Boolean hasOperation, List<String> bills, Double missedDays);

        /// <summary>
        /// Loads what the rows of the statements of these PguIds need more (nothing by default).
        /// </summary>
        protected virtual void Load(List<String> pguIds)
        {
        }

        /// <summary>
        /// Sets the lateness marks (consideration, implementation, warning) of the statement when
        /// it has a service type and a date. A statement is late for consideration while it has no
        /// status past the consideration period, and late for implementation while it is not ended
        /// (order 9 and on) past the implementation period; the last day before that is a warning.
        /// </summary>
        protected static void Mark(TStatement x, EPGUStatementStatus status, EPGUStatementStatusType statusType, EPGUServiceType serviceType, Double missedDays, Action<Boolean, Boolean, Boolean> set)
        {
            if (serviceType == null || !x.StatementDate.HasValue)
                return;
            Int32? orderNumber = statusType == null ? null : statusType.OrderNumber;
            Int64? statusCode = status == null ? null : status.StatusCode;
            Boolean ended = orderNumber >= 9 || statusCode == 100;
            DateTime considerationEnd = x.StatementDate.Value.Date.AddDays(serviceType.ConsiderationPeriod + missedDays);
            DateTime implementationEnd = x.StatementDate.Value.Date.AddDays(serviceType.ImplementationPeriod + missedDays);
            Boolean missedImplementation = !ended && DateTime.Today > implementationEnd;
            set(status == null && DateTime.Today > considerationEnd, missedImplementation, !ended && !missedImplementation && DateTime.Today >= implementationEnd.AddDays(-1));
        }

        /// <summary>
        /// The row of the statement with that id, or null.
        /// </summary>
        public TView GetById(Int64 id)
        {
            return GetOfPeriod(null, null, 0).FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Deletes the statement of the row with its own records (Remove).
        /// </summary>
        public void DeleteAndCommit(TView item)
        {
            TStatement stored = _context.DbSet<TStatement>().Find(item.Id);
            if (stored == null)
                return;
            Remove(item.Id);
            _context.DbSet<TStatement>().Remove(stored);
            _context.SaveChanges();
        }

        /// <summary>
        /// Removes the records of the statement of that id that go with it (none by default).
        /// </summary>
        protected virtual void Remove(Int64 id)
        {
        }
    }
}

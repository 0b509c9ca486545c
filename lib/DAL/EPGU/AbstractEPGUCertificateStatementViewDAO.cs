using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the list of the certificate or the temporary certificate statements, built from
    /// the statement, service type, status, status type, operation and charge tables. The kind adds
    /// its own columns (Fill) and names the records deleted with a statement (Remove).
    /// </summary>
    public abstract class AbstractEPGUCertificateStatementViewDAO<TStatement, TView>
        where TStatement : EPGUCertificateApplicantStatement
        where TView : EPGUCertificateStatementRow, new()
    {
        protected readonly UnitOfWorkBase _context;

        protected AbstractEPGUCertificateStatementViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The statements of the signed-in inspectorate (all of them in the main one) dated within
        /// the period; either end may be null. missedDays are days of absence that move the
        /// deadlines of the lateness marks.
        /// </summary>
        public List<TView> Get(Object from, Object to, Decimal missedDays)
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

            return rows.Select(x =>
            {
                EPGUStatementStatus status = statuses.Where(s => s.Object_Id == x.PguId)
                    .OrderByDescending(s => s.StatusChangeDate).ThenByDescending(s => s.Id).FirstOrDefault();
                EPGUStatementStatusType statusType = status != null && status.StatusCode.HasValue && statusTypes.ContainsKey(status.StatusCode.Value)
                    ? statusTypes[status.StatusCode.Value] : null;
                EPGUServiceType serviceType = serviceTypes.FirstOrDefault(s => s.ServiceCode == x.ServiceCode);
                TView row = Row(x, status, statusType, serviceType, x.Inspectorate.HasValue && inspectorates.ContainsKey(x.Inspectorate.Value) ? inspectorates[x.Inspectorate.Value] : null, (Double)missedDays);
                row.HasOperation = x.PguId != null && withOperation.Contains(x.PguId);
                row.Charges = x.PguId == null || !charges.Contains(x.PguId) ? null : String.Join(", ", charges[x.PguId]);
                return row;
            }).ToList();
        }

        private TView Row(TStatement x, EPGUStatementStatus status, EPGUStatementStatusType statusType, EPGUServiceType serviceType, String inspectorateName, Double missedDays)
        {
            var row = new TView
            {
                Id = x.Id,
                PguId = x.PguId,
                CustomPguId = x.PguId + (String.IsNullOrEmpty(x.MFCCode) ? "" : " / " + x.MFCCode),
                ServiceCode = x.ServiceCode,
                ServiceName = serviceType == null ? null : serviceType.Name,
                ServiceType_Id = serviceType == null ? (Int64?)null : serviceType.Id,
                RequestId = x.RequestId,
                NotFromPortal = x.NotFromPortal,
                Inspectorate = x.Inspectorate,
                InspectorateName = inspectorateName,
                StatementDate = x.StatementDate,
                StatusCode = status == null ? null : status.StatusCode,
                StatusName = statusType == null ? null : statusType.Name,
                StatusNote = status == null ? null : status.Note,
                StatusChangeDate = status == null ? (DateTime?)null : status.StatusChangeDate,
                OrderNumber = statusType == null ? null : statusType.OrderNumber,
                SlotDateTime = x.SlotDatetime,
                PaymentType = x.PaymentType,
                PaymentSum = x.PaymentSum,
                PaymentDate = x.PaymentDate,
                PaymentNumber = x.PaymentNumber,
                PhysicalPersonGroup = x.PhysicalPersonGroup,
                PhysicalSurname = x.PhysicalSurname,
                PhysicalFirstname = x.PhysicalFirstname,
                PhysicalMiddlename = x.PhysicalMiddlename,
                PhysicalBirthDate = x.PhysicalBirthDate,
                PhysicalIdentityDocumentType = x.PhysicalIdentityDocumentType,
                PhysicalIdentityDocumentNumber = x.PhysicalIdentityDocumentNumber,
                PhysicalInn = x.PhysicalInn,
                PhysicalOgrn = x.PhysicalOgrn,
                PhysicalIdentityDocumentIssueDate = x.PhysicalIdentityDocumentIssueDate,
                IsPhysical = x.IsPhysical,
                JuridicalInn = x.JuridicalInn,
            };
            Fill(row, x);
            // A statement is late for consideration while it has no status past the consideration
            // period, and late for implementation while it is not ended (order 9 and on) past the
            // implementation period; the last day before that is a warning.
            if (serviceType != null && x.StatementDate.HasValue)
            {
                Boolean ended = row.OrderNumber >= 9 || row.StatusCode == 100;
                DateTime considerationEnd = x.StatementDate.Value.Date.AddDays(serviceType.ConsiderationPeriod + missedDays);
                DateTime implementationEnd = x.StatementDate.Value.Date.AddDays(serviceType.ImplementationPeriod + missedDays);
                row.MissedConsideration = status == null && DateTime.Today > considerationEnd;
                row.MissedImplementation = !ended && DateTime.Today > implementationEnd;
                row.MissedWarning = !ended && row.MissedImplementation != true && DateTime.Today >= implementationEnd.AddDays(-1);
            }
            return row;
        }

        /// <summary>
        /// The row of the statement with that id, or null.
        /// </summary>
        public TView GetById(Int64 id)
        {
            return Get(null, null, 0).FirstOrDefault(x => x.Id == id);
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
        /// Removes the records of the statement of that id that go with it (education documents).
        /// </summary>
        protected abstract void Remove(Int64 id);

        /// <summary>
        /// Sets the columns of the row that only this kind has (none by default).
        /// </summary>
        protected virtual void Fill(TView row, TStatement item)
        {
        }
    }
}

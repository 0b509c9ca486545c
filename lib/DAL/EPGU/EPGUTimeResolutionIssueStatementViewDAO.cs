using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the time resolution statements' list, built from the statement, service type,
    /// status, status type, operation, charge and slot schedule tables.
    /// </summary>
    public class EPGUTimeResolutionIssueStatementViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public EPGUTimeResolutionIssueStatementViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The statements of the signed-in inspectorate (all of them in the main one) dated within
        /// the period; either end may be null.
        /// </summary>
        public List<EPGUTimeResolutionIssueStatementView> Get(Object from, Object to)
        {
            DateTime? begin = from as DateTime?;
            DateTime? end = to as DateTime?;
            Boolean isMain = Current.IsMain;
            Int32 inspectorateCode = Current.InspectorateCode;
            Int64 regionCode = Current.RegionCode;
            var statements = _context.DbSet<EPGUTimeResolutionIssueStatement>()
                .Where(x => isMain || x.Inspectorate == inspectorateCode);
            if (begin != null)
                statements = statements.Where(x => x.StatementDate >= begin);
            if (end != null)
                statements = statements.Where(x => x.StatementDate <= end);
            List<EPGUTimeResolutionIssueStatement> rows = statements.OrderByDescending(x => x.StatementDate).ToList();
            List<String> pguIds = rows.Select(x => x.PguId).ToList();
            List<EPGUStatementStatus> statuses = _context.DbSet<EPGUStatementStatus>().Where(x => pguIds.Contains(x.Object_Id)).ToList();
            Dictionary<Int64, EPGUStatementStatusType> statusTypes = _context.DbSet<EPGUStatementStatusType>().ToDictionary(x => x.Id);
            List<EPGUServiceType> serviceTypes = _context.DbSet<EPGUServiceType>().Where(x => x.RegionCode == regionCode).ToList();
            Dictionary<Int32, String> inspectorates = _context.DbSet<Inspectorate>().ToList().GroupBy(x => x.Code).ToDictionary(x => x.Key, x => x.First().Name);
            List<String> withOperation = _context.DbSet<IS.GTNExpert.Core.Data.Operation>().Where(x => pguIds.Contains(x.PguId)).Select(x => x.PguId).ToList();
            List<GISGMPCharge> charges = _context.DbSet<GISGMPCharge>().Where(x => pguIds.Contains(x.PguId)).ToList();
            List<SlotsSchedule> slots = _context.DbSet<SlotsSchedule>().Where(x => pguIds.Contains(x.PguId)).ToList();
            return rows.Select(x =>
            {
                EPGUStatementStatus status = statuses.Where(s => s.Object_Id == x.PguId)
                    .OrderByDescending(s => s.StatusChangeDate).ThenByDescending(s => s.Id).FirstOrDefault();
                EPGUStatementStatusType statusType = status != null && status.StatusCode.HasValue && statusTypes.ContainsKey(status.StatusCode.Value)
                    ? statusTypes[status.StatusCode.Value] : null;
                EPGUServiceType serviceType = serviceTypes.FirstOrDefault(s => s.ServiceCode == x.ServiceCode);
                EPGUTimeResolutionIssueStatementView row = Row(x, status, statusType, serviceType, x.Inspectorate.HasValue && inspectorates.ContainsKey(x.Inspectorate.Value) ? inspectorates[x.Inspectorate.Value] : null);
                row.HasOperation = withOperation.Contains(x.PguId);
                SlotsSchedule slot = slots.FirstOrDefault(s => s.PguId == x.PguId);
                row.SlotDateTime = slot == null ? (DateTime?)null : slot.VisitTime;
                List<String> bills = charges.Where(c => c.PguId == x.PguId).Select(c => c.BillSupplierBillID).ToList();
                row.Charges = bills.Count == 0 ? null : String.Join(", ", bills);
                return row;
            }).ToList();
        }

        private static EPGUTimeResolutionIssueStatementView Row(EPGUTimeResolutionIssueStatement x, EPGUStatementStatus status, EPGUStatementStatusType statusType, EPGUServiceType serviceType, String inspectorateName)
        {
            var row = new EPGUTimeResolutionIssueStatementView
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
                CertificateSerie = x.CertificateSerie,
                CertificateNumber = x.CertificateNumber,
            };
            // A statement is late for consideration while it has no status past the consideration
            // period, and late for implementation while it is not ended (order 9 and on) past the
            // implementation period; the last day before that is a warning.
            if (serviceType != null && x.StatementDate.HasValue)
            {
                Boolean ended = row.OrderNumber >= 9 || row.StatusCode == 100;
                DateTime considerationEnd = x.StatementDate.Value.Date.AddDays(serviceType.ConsiderationPeriod);
                DateTime implementationEnd = x.StatementDate.Value.Date.AddDays(serviceType.ImplementationPeriod);
                row.MissedConsideration = status == null && DateTime.Today > considerationEnd;
                row.MissedImplementation = !ended && DateTime.Today > implementationEnd;
                row.MissedWarning = !ended && row.MissedImplementation != true && DateTime.Today >= implementationEnd.AddDays(-1);
            }
            return row;
        }

        /// <summary>
        /// Deletes the statement of the row.
        /// </summary>
        public EPGUTimeResolutionIssueStatementView GetById(Int64 id)
        {
            return Get(null, null).FirstOrDefault(x => x.Id == id);
        }

        public void DeleteAndCommit(EPGUTimeResolutionIssueStatementView item)
        {
            EPGUTimeResolutionIssueStatement stored = _context.DbSet<EPGUTimeResolutionIssueStatement>().Find(item.Id);
            if (stored == null)
                return;
            _context.DbSet<EPGUTimeResolutionIssueStatement>().Remove(stored);
            _context.SaveChanges();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the temporary certificate statements' list, built from the statement, service
    /// type, status, status type, operation and charge tables.
    /// </summary>
    public class EPGUTempCertificateIssueStatementViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public EPGUTempCertificateIssueStatementViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The statements of the signed-in inspectorate (all of them in the main one) dated within
        /// the period; either end may be null. missedDays are days of absence that move the
        /// deadlines of the lateness marks.
        /// </summary>
        public List<EPGUTempCertificateIssueStatementView> Get(Object from, Object to, Decimal missedDays)
        {
            DateTime? begin = from as DateTime?;
            DateTime? end = to as DateTime?;
            Boolean isMain = Current.IsMain;
            Int32 inspectorateCode = Current.InspectorateCode;
            Int64 regionCode = Current.RegionCode;

            var statements = _context.DbSet<EPGUTempCertificateIssueStatement>()
                .Where(x => isMain || x.Inspectorate == inspectorateCode);
            if (begin != null)
                statements = statements.Where(x => x.StatementDate >= begin);
            if (end != null)
                statements = statements.Where(x => x.StatementDate <= end);

            List<EPGUTempCertificateIssueStatement> rows = statements.OrderByDescending(x => x.StatementDate).ToList();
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
                EPGUTempCertificateIssueStatementView row = Row(x, status, statusType, serviceType, x.Inspectorate.HasValue && inspectorates.ContainsKey(x.Inspectorate.Value) ? inspectorates[x.Inspectorate.Value] : null, (Double)missedDays);
                row.HasOperation = x.PguId != null && withOperation.Contains(x.PguId);
                row.Charges = x.PguId == null || !charges.Contains(x.PguId) ? null : String.Join(", ", charges[x.PguId]);
                return row;
            }).ToList();
        }

        private static EPGUTempCertificateIssueStatementView Row(EPGUTempCertificateIssueStatement x, EPGUStatementStatus status, EPGUStatementStatusType statusType, EPGUServiceType serviceType, String inspectorateName, Double missedDays)
        {
            var row = new EPGUTempCertificateIssueStatementView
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
        /// Deletes the statement of the row with its education documents.
        /// </summary>
        public EPGUTempCertificateIssueStatementView GetById(Int64 id)
        {
            return Get(null, null, 0).FirstOrDefault(x => x.Id == id);
        }

        public void DeleteAndCommit(EPGUTempCertificateIssueStatementView item)
        {
            EPGUTempCertificateIssueStatement stored = _context.DbSet<EPGUTempCertificateIssueStatement>().Find(item.Id);
            if (stored == null)
                return;
            _context.DbSet<EPGUTempEducationDocument>().RemoveRange(_context.DbSet<EPGUTempEducationDocument>().Where(x => x.EPGUTempCertificateIssueStatement_Id == item.Id));
            _context.DbSet<EPGUTempCertificateIssueStatement>().Remove(stored);
            _context.SaveChanges();
        }
    }
}

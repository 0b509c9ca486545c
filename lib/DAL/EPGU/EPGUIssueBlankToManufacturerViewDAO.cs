using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the list of applications to issue PSM blanks, built from the applications, their
    /// last status, the status types and the service types.
    /// </summary>
    public class EPGUIssueBlankToManufacturerViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public EPGUIssueBlankToManufacturerViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The applications made between the bounds (a bound that is not a date leaves that side
        /// open); an inspectorate other than the main one sees only its own.
        /// </summary>
        public List<EPGUIssueBlankToManufacturerView> Get(Object beginDate, Object endDate)
        {
            IQueryable<EPGUIssueBlankToManufacturer> query = _context.DbSet<EPGUIssueBlankToManufacturer>();
            if (beginDate is DateTime)
            {
                DateTime begin = (DateTime)beginDate;
                query = query.Where(x => x.StatementDate >= begin);
            }
            if (endDate is DateTime)
            {
                DateTime end = (DateTime)endDate;
                query = query.Where(x => x.StatementDate <= end);
            }
            if (!Current.IsMain)
            {
                Int32 code = Current.InspectorateCode;
                query = query.Where(x => x.Inspectorate == code);
            }
            return Build(query.OrderByDescending(x => x.StatementDate).ThenByDescending(x => x.Id).ToList());
        }

        public List<EPGUIssueBlankToManufacturerView> GetAll()
        {
            return Build(_context.DbSet<EPGUIssueBlankToManufacturer>().ToList());
        }

        public EPGUIssueBlankToManufacturerView GetById(Int64 id)
        {
            return Build(_context.DbSet<EPGUIssueBlankToManufacturer>().Where(x => x.Id == id).ToList()).FirstOrDefault();
        }

        /// <summary>
        /// Deletes the application of the row with its blanks.
        /// </summary>
        public void DeleteAndCommit(EPGUIssueBlankToManufacturerView item)
        {
            EPGUIssueBlankToManufacturer stored = _context.DbSet<EPGUIssueBlankToManufacturer>().Find(item.Id);
            if (stored == null)
                return;
            _context.DbSet<EPGUIssueBlankToManufacturerPSM>().RemoveRange(_context.DbSet<EPGUIssueBlankToManufacturerPSM>().Where(x => x.EPGUIssueBlankToManufacturerId == item.Id));
            _context.DbSet<EPGUIssueBlankToManufacturer>().Remove(stored);
            _context.SaveChanges();
        }

        private List<EPGUIssueBlankToManufacturerView> Build(List<EPGUIssueBlankToManufacturer> statements)
        {
            List<String> pguIds = statements.Select(x => x.PguId).Where(x => x != null).Distinct().ToList();
            Dictionary<String, EPGUStatementStatus> lastStatuses = _context.DbSet<EPGUStatementStatus>()
                .Where(x => pguIds.Contains(x.Object_Id)).ToList()
                .GroupBy(x => x.Object_Id)
                .ToDictionary(g => g.Key, g => g.OrderByDescending(x => x.StatusChangeDate).ThenByDescending(x => x.Id).First());
            Dictionary<Int64, EPGUStatementStatusType> statusTypes = _context.DbSet<EPGUStatementStatusType>().ToList().ToDictionary(x => x.Id);
            Int64 regionCode = Current.RegionCode;
            List<EPGUServiceType> serviceTypes = _context.DbSet<EPGUServiceType>().Where(x => x.RegionCode == regionCode).ToList();
            Dictionary<Int32, String> documentTypes = _context.DbSet<IdentityDocumentType>().ToList().GroupBy(x => x.Code).ToDictionary(g => g.Key, g => g.First().Name);
            DateTime now = DateTime.Now;

            List<EPGUIssueBlankToManufacturerView> rows = new List<EPGUIssueBlankToManufacturerView>();
            foreach (EPGUIssueBlankToManufacturer x in statements)
            {
                EPGUStatementStatus status = x.PguId != null && lastStatuses.ContainsKey(x.PguId) ? lastStatuses[x.PguId] : null;
                EPGUStatementStatusType statusType = status != null && status.StatusCode.HasValue && statusTypes.ContainsKey(status.StatusCode.Value) ? statusTypes[status.StatusCode.Value] : null;
                EPGUServiceType serviceType = serviceTypes.FirstOrDefault(s => s.ServiceCode == x.ServiceCode);
                EPGUIssueBlankToManufacturerView row = new EPGUIssueBlankToManufacturerView
                {
                    Id = x.Id,
                    PguId = x.PguId,
                    CustomPguId = x.PguId,
                    StatementDate = x.StatementDate,
                    ServiceCode = x.ServiceCode,
                    ServiceType_Id = serviceType == null ? (Int64?)null : serviceType.Id,
                    ServiceName = serviceType == null ? null : serviceType.Name,
                    Applicant = x.IsPhysical ? String.Join(" ", new[] { x.PhysicalSurname, x.PhysicalFirstname, x.PhysicalMiddlename }.Where(s => !String.IsNullOrEmpty(s))) : x.JuridicalName,
                    StatusCode = status == null ? null : status.StatusCode,
                    StatusName = statusType == null ? null : statusType.Name,
                    StatusNote = status == null ? null : status.Note,
                    OrderNumber = statusType == null ? null : statusType.OrderNumber,
                    StatusChangeDate = status == null ? (DateTime?)null : status.StatusChangeDate,
                    BlankNumber = x.BlankNumber,
                    Inspectorate = x.Inspectorate,
                    NotFromPortal = x.NotFromPortal,
                    HasOperation = false,
                    RequestId = x.RequestId,
                    IsPhysical = x.IsPhysical,
                    Inn = x.IsPhysical ? x.PhysicalInn : x.JuridicalInn,
                    JuridicalInn = x.JuridicalInn,
                    JuridicalName = x.JuridicalName,
                    PhysicalSurname = x.PhysicalSurname,
                    PhysicalFirstname = x.PhysicalFirstname,
                    PhysicalMiddlename = x.PhysicalMiddlename,
                    PhysicalBirthDate = x.PhysicalBirthDate,
                    PhysicalPersonGroup = x.PhysicalPersonGroup,
                    PhysicalInn = x.PhysicalInn,
                    PhysicalIdentityDocumentType = x.PhysicalIdentityDocumentType,
                    PhysicalIdentityDocumentTypeName = x.PhysicalIdentityDocumentType.HasValue && documentTypes.ContainsKey(x.PhysicalIdentityDocumentType.Value) ? documentTypes[x.PhysicalIdentityDocumentType.Value] : null,
                    PhysicalIdentityDocumentNumber = x.PhysicalIdentityDocumentNumber,
                    PhysicalIdentityDocumentIssued = x.PhysicalIdentityDocumentIssued,
                    PhysicalIdentityDocumentIssueDate = x.PhysicalIdentityDocumentIssueDate,
                    EmpoweredFullName = String.Join(" ", new[] { x.EmpoweredSurname, x.EmpoweredFirstname, x.EmpoweredMiddlename }.Where(s => !String.IsNullOrEmpty(s))),
                    EmpoweredIdentityDocumentTypeName = x.EmpoweredIdentityDocumentType.HasValue && documentTypes.ContainsKey(x.EmpoweredIdentityDocumentType.Value) ? documentTypes[x.EmpoweredIdentityDocumentType.Value] : null,
                    EmpoweredIdentityDocumentNumber = x.EmpoweredIdentityDocumentNumber,
                    EmpoweredIdentityDocumentIssued = x.EmpoweredIdentityDocumentIssued,
                    EmpoweredIdentityDocumentIssueDate = x.EmpoweredIdentityDocumentIssueDate,
                    PaymentType = x.PaymentType,
                    PaymentSum = x.PaymentSum,
                    PaymentNumber = x.PaymentNumber,
                    PaymentDate = x.PaymentDate,
                };
                // Overdue flags: a service's consideration period counts from the application
                // until a status is set, its implementation period until a final status (order
                // number 9 and beyond); the day before a term runs out warns.
                if (serviceType != null && x.StatementDate.HasValue)
                {
                    Boolean finished = statusType != null && statusType.OrderNumber >= 9;
                    DateTime consideration = x.StatementDate.Value.AddDays(serviceType.ConsiderationPeriod);
                    DateTime implementation = x.StatementDate.Value.AddDays(serviceType.ImplementationPeriod);
                    row.MissedConsideration = status == null && now > consideration;
                    row.MissedImplementation = !finished && now > implementation;
                    row.MissedWarning = (status == null && now > consideration.AddDays(-1)) || (!finished && now > implementation.AddDays(-1));
                }
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// The rows of the register of the period and inspectorate (all when null), by the date
        /// of the application.
        /// </summary>
        public List<EPGUIssueBlankToManufacturerReportView> GetReport(Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate, String unitNumber_Id)
        {
            return EPGUReportRowBuilder.Build<EPGUIssueBlankToManufacturer, EPGUIssueBlankToManufacturerReportView>(_context, inspectorate_Id, beginDate, endDate);
        }
    }
}

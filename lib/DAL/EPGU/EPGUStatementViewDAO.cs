using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Builder.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The applications of every kind as one list: the kinds' rows (EPGUStatementDataBuilder)
    /// with their service, current status, inspectorate and deadlines.
    /// </summary>
    public class EPGUStatementViewDAO
    {
        /// <summary>
        /// Order numbers of the statuses that end the handling: completion and refusal; and the
        /// code of a cancelled application.
        /// </summary>
        private const Int32 CompleteOrderNumber = 8;
        private const Int32 FailureOrderNumber = 10;
        private const Int64 CancelledStatusCode = 100;

        private readonly UnitOfWorkBase _context;

        public EPGUStatementViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        private List<EPGUStatementView> Rows(EPGUStatementDataBuilder builder)
        {
            List<EPGUStatementView> rows = builder.Build(_context);
            Int64 regionCode = Current.RegionCode;
            Dictionary<String, EPGUServiceType> services = _context.DbSet<EPGUServiceType>().Where(x => x.RegionCode == regionCode).ToList()
                .GroupBy(x => x.ServiceCode).ToDictionary(x => x.Key, x => x.First());
            Dictionary<Int64, EPGUStatementStatusType> statusTypes = _context.DbSet<EPGUStatementStatusType>().ToDictionary(x => x.Id);
            Dictionary<Int64, String> inspectors = _context.DbSet<Inspector>().ToList().ToDictionary(x => x.Id, x => x.InitialsName);
            List<Inspectorate> inspectorateList = _context.DbSet<Inspectorate>().ToList();
            Dictionary<Int64, String> inspectorates = inspectorateList.ToDictionary(x => x.Id, x => x.Name);
            List<String> pguIds = rows.Select(x => x.PguId).Where(x => x != null).Distinct().ToList();
            Dictionary<String, EPGUStatementStatus> lastStatuses = _context.DbSet<EPGUStatementStatus>().Where(x => pguIds.Contains(x.Object_Id)).ToList()
                .GroupBy(x => x.Object_Id).ToDictionary(x => x.Key, x => x.OrderByDescending(s => s.StatusChangeDate).ThenByDescending(s => s.Id).First());
            DateTime now = DateTime.Now;
            foreach (EPGUStatementView row in rows)
            {
                EPGUServiceType service = null;
                if (row.ServiceCode != null && services.TryGetValue(row.ServiceCode, out service) && service != null)
                {
                    row.ServiceName = service.Name;
                    row.ServiceCodeName = service.Name;
                    row.ServiceGroup = service.ServiceGroup;
                    row.ServiceTypeId = service.Id;
                }
                String inspectorateName;
                if (!row.Inspectorate_Id.HasValue && row.Inspectorate.HasValue)
                    row.Inspectorate_Id = inspectorateList.Where(x => x.Code == row.Inspectorate.Value).Select(x => (Int64?)x.Id).FirstOrDefault();
                if (row.Inspectorate_Id.HasValue && inspectorates.TryGetValue(row.Inspectorate_Id.Value, out inspectorateName))
                    row.InspectorateName = inspectorateName;
                EPGUStatementStatus status;
                if (row.PguId != null && lastStatuses.TryGetValue(row.PguId, out status))
                {
                    row.StatusCode = status.StatusCode;
                    row.StatusChangeDate = status.StatusChangeDate;
                    String inspectorName;
                    if (status.Inspector.HasValue && inspectors.TryGetValue(status.Inspector.Value, out inspectorName))
                        row.InspectorName = inspectorName;
                    EPGUStatementStatusType type;
                    if (status.StatusCode.HasValue && statusTypes.TryGetValue(status.StatusCode.Value, out type))
                    {
                        row.StatusName = type.Name;
                        row.OrderNumber = type.OrderNumber;
                    }
                }
                SetDeadlines(row, service, now);
            }
            return rows;
        }

        /// <summary>
        /// An application whose handling has not ended misses its consideration when it was not
        /// taken into consideration (status order below 3) within the service's consideration
        /// period, and its implementation after the implementation period; a day before that it
        /// is warned of.
        /// </summary>
        private static void SetDeadlines(EPGUStatementView row, EPGUServiceType service, DateTime now)
        {
            if (service == null || !row.StatementDate.HasValue || IsEnded(row))
                return;
            DateTime considerationEnd = row.StatementDate.Value.Date.AddDays(service.ConsiderationPeriod + 1);
            DateTime implementationEnd = row.StatementDate.Value.Date.AddDays(service.ImplementationPeriod + 1);
            row.MissedConsideration = (row.OrderNumber ?? 0) < 3 && now >= considerationEnd;
            row.MissedImplementation = now >= implementationEnd;
            row.MissedWarning = !row.MissedImplementation.Value && now >= implementationEnd.AddDays(-1);
        }

        private static Boolean IsEnded(EPGUStatementView row)
        {
            return row.StatusCode == CancelledStatusCode || row.OrderNumber == CompleteOrderNumber || row.OrderNumber == FailureOrderNumber;
        }

        private static DateTime? AsDate(Object value)
        {
            if (value is DateTime)
                return (DateTime)value;
            DateTime date;
            if (value != null && DateTime.TryParse(value.ToString(), out date))
                return date;
            return null;
        }

        /// <summary>
        /// The applications filed within the dates (either may be left open), of the given
        /// inspectorate (the main one sees all); with missedDays above 0 only those whose
        /// implementation is missed by at least that many days.
        /// </summary>
        public List<EPGUStatementView> Get(EPGUStatementDataBuilder builder, Object from, Object to, Decimal missedDays, Inspectorate inspectorate)
        {
            DateTime? begin = AsDate(from);
            DateTime? end = AsDate(to);
            DateTime now = DateTime.Now;
            Int64 regionCode = Current.RegionCode;
            Dictionary<Int64, Int32> periods = _context.DbSet<EPGUServiceType>().Where(x => x.RegionCode == regionCode).ToDictionary(x => x.Id, x => x.ImplementationPeriod);
            return Rows(builder ?? new EPGUStatementDataBuilder())
                .Where(x => !begin.HasValue || x.StatementDate >= begin)
                .Where(x => !end.HasValue || x.StatementDate <= end)
                .Where(x => inspectorate == null || inspectorate.IsMain || x.Inspectorate_Id == inspectorate.Id)
                .Where(x => missedDays <= 0 || (x.MissedImplementation == true && periods.ContainsKey(x.ServiceTypeId)
                    && now >= x.StatementDate.Value.Date.AddDays(periods[x.ServiceTypeId] + 1 + (Double)missedDays)))
                .OrderByDescending(x => x.StatementDate).ThenByDescending(x => x.Id)
                .ToList();
        }

        /// <summary>
        /// A warning naming the other open applications of the same applicant (by full name; the
        /// rows of the kinds carry no birth date) for the same service, or null when there are none.
        /// </summary>
        public String GetDuplicationStatementMessage(String fullName, DateTime birthDate, DateTime statementDate, String pguId, String serviceCode, Int64 regionCode)
        {
            String name = fullName == null ? null : fullName.Trim();
            List<EPGUStatementView> others = Rows(new EPGUStatementDataBuilder())
                .Where(x => x.ServiceCode == serviceCode && x.PguId != pguId && String.Equals(x.FullName, name, StringComparison.OrdinalIgnoreCase))
                .Where(x => x.StatusCode != CancelledStatusCode && x.OrderNumber != CompleteOrderNumber && x.OrderNumber != FailureOrderNumber)
                .OrderBy(x => x.StatementDate).ToList();
            if (others.Count == 0)
                return null;
            return "Заявитель " + name + " подал другие заявления на эту услугу: " + String.Join(", ", others.Select(x => "№" + x.PguId + (x.StatementDate.HasValue ? " от " + x.StatementDate.Value.ToString("dd.MM.yyyy") : "")));
        }

        public String GetDuplicationStatementMessage(String fullName, DateTime? birthDate, DateTime? statementDate, String pguId, String serviceCode, Int64 regionCode)
        {
            return GetDuplicationStatementMessage(fullName, birthDate ?? DateTime.MinValue, statementDate ?? DateTime.MinValue, pguId, serviceCode, regionCode);
        }

        public EPGUStatementView GetByPguId(String pguId)
        {
            return Rows(new EPGUStatementDataBuilder()).FirstOrDefault(x => x.PguId == pguId);
        }

        /// <summary>
        /// The row of the application of that kind: Ids are unique only within a kind's table.
        /// </summary>
        public EPGUStatementView GetByIdAndServiceCode(Int64 id, String serviceCode)
        {
            return Rows(new EPGUStatementDataBuilder()).FirstOrDefault(x => x.Id == id && x.ServiceCode == serviceCode);
        }

        /// <summary>
        /// The applications filed through that MFC within the dates.
        /// </summary>
        public List<EPGUStatementView> GetByMFC(String mfc, DateTime from, DateTime to)
        {
            return Rows(new EPGUStatementDataBuilder())
                .Where(x => x.MFC == mfc && x.StatementDate >= from && x.StatementDate <= to)
                .OrderBy(x => x.StatementDate).ToList();
        }

        /// <summary>
        /// The applications that have stood in the status since before the given moment, of the
        /// given inspectorate (or of all when it is null).
        /// </summary>
        public List<EPGUStatementView> GetEPGUOverdueStatement(String statusCode, DateTime before, Inspectorate inspectorate)
        {
            Int64 code = Int64.Parse(statusCode);
            return Rows(new EPGUStatementDataBuilder())
                .Where(x => x.StatusCode == code && x.StatusChangeDate < before)
                .Where(x => inspectorate == null || x.Inspectorate_Id == inspectorate.Id)
                .OrderBy(x => x.StatusChangeDate).ToList();
        }

        /// <summary>
        /// A line of a count report: how many applications share the note.
        /// </summary>
        public class EpguStatementCount
        {
            public Int32 Count { get; set; }
            public String Note { get; set; }
        }

        /// <summary>
        /// The refusals of a period by their notes: of the certificate services (group 4) and of
        /// the registration services (group 1), refusals of the service and of the documents.
        /// </summary>
        public class EpguStatementDeclineReport
        {
            public List<EpguStatementCount> CertificateServiceDeclines { get; set; }
            public List<EpguStatementCount> CertificateDocumentDeclines { get; set; }
            public List<EpguStatementCount> CarServiceDeclines { get; set; }
            public List<EpguStatementCount> CarDocumentDeclines { get; set; }
        }

        /// <summary>
        /// Status codes of the refusal of the documents and of the service.
        /// </summary>
        private const Int64 DocumentsRefusalStatusCode = 4;
        private const Int64 ServiceRefusalStatusCode = 44;

        public EpguStatementDeclineReport GetEpguStatementDeclineReport(DateTime beginDate, DateTime endDate, Boolean printRegistration, Boolean printCertificate)
        {
            DateTime end = endDate.Date.AddDays(1);
            List<EPGUStatementView> rows = Rows(new EPGUStatementDataBuilder()).Where(x => x.StatementDate >= beginDate.Date && x.StatementDate < end).ToList();
            List<String> pguIds = rows.Select(x => x.PguId).Where(x => x != null).ToList();
            Dictionary<String, EPGUStatementStatus> last = _context.DbSet<EPGUStatementStatus>().Where(x => pguIds.Contains(x.Object_Id)).ToList()
                .GroupBy(x => x.Object_Id).ToDictionary(x => x.Key, x => x.OrderByDescending(s => s.StatusChangeDate).ThenByDescending(s => s.Id).First());
            Func<Int64, Int64, Boolean, List<EpguStatementCount>> declines = (group, code, print) => !print ? new List<EpguStatementCount>()
                : rows.Where(x => x.ServiceGroup == group && x.StatusCode == code && x.PguId != null && last.ContainsKey(x.PguId))
                    .GroupBy(x => last[x.PguId].Note ?? String.Empty).OrderByDescending(g => g.Count())
                    .Select(g => new EpguStatementCount { Count = g.Count(), Note = g.Key }).ToList();
            return new EpguStatementDeclineReport
            {
                CertificateServiceDeclines = declines(4, ServiceRefusalStatusCode, printCertificate),
                CertificateDocumentDeclines = declines(4, DocumentsRefusalStatusCode, printCertificate),
                CarServiceDeclines = declines(1, ServiceRefusalStatusCode, printRegistration),
                CarDocumentDeclines = declines(1, DocumentsRefusalStatusCode, printRegistration),
            };
        }

        /// <summary>
        /// Form 1-GU of a service group (or one service of it): the applications of the period of
        /// persons (CountIsPhysical...) and of organisations (CountIs...) by how they came (entered by
        /// hand, through an MFC, from the portal), those done, stopped by the applicant and refused.
        /// </summary>
        public ReportOneGUREgion48View ReportOneGU(DateTime? beginDate, DateTime? endDate, Int64 serviceGroupId, Int64? serviceId)
        {
            DateTime? end = endDate.HasValue ? endDate.Value.Date.AddDays(1) : (DateTime?)null;
            List<EPGUStatementView> rows = Rows(new EPGUStatementDataBuilder())
                .Where(x => (!beginDate.HasValue || x.StatementDate >= beginDate.Value.Date) && (!end.HasValue || x.StatementDate < end))
                .Where(x => x.ServiceGroup == serviceGroupId && (!serviceId.HasValue || x.ServiceTypeId == serviceId.Value)).ToList();
            Func<EPGUStatementView, Boolean> manually = x => x.NotFromPortal == true && String.IsNullOrEmpty(x.MFC);
            Func<EPGUStatementView, Boolean> mfc = x => !String.IsNullOrEmpty(x.MFC);
            Func<EPGUStatementView, Boolean> epgu = x => x.NotFromPortal != true && String.IsNullOrEmpty(x.MFC);
            Func<EPGUStatementView, Boolean> done = x => x.OrderNumber == CompleteOrderNumber;
            List<EPGUStatementView> physical = rows.Where(x => x.IsPhysical).ToList();
            List<EPGUStatementView> juridical = rows.Where(x => !x.IsPhysical).ToList();
            return new ReportOneGUREgion48View
            {
                CountIsPhysicalIsManually = physical.Count(manually),
                CountIsPhysicalIsMFC = physical.Count(mfc),
                CountIsPhysicalIsEPGU = physical.Count(epgu),
                CountIsPhysicalIsRPGU = 0,
                CountIsManually = juridical.Count(manually),
                CountIsMFC = juridical.Count(mfc),
                CountIsEPGU = juridical.Count(epgu),
                CountIsRPGU = 0,
                CountIsPhysicalIsPositiveIsManually = physical.Count(x => done(x) && manually(x)),
                CountIsPhysicalIsPositiveIsMFC = physical.Count(x => done(x) && mfc(x)),
                CountIsPhysicalIsPositiveIsEPGU = physical.Count(x => done(x) && epgu(x)),
                CountIsPhysicalIsPositiveIsRPGU = 0,
                CountIsPositiveIsManually = juridical.Count(x => done(x) && manually(x)),
                CountIsPositiveIsMFC = juridical.Count(x => done(x) && mfc(x)),
                CountIsPositiveIsEPGU = juridical.Count(x => done(x) && epgu(x)),
                CountIsPositiveIsRPGU = 0,
                CountPhysicalStopped = physical.Count(x => x.StatusCode == CancelledStatusCode),
                CountJuricalStopped = juridical.Count(x => x.StatusCode == CancelledStatusCode),
                CountIsNegativePhysical = physical.Count(x => x.OrderNumber == FailureOrderNumber),
                CountIsNegativeJurical = juridical.Count(x => x.OrderNumber == FailureOrderNumber),
            };
        }
    }
}

/*
 * Builds summary reports over the applications of all kinds. Every report starts from Statements,
 * which takes the rows of EPGUStatementViewDAO for the period and narrows them in memory by
 * inspectorate and by way of filing. Each report then groups those rows by service, by
 * inspectorate, or by service and way of filing, and counts them by status order number. Count
 * does the counts shared by the first two reports, using the latest status dates from
 * LastStatusDates. The interagency request reports add request counts loaded by PguId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The summary reports of the applications of every kind (EPGUStatementViewDAO's rows):
    /// counts by service, inspectorate and status, operations and interagency requests.
    /// </summary>
    public class EPGUReportDAO
    {
        /// <summary>
        /// Status order numbers: taken into consideration, service done, refusal.
        /// </summary>
        private const Int32 ConsiderationOrder = 3;
        /// <summary>
        /// An order number below 3 counts as new, 3 to 7 as processing, exactly 8 as done and
        /// exactly 10 as refused. A row with no status counts as 0, so as new, and order numbers
        /// such as 9 fall into none of these counts.
        /// </summary>
        private const Int32 DoneOrder = 8;
        private const Int32 RefusalOrder = 10;

        private readonly UnitOfWorkBase _context;

        public EPGUReportDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The applications filed in the period (whole days), of the inspectorate of that code
        /// (all when null); handAdd takes those entered by hand, fromPortal those from the portal.
        /// </summary>
        private List<EPGUStatementView> Statements(Int32? inspectorateCode, Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate, Boolean handAdd = true, Boolean fromPortal = true)
        {
            // A code is turned into an inspectorate Id. An unknown code becomes -1, so the filter
            // matches nothing instead of everything.
            if (inspectorateCode.HasValue)
                inspectorate_Id = _context.DbSet<Inspectorate>().Where(x => x.Code == inspectorateCode.Value).Select(x => (Int64?)x.Id).FirstOrDefault() ?? -1;
            // The end date is widened to the last second of its day, so 31 March becomes 31 March
            // 23:59:59; the begin date is cut to midnight.
            DateTime? end = endDate.HasValue ? endDate.Value.Date.AddDays(1).AddSeconds(-1) : (DateTime?)null;
            // The inspectorate and filing filters run in memory after loading. handAdd keeps rows
            // with NotFromPortal true, and fromPortal keeps false or null; with both flags false,
            // the result is empty.
            return new EPGUStatementViewDAO(_context).Get(null, beginDate.HasValue ? beginDate.Value.Date : (DateTime?)null, end, 0, null)
                .Where(x => !inspectorate_Id.HasValue || x.Inspectorate_Id == inspectorate_Id)
                .Where(x => (handAdd && x.NotFromPortal == true) || (fromPortal && x.NotFromPortal != true))
                .ToList();
        }

        private Dictionary<String, DateTime> LastStatusDates(IEnumerable<EPGUStatementView> rows)
        {
            // Each application's latest status date is the maximum StatusChangeDate among its
            // statuses.
            List<String> pguIds = rows.Select(x => x.PguId).Where(x => x != null).Distinct().ToList();
            return _context.DbSet<EPGUStatementStatus>().Where(x => pguIds.Contains(x.Object_Id)).ToList()
                .GroupBy(x => x.Object_Id).ToDictionary(x => x.Key, x => x.Max(s => s.StatusChangeDate));
        }

        /// <summary>
        /// Counts of a group of applications; the averages are hours from filing to the last status
        /// (processing: to now).
        /// </summary>
        private static EpguReportView Count(IEnumerable<EPGUStatementView> group, Dictionary<String, DateTime> lastDates)
        {
            // The group is materialised once, because it is enumerated several times below.
            List<EPGUStatementView> rows = group.ToList();
            Func<EPGUStatementView, Int32> order = x => x.OrderNumber ?? 0;
            List<EPGUStatementView> processing = rows.Where(x => order(x) >= ConsiderationOrder && order(x) < DoneOrder).ToList();
            List<EPGUStatementView> done = rows.Where(x => order(x) == DoneOrder).ToList();
            // Whole hours from filing, cut toward zero: filed 1 March 10:00 and measured at 3
            // March 13:30 gives 51. A row without a date counts as 0.
            Func<EPGUStatementView, DateTime, Int32> hours = (x, to) => x.StatementDate.HasValue ? (Int32)(to - x.StatementDate.Value).TotalHours : 0;
            // An average is null for an empty set and is otherwise cut to a whole number. Done
            // applications are measured up to their latest status date, or to now when it is
            // unknown. CountMissed counts the rows whose MissedImplementation is true.
            return new EpguReportView
            {
                TotalStatements = rows.Count,
                NewStatements = rows.Count(x => order(x) < ConsiderationOrder),
                ProcessingStatements = processing.Count,
                DoneStatements = done.Count,
                RejectedStatements = rows.Count(x => order(x) == RefusalOrder),
                ProcDaysAvg = processing.Count == 0 ? (Int32?)null : (Int32)processing.Average(x => hours(x, DateTime.Now)),
                DoneDaysAvg = done.Count == 0 ? (Int32?)null : (Int32)done.Average(x => hours(x, x.PguId != null && lastDates.ContainsKey(x.PguId) ? lastDates[x.PguId] : DateTime.Now)),
                CountMissed = rows.Count(x => x.MissedImplementation == true),
            };
        }

        public List<EpguReportView> ReportEpguStatementByType(Int32? inspectorateCode, DateTime? beginDate, DateTime? endDate, Boolean handAdd, Boolean fromPortal, Int64 regionCode)
        {
            List<EPGUStatementView> rows = Statements(inspectorateCode, null, beginDate, endDate, handAdd, fromPortal);
            Dictionary<String, DateTime> lastDates = LastStatusDates(rows);
            // Groups by service name, or by the code when the name is null; the key becomes both
            // names of the row, and groups are sorted by it.
            return rows.GroupBy(x => x.ServiceName ?? x.ServiceCode).OrderBy(x => x.Key).Select(g =>
            {
                EpguReportView row = Count(g, lastDates);
                row.Name = g.Key;
                row.ServiceTypeName = g.Key;
                return row;
            }).ToList();
        }

        /// <summary>
        /// By inspectorate; the flags narrow the services to registration (group 1), certificate
        /// issue and certificate change (group 4) when any is set; a service group narrows them to it.
        /// </summary>
        public List<EpguReportView> ReportEpguStatementByInspectorate(Int32? inspectorateCode, DateTime? beginDate, DateTime? endDate, Boolean handAdd, Boolean fromPortal,
            Boolean chRegistration, Boolean chCertificate, Boolean chCertificateEdit, Int64? servicegroupId)
        {
            // A group 4 service whose code contains "Change" counts as a certificate change, and
            // any other group 4 service as a certificate issue. With none of the three flags set,
            // every service is kept.
            List<EPGUStatementView> rows = Statements(inspectorateCode, null, beginDate, endDate, handAdd, fromPortal)
                .Where(x => !servicegroupId.HasValue || x.ServiceGroup == servicegroupId)
                .Where(x => !(chRegistration || chCertificate || chCertificateEdit)
                    || (chRegistration && x.ServiceGroup == 1)
                    || (chCertificate && x.ServiceGroup == 4 && (x.ServiceCode == null || !x.ServiceCode.Contains("Change")))
                    || (chCertificateEdit && x.ServiceGroup == 4 && x.ServiceCode != null && x.ServiceCode.Contains("Change")))
                .ToList();
            Dictionary<String, DateTime> lastDates = LastStatusDates(rows);
            Dictionary<Int64, Inspectorate> inspectorates = _context.DbSet<Inspectorate>().ToDictionary(x => x.Id);
            // Rows without an inspectorate are grouped under 0. A group whose Id is not a known
            // inspectorate sorts as code 0 and gets a null Code and Name.
            return rows.GroupBy(x => x.Inspectorate_Id ?? 0).OrderBy(x => inspectorates.ContainsKey(x.Key) ? inspectorates[x.Key].Code : 0).Select(g =>
            {
                EpguReportView row = Count(g, lastDates);
                row.Code = inspectorates.ContainsKey(g.Key) ? inspectorates[g.Key].Code.ToString() : null;
                row.Name = inspectorates.ContainsKey(g.Key) ? inspectorates[g.Key].Name : null;
                return row;
            }).ToList();
        }

        /// <summary>
        /// The applications of the period with whether an operation was made on them.
        /// </summary>
        public List<EPGUOperationStatementReportView> ReportOperationStatement50(Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate)
        {
            // The default flags take both hand-entered and portal applications, listed from the
            // oldest to the newest.
            return Statements(null, inspectorate_Id, beginDate, endDate).OrderBy(x => x.StatementDate).Select(x => new EPGUOperationStatementReportView
            {
                HasOperation = x.HasOperation,
                Note = x.StatusName,
                Name = x.InspectorateName,
                Inspectorate_Id = x.Inspectorate_Id,
                CustomClaimNumber = x.PguId,
                StatementDate = x.StatementDate,
                FullName = x.FullName,
                ServiceCodeName = x.ServiceName,
            }).ToList();
        }

        /// <summary>
        /// For each service, its applications of the period and the interagency requests sent for
        /// them to the tax service, the interior ministry, education, accreditation and GIS GMP.
        /// </summary>
        public List<EPGUSmevQuestionReportView> ReportEpguSmevQuestion(Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate)
        {
            List<EPGUStatementView> rows = Statements(null, inspectorate_Id, beginDate, endDate);
            List<String> pguIds = rows.Select(x => x.PguId).Where(x => x != null).Distinct().ToList();
            // The types of all interagency requests made for each application, kept per PguId.
            Dictionary<String, List<SMEVQuestionTypeEnum>> questions = _context.DbSet<SMEVQuestion>().Where(x => pguIds.Contains(x.PguId)).ToList()
                .GroupBy(x => x.PguId).ToDictionary(x => x.Key, x => x.Select(q => q.Type).ToList());
            // Request types counted together under the tax service; the next array does the same
            // for the interior ministry.
            SMEVQuestionTypeEnum[] fns = { SMEVQuestionTypeEnum.FNS, SMEVQuestionTypeEnum.FNSRequest, SMEVQuestionTypeEnum.GetEGRUL, SMEVQuestionTypeEnum.EgripEgrul, SMEVQuestionTypeEnum.ReqTasksFLFNS, SMEVQuestionTypeEnum.DataToEgrnFns, SMEVQuestionTypeEnum.FnsDivision };
            SMEVQuestionTypeEnum[] mvd = { SMEVQuestionTypeEnum.AdmViolationRequest, SMEVQuestionTypeEnum.FL_GetDriverDepartureInfo, SMEVQuestionTypeEnum.UL_GetRegistrationRU };
            // Sums requests of the chosen kinds over a group: an application with two tax service
            // requests adds 2, not 1.
            Func<IEnumerable<EPGUStatementView>, Func<SMEVQuestionTypeEnum, Boolean>, Int32> count = (g, kind) =>
                g.Sum(x => x.PguId != null && questions.ContainsKey(x.PguId) ? questions[x.PguId].Count(kind) : 0);
            // One row per service code, ordered by the service group of the group's first row and
            // then by the code; a null group is reported as 0.
            return rows.GroupBy(x => x.ServiceCode).OrderBy(x => x.First().ServiceGroup).ThenBy(x => x.Key).Select(g => new EPGUSmevQuestionReportView
            {
                ServiceGroup = g.First().ServiceGroup ?? 0,
                ServiceCode = g.Key,
                ServiceCodeName = g.First().ServiceName,
                StatementCount = g.Count(),
                FnsCount = count(g, t => fns.Contains(t)),
                MvdCount = count(g, t => mvd.Contains(t)),
                ObrCount = count(g, t => t == SMEVQuestionTypeEnum.FederalLicenseRequest),
                AccCount = count(g, t => t == SMEVQuestionTypeEnum.Accreditation),
                GisgmpCount = count(g, t => t == SMEVQuestionTypeEnum.GISGMPPaymentRequest),
            }).ToList();
        }

        /// <summary>
        /// Form 262-ОГУ: per service and way of filing (portal, MFC or in person), the applications
        /// of persons and of organisations, done and refused, with and without interagency requests.
        /// </summary>
        public List<EPGUStatementReport76View> ReportEpguStatement76(Int32? inspectorateCode, DateTime? beginDate, DateTime? endDate)
        {
            List<EPGUStatementView> rows = Statements(inspectorateCode, null, beginDate, endDate);
            List<String> pguIds = rows.Select(x => x.PguId).Where(x => x != null).Distinct().ToList();
            // Only whether an application has any interagency request matters here, not how many
            // it has.
            HashSet<String> withQuestion = new HashSet<String>(_context.DbSet<SMEVQuestion>().Where(x => pguIds.Contains(x.PguId)).Select(x => x.PguId).Distinct().ToList());
            // A row not marked NotFromPortal counts as filed through the portal. A hand-entered
            // row counts as MFC when its MFC text is not empty, and otherwise as filed in person.
            Func<EPGUStatementView, String> method = x => x.NotFromPortal != true ? EPGULicenseSupplyMethodConsts.ElectroEpgu
                : !String.IsNullOrEmpty(x.MFC) ? EPGULicenseSupplyMethodConsts.MFC : EPGULicenseSupplyMethodConsts.Personal;
            Func<EPGUStatementView, Boolean> asked = x => x.PguId != null && withQuestion.Contains(x.PguId);
            // One row per pair of service code and way of filing, in the order the pairs first
            // occur. Every count is split between persons and organisations by IsPhysical, with
            // done meaning order number 8 and refused meaning 10.
            return rows.GroupBy(x => new { x.ServiceCode, Method = method(x) }).Select(g => new EPGUStatementReport76View
            {
                ServiceCode = g.Key.ServiceCode,
                LicenseSupplyMethod = g.Key.Method,
                PhysicalCount = g.Count(x => x.IsPhysical),
                JuridicalCount = g.Count(x => !x.IsPhysical),
                DoneStatementsPhysical = g.Count(x => x.IsPhysical && x.OrderNumber == DoneOrder),
                DoneStatementsJuridical = g.Count(x => !x.IsPhysical && x.OrderNumber == DoneOrder),
                RejectedStatementsPhysical = g.Count(x => x.IsPhysical && x.OrderNumber == RefusalOrder),
                RejectedStatementsJuridical = g.Count(x => !x.IsPhysical && x.OrderNumber == RefusalOrder),
                CountHasSMEVQuestionPhysical = g.Count(x => x.IsPhysical && asked(x)),
                CountHasSMEVQuestionJuridical = g.Count(x => !x.IsPhysical && asked(x)),
                DoneStatementsPhysicalWithSMEVQuestion = g.Count(x => x.IsPhysical && asked(x) && x.OrderNumber == DoneOrder),
                DoneStatementsJuridicalWithSMEVQuestion = g.Count(x => !x.IsPhysical && asked(x) && x.OrderNumber == DoneOrder),
                RejectedStatementsPhysicalWithSMEVQuestion = g.Count(x => x.IsPhysical && asked(x) && x.OrderNumber == RefusalOrder),
                RejectedStatementsJuridicalWithSMEVQuestion = g.Count(x => !x.IsPhysical && asked(x) && x.OrderNumber == RefusalOrder),
            }).ToList();
        }
    }
}

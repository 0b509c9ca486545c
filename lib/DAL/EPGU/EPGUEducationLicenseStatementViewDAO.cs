/*
 * Builds the register rows of education licence statements. Get and GetById load
 * EPGUEducationLicenseStatement entities, Get filtering them by date range and by inspectorate.
 * Build then turns each entity into a view row. For every statement it runs separate queries: the
 * latest status, that status's type, the service type of the current region, the slot, the charges
 * and whether any operation exists. Missed derives the overdue flags from the service type's
 * periods. DeleteAndCommit removes a statement with its EPGUEducationInfo rows in one save, and
 * GetReport hands the report to EPGUReportRowBuilder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Реестр заявлений на лицензию, built from the tables: each statement with its last status,
    /// the operation made for it, its slot and its charges.
    /// </summary>
    public class EPGUEducationLicenseStatementViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public EPGUEducationLicenseStatementViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The statements filed between the two dates (either may be null: that side is open) that
        /// the current inspectorate sees: its own, or all of them for the main inspectorate.
        /// </summary>
        public List<EPGUEducationLicenseStatementView> Get(Object from, Object to)
        {
            // The as operator gives null for any value that is not a boxed DateTime, so a bound of
            // another type leaves that side open instead of throwing.
            DateTime? begin = from as DateTime?;
            DateTime? end = to as DateTime?;
            IQueryable<EPGUEducationLicenseStatement> query = _context.DbSet<EPGUEducationLicenseStatement>();
            if (begin != null)
                query = query.Where(x => x.StatementDate >= begin);
            if (end != null)
                query = query.Where(x => x.StatementDate <= end);
            // The main inspectorate sees every statement; any other sees only those whose
            // Inspectorate equals its own code.
            if (!Current.IsMain)
            {
                // The code is copied into a local, so the filter compares with one value taken
                // once.
                Int32 code = Current.InspectorateCode;
                query = query.Where(x => x.Inspectorate == code);
            }
            // The statements are sorted newest first and materialised before Build runs, because
            // Build issues its own queries on the same context; each statement costs several more
            // queries.
            return query.OrderByDescending(x => x.StatementDate).ToList().Select(Build).ToList();
        }

        public EPGUEducationLicenseStatementView GetById(Int64 id)
        {
            // SingleOrDefault throws if more than one statement has this id; a missing id gives
            // null rather than a row.
            EPGUEducationLicenseStatement statement = _context.DbSet<EPGUEducationLicenseStatement>().SingleOrDefault(x => x.Id == id);
            return statement == null ? null : Build(statement);
        }

        /// <summary>
        /// Deletes the statement of the row with its education programmes, and saves.
        /// </summary>
        public void DeleteAndCommit(EPGUEducationLicenseStatementView item)
        {
            // The row is looked up again by its Id, so only the key of the view is used; an
            // unknown id does nothing.
            EPGUEducationLicenseStatement statement = _context.DbSet<EPGUEducationLicenseStatement>().SingleOrDefault(x => x.Id == item.Id);
            if (statement == null)
                return;
            // The education programmes and the statement are removed together, and the single
            // SaveChanges below commits both.
            _context.DbSet<EPGUEducationInfo>().RemoveRange(_context.DbSet<EPGUEducationInfo>().Where(x => x.EPGUEducationLicenseStatement_Id == statement.Id));
            _context.DbSet<EPGUEducationLicenseStatement>().Remove(statement);
            _context.SaveChanges();
        }

        private EPGUEducationLicenseStatementView Build(EPGUEducationLicenseStatement x)
        {
            String pguId = x.PguId;
            // Latest status: the highest StatusChangeDate, with ties going to the higher Id; for
            // two statuses on the same date with Ids 5 and 7, the one with Id 7 is taken.
            EPGUStatementStatus status = _context.DbSet<EPGUStatementStatus>().Where(s => s.Object_Id == pguId)
                .OrderByDescending(s => s.StatusChangeDate).ThenByDescending(s => s.Id).FirstOrDefault();
            // There is no status type when the application has no status yet, or when its status
            // carries no code.
            EPGUStatementStatusType statusType = status == null || status.StatusCode == null ? null
                : _context.DbSet<EPGUStatementStatusType>().SingleOrDefault(t => t.Id == status.StatusCode);
            // The service type must match both the service code and the current region; if several
            // match, FirstOrDefault takes any one of them.
            EPGUServiceType serviceType = _context.DbSet<EPGUServiceType>().FirstOrDefault(t => t.ServiceCode == x.ServiceCode && t.RegionCode == Current.RegionCode);
            SlotsSchedule slot = _context.DbSet<SlotsSchedule>().FirstOrDefault(s => s.PguId == pguId);
            List<String> charges = _context.DbSet<GISGMPCharge>().Where(c => c.PguId == pguId).Select(c => c.BillSupplierBillID).ToList();
            Boolean hasOperation = _context.DbSet<IS.GTNExpert.Core.Data.Operation>().Any(o => o.PguId == pguId);
            // Inn comes from the person or the organisation depending on IsPhysical. Charges are
            // the bill ids joined with ", ", or null when there are none. With a statement of 1
            // March and an implementation period of 10 days, MissedImplementation turns true after
            // 11 March at the same hour. MissedWarning uses one day less, so it turns true after
            // 10 March.
            return new EPGUEducationLicenseStatementView
            {
                Id = x.Id,
                PguId = x.PguId,
                CustomPguId = x.PguId,
                ServiceCode = x.ServiceCode,
                ServiceType_Id = serviceType == null ? (Int64?)null : serviceType.Id,
                ServiceName = serviceType == null ? null : serviceType.Name,
                StatementDate = x.StatementDate,
                NotFromPortal = x.NotFromPortal,
                IsPhysical = x.IsPhysical,
                RequestId = x.RequestId,
                Inspectorate = x.Inspectorate,
                JuridicalName = x.JuridicalName,
                Inn = x.IsPhysical ? x.PhysicalInn : x.JuridicalInn,
                JuridicalInn = x.JuridicalInn,
                PaymentType = x.PaymentType,
                PaymentSum = x.PaymentSum,
                PaymentNumber = x.PaymentNumber,
                PaymentDate = x.PaymentDate,
                StatusCode = status == null ? null : status.StatusCode,
                StatusName = statusType == null ? null : statusType.Name,
                StatusNote = status == null ? null : status.Note,
                StatusChangeDate = status == null ? (DateTime?)null : status.StatusChangeDate,
                OrderNumber = statusType == null ? null : statusType.OrderNumber,
                HasOperation = hasOperation,
                SlotDateTime = slot == null ? (DateTime?)null : slot.VisitTime,
                Charges = charges.Count == 0 ? null : String.Join(", ", charges),
                MissedConsideration = Missed(x, status, serviceType == null ? (Int32?)null : serviceType.ConsiderationPeriod, statusType),
                MissedImplementation = Missed(x, status, serviceType == null ? (Int32?)null : serviceType.ImplementationPeriod, statusType),
                MissedWarning = Missed(x, status, serviceType == null ? (Int32?)null : serviceType.ImplementationPeriod - 1, statusType),
            };
        }

        /// <summary>
        /// Whether the period (days from the statement) has run out while the handling has not
        /// ended (no completion or refusal status, order numbers 8 and 10).
        /// </summary>
        private static Boolean? Missed(EPGUEducationLicenseStatement statement, EPGUStatementStatus status, Int32? days, EPGUStatementStatusType statusType)
        {
            // Without a statement date or a known period, no flag can be worked out, so the result
            // is null rather than false.
            if (statement.StatementDate == null || days == null)
                return null;
            // A status whose order number is 8 or 10 ends the handling, so nothing counts as
            // missed however late it is.
            if (statusType != null && (statusType.OrderNumber == 8 || statusType.OrderNumber == 10))
                return false;
            // The statement date is compared with the current time, hour included: for 1 March
            // 09:00 and 30 days, the flag is true from 31 March 09:00 onward.
            return DateTime.Now > statement.StatementDate.Value.AddDays(days.Value);
        }

        /// <summary>
        /// The rows of the register of the period and inspectorate (all when null), by the date
        /// of the application.
        /// </summary>
        public List<EPGUEducationLicenseStatementReportView> GetReport(Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate, String unitNumber_Id)
        {
            // Delegates to the generic EPGUReportRowBuilder with the statement entity type and its
            // report view type.
            return EPGUReportRowBuilder.Build<EPGUEducationLicenseStatement, EPGUEducationLicenseStatementReportView>(_context, inspectorate_Id, beginDate, endDate);
        }
    }
}

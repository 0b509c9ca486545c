using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Builds the register rows of one kind of applications from the tables: each application
    /// with its last status, service type, inspectorate, operation, charges and appointment. The
    /// kind adds its own columns (Fill) and names the records deleted with an application (Remove).
    /// </summary>
    public abstract class AbstractEPGUStatementViewDAO<TStatement, TView>
        where TStatement : DomainObject, IEPGURegisterStatement
        where TView : EPGUStatementRow, new()
    {
        protected readonly UnitOfWorkBase _context;

        protected AbstractEPGUStatementViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The applications of the current inspectorate (all of the region for the main one)
        /// whose date lies in the period; a null end leaves that side open. missedDays are days of
        /// absence that move the terms of the overdue marks.
        /// </summary>
        protected List<TView> GetOfPeriod(Object from, Object to, Double missedDays)
        {
            DateTime? begin = from as DateTime?;
            DateTime? end = to as DateTime?;
            IQueryable<TStatement> items = _context.DbSet<TStatement>();
            if (begin != null)
                items = items.Where(x => x.StatementDate >= begin);
            if (end != null)
                items = items.Where(x => x.StatementDate <= end);
            if (!Current.IsMain)
            {
                Int32 code = Current.InspectorateCode;
                items = items.Where(x => x.Inspectorate == code);
            }
            return Build(items.OrderByDescending(x => x.StatementDate).ToList(), missedDays);
        }

        public TView GetById(Int64 id)
        {
            return Build(_context.DbSet<TStatement>().Where(x => x.Id == id).ToList(), 0).FirstOrDefault();
        }

        /// <summary>
        /// Deletes the application of the row with its own records (Remove) and statuses.
        /// </summary>
        public void DeleteAndCommit(TView item)
        {
            TStatement stored = _context.DbSet<TStatement>().Find(item.Id);
            if (stored == null)
                return;
            Remove(stored);
            if (!String.IsNullOrEmpty(stored.PguId))
                _context.DbSet<EPGUStatementStatus>().RemoveRange(_context.DbSet<EPGUStatementStatus>().Where(x => x.Object_Id == stored.PguId).ToList());
            _context.DbSet<TStatement>().Remove(stored);
            _context.SaveChanges();
        }

        /// <summary>
        /// Removes the records of the application that go with it (documents, machines).
        /// </summary>
        protected abstract void Remove(TStatement stored);

        /// <summary>
        /// Sets the columns of the row that only this kind has.
        /// </summary>
        protected abstract void Fill(TView row, TStatement item);

        /// <summary>
        /// Loads at once what Fill of this kind reads for the applications of these numbers
        /// (nothing by default).
        /// </summary>
        protected virtual void Load(List<String> pguIds)
        {
        }

        private List<TView> Build(List<TStatement> items, Double missedDays)
        {
            List<String> pguIds = items.Where(x => x.PguId != null).Select(x => x.PguId).Distinct().ToList();
            List<EPGUStatementStatus> statuses = _context.DbSet<EPGUStatementStatus>().Where(x => pguIds.Contains(x.Object_Id)).ToList();
            Dictionary<Int64, EPGUStatementStatusType> statusTypes = _context.DbSet<EPGUStatementStatusType>().ToList().ToDictionary(x => x.Id);
            List<EPGUServiceType> serviceTypes = _context.DbSet<EPGUServiceType>().Where(x => x.RegionCode == Current.RegionCode).ToList();
            List<Inspectorate> inspectorates = _context.DbSet<Inspectorate>().ToList();
            List<global::IS.GTNExpert.Core.Data.Operation> operations = _context.DbSet<global::IS.GTNExpert.Core.Data.Operation>().Where(x => pguIds.Contains(x.PguId)).ToList();
            List<SlotsSchedule> slots = _context.DbSet<SlotsSchedule>().Where(x => pguIds.Contains(x.PguId)).ToList();
            Load(pguIds);

            List<TView> rows = new List<TView>();
            foreach (TStatement item in items)
            {
                EPGUStatementStatus status = statuses.Where(x => x.Object_Id == item.PguId)
                    .OrderByDescending(x => x.StatusChangeDate).ThenByDescending(x => x.Id).FirstOrDefault();
                EPGUStatementStatusType statusType = null;
                if (status != null && status.StatusCode != null)
                    statusTypes.TryGetValue(status.StatusCode.Value, out statusType);
                EPGUServiceType serviceType = serviceTypes.FirstOrDefault(x => x.ServiceCode == item.ServiceCode);
                Inspectorate inspectorate = inspectorates.FirstOrDefault(x => x.Code == item.Inspectorate);
                SlotsSchedule slot = slots.FirstOrDefault(x => x.PguId == item.PguId);

                TView row = new TView
                {
                    Id = item.Id,
                    PguId = item.PguId,
                    StatementDate = item.StatementDate,
                    ServiceCode = item.ServiceCode,
                    ServiceType_Id = serviceType == null ? (Int64?)null : serviceType.Id,
                    ServiceName = serviceType == null ? null : serviceType.Name,
                    IsPhysical = item.IsPhysical,
                    Applicant = item.IsPhysical
                        ? String.Join(" ", new[] { item.PhysicalSurname, item.PhysicalFirstname, item.PhysicalMiddlename }.Where(x => !String.IsNullOrEmpty(x)))
                        : item.JuridicalName,
                    NotFromPortal = item.NotFromPortal,
                    Inspectorate = item.Inspectorate,
                    InspectorateName = inspectorate == null ? null : inspectorate.Name,
                    StatusCode = status == null ? null : status.StatusCode,
                    StatusName = statusType == null ? null : statusType.Name,
                    OrderNumber = statusType == null ? null : statusType.OrderNumber,
                    StatusNote = status == null ? null : status.Note,
                    StatusChangeDate = status == null ? (DateTime?)null : status.StatusChangeDate,
                    HasOperation = operations.Any(x => x.PguId == item.PguId),
                    SlotDateTime = slot == null ? (DateTime?)null : slot.VisitTime,
                    RequestId = item.RequestId,
                    PhysicalSurname = item.PhysicalSurname,
                    PhysicalFirstname = item.PhysicalFirstname,
                    PhysicalMiddlename = item.PhysicalMiddlename,
                    PhysicalBirthDate = item.PhysicalBirthDate,
                    PhysicalInn = item.PhysicalInn,
                    PhysicalPersonGroup = item.PhysicalPersonGroup,
                    PhysicalIdentityDocumentType = item.PhysicalIdentityDocumentType,
                    PhysicalIdentityDocumentNumber = item.PhysicalIdentityDocumentNumber,
                    JuridicalName = item.JuridicalName,
                    JuridicalInn = item.JuridicalInn,
                    JuridicalKpp = item.JuridicalKpp,
                    Inn = item.IsPhysical ? item.PhysicalInn : item.JuridicalInn,
                    PaymentSum = item.PaymentSum,
                    PaymentDate = item.PaymentDate,
                    PaymentNumber = item.PaymentNumber,
                };
                Fill(row, item);
                SetTerms(row, serviceType, statusType, missedDays);
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Overdue marks: consideration is missed when the application is not yet taken into
        /// consideration (status order below 3) after the service's consideration period,
        /// implementation when it is not finished (order below 9) after the implementation period;
        /// the warning is set a day before either term. Refused and cancelled ones get none. Days of
        /// absence (missedDays) move both terms.
        /// </summary>
        private static void SetTerms(EPGUStatementRow row, EPGUServiceType serviceType, EPGUStatementStatusType statusType, Double missedDays)
        {
            Int32 order = statusType == null || statusType.OrderNumber == null ? 0 : statusType.OrderNumber.Value;
            if (serviceType == null || row.StatementDate == null || order >= 9)
                return;
            DateTime now = DateTime.Now;
            DateTime consideration = row.StatementDate.Value.AddDays(serviceType.ConsiderationPeriod + missedDays);
            DateTime implementation = row.StatementDate.Value.AddDays(serviceType.ImplementationPeriod + missedDays);
            row.MissedConsideration = order < 3 && consideration < now;
            row.MissedImplementation = implementation < now;
            row.MissedWarning = (order < 3 && consideration.AddDays(-1) < now) || implementation.AddDays(-1) < now;
        }
    }
}

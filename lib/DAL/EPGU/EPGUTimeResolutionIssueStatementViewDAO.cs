/*
 * Lists time resolution statements through the physical statements' list base, adding each
 * statement's slot time. Get asks the base for the period, with 0 as its third argument. Load
 * keeps the slot schedule records of the given PguIds in _slots, and Row looks each statement's
 * slot up there. Row therefore needs Load to have run for its statement's PguId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the time resolution statements' list (AbstractEPGUPhysicalStatementViewDAO), with
    /// the time of the slot schedule's record of the statement.
    /// </summary>
    public class EPGUTimeResolutionIssueStatementViewDAO : AbstractEPGUPhysicalStatementViewDAO<EPGUTimeResolutionIssueStatement, EPGUTimeResolutionIssueStatementView>
    {
        /// <summary>
        /// Shared between Load and Row; null until Load runs, and replaced by each call.
        /// </summary>
        private List<SlotsSchedule> _slots;

        public EPGUTimeResolutionIssueStatementViewDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The statements of the signed-in inspectorate (all of them in the main one) dated within
        /// the period; either end may be null.
        /// </summary>
        public List<EPGUTimeResolutionIssueStatementView> Get(Object from, Object to)
        {
            return GetOfPeriod(from, to, 0);
        }

        protected override void Load(List<String> pguIds)
        {
            // One query for all the PguIds instead of one per row.
            _slots = _context.DbSet<SlotsSchedule>().Where(x => pguIds.Contains(x.PguId)).ToList();
        }

        protected override EPGUTimeResolutionIssueStatementView Row(EPGUTimeResolutionIssueStatement x, EPGUStatementStatus status, EPGUStatementStatusType statusType, EPGUServiceType serviceType, String inspectorateName, Boolean hasOperation, List<String> bills, Double missedDays)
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
            // Mark hands back the three missed flags through the callback, which stores them on
            // the row.
            Mark(x, status, statusType, serviceType, missedDays, (consideration, implementation, warning) =>
            {
                row.MissedConsideration = consideration;
                row.MissedImplementation = implementation;
                row.MissedWarning = warning;
            });
            row.HasOperation = hasOperation;
            // The first slot record with the statement's PguId; without one, SlotDateTime stays
            // null.
            SlotsSchedule slot = _slots.FirstOrDefault(s => s.PguId == x.PguId);
            row.SlotDateTime = slot == null ? (DateTime?)null : slot.VisitTime;
            // Bills "A" and "B" give "A, B"; no bills give null rather than an empty string.
            row.Charges = bills.Count == 0 ? null : String.Join(", ", bills);
            return row;
        }
    }
}

using System;
using System.Collections.Generic;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the list of the certificate or the temporary certificate statements
    /// (AbstractEPGUPhysicalStatementViewDAO). The kind adds its own columns (Fill) and names the
    /// records deleted with a statement (Remove).
    /// </summary>
    public abstract class AbstractEPGUCertificateStatementViewDAO<TStatement, TView> : AbstractEPGUPhysicalStatementViewDAO<TStatement, TView>
        where TStatement : EPGUCertificateApplicantStatement
        where TView : EPGUCertificateStatementRow, new()
    {
        protected AbstractEPGUCertificateStatementViewDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The statements of the signed-in inspectorate (all of them in the main one) dated within
        /// the period; either end may be null. missedDays are days of absence that move the
        /// deadlines of the lateness marks.
        /// </summary>
        public List<TView> Get(Object from, Object to, Decimal missedDays)
        {
            return GetOfPeriod(from, to, (Double)missedDays);
        }

        protected override TView Row(TStatement x, EPGUStatementStatus status, EPGUStatementStatusType statusType, EPGUServiceType serviceType, String inspectorateName, Boolean hasOperation, List<String> bills, Double missedDays)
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
            Mark(x, status, statusType, serviceType, missedDays, (consideration, implementation, warning) =>
            {
                row.MissedConsideration = consideration;
                row.MissedImplementation = implementation;
                row.MissedWarning = warning;
            });
            row.HasOperation = x.PguId != null && hasOperation;
            row.Charges = x.PguId == null || bills.Count == 0 ? null : String.Join(", ", bills);
            return row;
        }

        /// <summary>
        /// Sets the columns of the row that only this kind has (none by default).
        /// </summary>
        protected virtual void Fill(TView row, TStatement item)
        {
        }
    }
}

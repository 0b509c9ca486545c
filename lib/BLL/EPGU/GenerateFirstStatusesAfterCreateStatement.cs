using System.Collections.Generic;
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;

namespace IS.GTNExpert.BLL.EPGU
{
    /// <summary>
    /// Statuses set with a date the inspector enters (e.g. the inspection date of step 7): the
    /// date may lie no later than the service's implementation period after the application.
    /// </summary>
    public class GenerateFirstStatusesAfterCreateStatement
    {
        private readonly Int64 _regionCode;

        public GenerateFirstStatusesAfterCreateStatement(Int64 regionCode)
        {
            _regionCode = regionCode;
        }

        /// <summary>
        /// The latest date allowed for the status of that order number, with the labels of the
        /// date form; null when the application has no date.
        /// </summary>
        public DateTime? GetLimitSpecialDateAndLabel(Int32 orderNumber, DateTime? statementDate, ref String info, ref String info2)
        {
            info = "Введите дату и время";
            if (statementDate == null)
                return null;
            DateTime limit = statementDate.Value.Date.AddDays(30).AddDays(1).AddSeconds(-1);
            info2 = "Не позднее " + limit.ToString("dd.MM.yyyy");
            return limit;
        }

        /// <summary>
        /// Sets the application's status of that order number with the entered date.
        /// </summary>
        public void ActionsWithSpecialDate(Int32 orderNumber, Int64 statementId, String pguId, String serviceCode, Int64 regionCode, Int64 inspectorId, DateTime date)
        {
            using (var uow = new UnitOfWork(false))
            {
                EPGUServiceType serviceType = new EPGUServiceTypeDAO(uow).GetByServiceCode(serviceCode, regionCode);
                EPGUStatementStatusType statusType = serviceType == null ? null
                    : new EPGUStatementStatusTypeDAO(uow).GetForServiceType(serviceType.Id, regionCode).FirstOrDefault(x => x.OrderNumber == orderNumber);
                if (statusType == null)
                    return;
                new EPGUStatementStatusDAO(uow).Add(new EPGUStatementStatus
                {
                    Object_Id = pguId, StatusCode = statusType.Id, StatusChangeDate = date, Inspector = inspectorId,
                });
                uow.SaveChanges();
            }
        }

        /// <summary>
        /// The statuses of a claims commission application entered by hand: received and
        /// registered when it was opened, taken into consideration when saved, and the invitation
        /// to the commission (its date as the note) when that date is known.
        /// </summary>
        public List<EPGUStatementStatus> GenerateFirstStatusesAfterCreateStatementPretentionComission(DateTime created, String pguId, String serviceCode,
            DateTime? comissionDate, Int64 regionCode, Int64 inspectorId)
        {
            List<EPGUStatementStatus> statuses = new List<EPGUStatementStatus>
            {
                new EPGUStatementStatus { Object_Id = pguId, StatusCode = 1, StatusChangeDate = created, Inspector = inspectorId },
                new EPGUStatementStatus { Object_Id = pguId, StatusCode = 2, StatusChangeDate = created, Inspector = inspectorId },
                new EPGUStatementStatus { Object_Id = pguId, StatusCode = 6, StatusChangeDate = DateTime.Now, Inspector = inspectorId },
            };
            if (comissionDate != null)
                statuses.Add(new EPGUStatementStatus { Object_Id = pguId, StatusCode = 3, StatusChangeDate = DateTime.Now, Inspector = inspectorId,
                    Note = comissionDate.Value.ToString("dd.MM.yyyy HH:mm") });
            return statuses;
        }

        /// <summary>
        /// The statuses of an application to issue blanks to a manufacturer entered by hand:
        /// received and registered when it was opened, taken into consideration when saved.
        /// </summary>
        public List<EPGUStatementStatus> GenerateFirstStatusesAfterCreateStatementIssueBlankToManufacturer(DateTime created, String pguId, String serviceCode,
            DateTime? unused, Int64 regionCode, Int64 inspectorId)
        {
            return new List<EPGUStatementStatus>
            {
                new EPGUStatementStatus { Object_Id = pguId, StatusCode = 1, StatusChangeDate = created, Inspector = inspectorId },
                new EPGUStatementStatus { Object_Id = pguId, StatusCode = 2, StatusChangeDate = created, Inspector = inspectorId },
                new EPGUStatementStatus { Object_Id = pguId, StatusCode = 6, StatusChangeDate = DateTime.Now, Inspector = inspectorId },
            };
        }

        /// <summary>
        /// The statuses of a technical estimation application entered by hand: received and
        /// registered when it was opened, taken into consideration when saved, and the invitation
        /// to the estimation (its date as the note) when that date is known.
        /// </summary>
        public List<EPGUStatementStatus> GenerateFirstStatusesAfterCreateStatementTechnicalEstimation(DateTime created, String pguId, String serviceCode,
            DateTime? estimationDate, Int64 regionCode, Int64 inspectorId)
        {
            return GenerateFirstStatusesAfterCreateStatementPretentionComission(created, pguId, serviceCode, estimationDate, regionCode, inspectorId);
        }

        /// <summary>
        /// The statuses of an education licence application entered by hand: received and
        /// registered when it was opened, taken into consideration when saved, and the invitation
        /// to the inspection (its date as the note) when that date is known.
        /// </summary>
        public List<EPGUStatementStatus> GenerateFirstStatusesAfterCreateStatementEducationLicense(DateTime created, String pguId, String serviceCode,
            DateTime? inspectionDate, Int64 regionCode, Int64 inspectorId)
        {
            return GenerateFirstStatusesAfterCreateStatementPretentionComission(created, pguId, serviceCode, inspectionDate, regionCode, inspectorId);
        }

        /// <summary>
        /// The statuses of a temporary certificate application entered by hand: received and
        /// registered when it was opened, taken into consideration when saved, and the invitation
        /// (its date as the note) when that date is known.
        /// </summary>
        public List<EPGUStatementStatus> GenerateFirstStatusesAfterCreateStatementTempCertificateIssue(DateTime created, String pguId, String serviceCode,
            DateTime? invitationDate, Int64 regionCode, Int64 inspectorId)
        {
            return GenerateFirstStatusesAfterCreateStatementPretentionComission(created, pguId, serviceCode, invitationDate, regionCode, inspectorId);
        }

        /// <summary>
        /// The statuses of an attraction application entered by hand: received and registered
        /// when it was opened, taken into consideration when saved, and the invitation (the date
        /// of the revision of the numbers as the note) when that date is known.
        /// </summary>
        public List<EPGUStatementStatus> GenerateFirstStatusesAfterCreateStatementAttraction(DateTime created, String pguId, String serviceCode,
            DateTime? revisionDate, Int64 regionCode, Int64 inspectorId)
        {
            return GenerateFirstStatusesAfterCreateStatementPretentionComission(created, pguId, serviceCode, revisionDate, regionCode, inspectorId);
        }

        /// <summary>
        /// The statuses of a checkup application entered by hand: received and registered when it
        /// was opened, taken into consideration when saved, and the invitation to the checkup (its
        /// date as the note) when that date is known.
        /// </summary>
        public List<EPGUStatementStatus> GenerateFirstStatusesAfterCreateStatementCarCheckup(DateTime created, String pguId, String serviceCode,
            DateTime? checkupDate, Int64 regionCode, Int64 inspectorId)
        {
            return GenerateFirstStatusesAfterCreateStatementPretentionComission(created, pguId, serviceCode, checkupDate, regionCode, inspectorId);
        }

        /// <summary>
        /// The statuses of a certificate issue application entered by hand, as those of the
        /// temporary certificate: the exam date is the invitation's.
        /// </summary>
        public List<EPGUStatementStatus> GenerateFirstStatusesAfterCreateStatementCertificateIssue(DateTime created, String pguId, String serviceCode,
            DateTime? examDate, Int64 regionCode, Int64 inspectorId)
        {
            return GenerateFirstStatusesAfterCreateStatementTempCertificateIssue(created, pguId, serviceCode, examDate, regionCode, inspectorId);
        }

        /// <summary>
        /// The statuses of a vehicle registration application entered by hand: received and
        /// registered when it was opened, taken into consideration when saved, and the invitation
        /// (the date of the revision of the numbers as the note) when that date is known.
        /// </summary>
        public List<EPGUStatementStatus> GenerateFirstStatusesAfterCreateStatementCarRegistration(DateTime created, String pguId, String serviceCode,
            DateTime? revisionDate, Int64 regionCode, Int64 inspectorId)
        {
            return GenerateFirstStatusesAfterCreateStatementPretentionComission(created, pguId, serviceCode, revisionDate, regionCode, inspectorId);
        }
    }
}

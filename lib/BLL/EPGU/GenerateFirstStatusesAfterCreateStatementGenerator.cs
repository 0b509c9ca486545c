using System;
using System.Collections.Generic;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;

namespace IS.GTNExpert.BLL.EPGU
{
    /// <summary>
    /// The statuses that follow a new application: the "invitation" status (code 3) carries a
    /// special date, the day and time the applicant is invited to.
    /// </summary>
    public class GenerateFirstStatusesAfterCreateStatementGenerator
    {
        public const Int64 InvitationStatusCode = 3;

        private readonly Int64 _regionCode;

        public GenerateFirstStatusesAfterCreateStatementGenerator(Int64 regionCode)
        {
            _regionCode = regionCode;
        }

        /// <summary>
        /// Days from the application's date within which the applicant must be invited.
        /// </summary>
        public const Int32 InvitationPeriod = 30;

        /// <summary>
        /// The latest date the special date may take for an application of that kind (the number
        /// its list passes): the application's date plus the invitation period; the labels say
        /// what is asked for.
        /// </summary>
        public DateTime? GetLimitSpecialDateAndLabel(Int32 kind, DateTime? statementDate, ref String dateLabel, ref String timeLabel)
        {
            dateLabel = "Дата приглашения в ведомство";
            timeLabel = "Время приглашения";
            return statementDate == null ? (DateTime?)null : statementDate.Value.Date.AddDays(InvitationPeriod);
        }

        /// <summary>
        /// Sets the invitation status with the entered date and time as its note.
        /// </summary>
        public void ActionsWithSpecialDate(Int32 kind, Int64 statementId, String pguId, String serviceCode, Int64 regionCode, Int64 inspectorId, DateTime specialDate)
        {
            using (UnitOfWork context = new UnitOfWork(false))
            {
                new EPGUStatementStatusDAO(context).Add(new EPGUStatementStatus
                {
                    Object_Id = pguId,
                    StatusCode = InvitationStatusCode,
                    StatusChangeDate = DateTime.Now,
                    Inspector = inspectorId,
                    Note = specialDate.ToString("dd.MM.yyyy HH:mm"),
                });
                context.SaveChanges();
            }
        }

        /// <summary>
        /// The statuses of a claims commission application entered by hand: received and
        /// registered when it was opened, taken into consideration when saved, and the invitation
        /// to the commission when its date is known.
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
                statuses.Add(new EPGUStatementStatus { Object_Id = pguId, StatusCode = InvitationStatusCode, StatusChangeDate = DateTime.Now, Inspector = inspectorId,
                    Note = comissionDate.Value.ToString("dd.MM.yyyy HH:mm") });
            return statuses;
        }
    }
}

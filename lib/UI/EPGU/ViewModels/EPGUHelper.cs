using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Common actions of the applications' forms that the view models call beside those of
    /// src/ViewModels/EPGUHelper.cs.
    /// </summary>
    public static partial class EPGUHelper
    {
        /// <summary>
        /// Puts the applications of the MFC register in the order they were filed, the order the
        /// register lists them in.
        /// </summary>
        public static void PreparationForPrintingRegisterMFCDocuments(List<EPGUStatementView> items)
        {
            items.Sort((a, b) => Nullable.Compare(a.StatementDate, b.StatementDate) != 0 ? Nullable.Compare(a.StatementDate, b.StatementDate) : String.CompareOrdinal(a.PguId, b.PguId));
        }

        /// <summary>
        /// The statuses an application may be given: those of its service in the region, and its
        /// current status, so that it can stay as it is.
        /// </summary>
        public static List<EPGUStatementStatusType> GetEPGUStatementStatusTypeByRegionCodeAndStatement(Int64 regionCode, EPGUStatementView statement, Inspector inspector)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork(true))
            {
                EPGUStatementStatusTypeDAO dao = new EPGUStatementStatusTypeDAO(unitOfWork);
                List<EPGUStatementStatusType> types = dao.GetForServiceType(statement.ServiceTypeId, regionCode);
                if (statement.StatusCode.HasValue && !types.Any(x => x.Id == statement.StatusCode.Value))
                {
                    EPGUStatementStatusType current = dao.GetStatementStatusByCode(statement.StatusCode.Value);
                    if (current != null)
                        types.Insert(0, current);
                }
                return types;
            }
        }

        /// <summary>
        /// The result text of a request as the application keeps it: no longer than 900 characters.
        /// </summary>
        public static String SetResultText900(String text)
        {
            if (text == null || text.Length <= 900)
                return text;
            return text.Substring(0, 900);
        }

        /// <summary>
        /// Books the application's appointment at the signed-in inspectorate for that time (a slot
        /// of the slot service type given, if any); no time frees the slot it had booked.
        /// </summary>
        public static void SetSlotDateTimeByPguId(String pguId, DateTime? slotDateTime, Int64? serviceType)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                SlotsSchedule slot = new EPGUSlotsScheduleDAO(unitOfWork).GetSlotByPguId(pguId);
                if (slotDateTime == null)
                {
                    if (slot != null)
                    {
                        slot.PguId = null;
                        slot.Status = EPGUSlotsSheduleStatusConst.Free;
                    }
                }
                else
                {
                    if (slot == null)
                    {
                        slot = new SlotsSchedule
                        {
                            SlotsId = Guid.NewGuid(),
                            Inspectorate_Id = IS.GTNExpert.Platform.DAL.Common.Current.Inspectorate_Id,
                            Duration = IS.GTNExpert.UI.Common.ClientOptionManager.DurationSlot,
                            ServiceType_Id = serviceType ?? 0,
                            PguId = pguId,
                        };
                        unitOfWork.DbSet<SlotsSchedule>().Add(slot);
                    }
                    slot.VisitTime = slotDateTime.Value;
                    slot.Status = EPGUSlotsSheduleStatusConst.Booked;
                }
                unitOfWork.SaveChanges();
            }
        }

        /// <summary>
        /// Writes the answer of the latest answered registry (USMT) request of the application
        /// into the certificate issue application with that number (or the answer given).
        /// </summary>
        public static void SetUSMTEPGUStatement(String pguId, USMTInformationMessage answer = null)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                answer = answer ?? unitOfWork.DbSet<USMTInformationMessage>().Where(x => x.PguId == pguId && x.IsGotResult)
                    .OrderByDescending(x => x.ResultDate).FirstOrDefault();
                EPGUCertificateIssueStatement statement = new EPGUCertificateIssueStatementDAO(unitOfWork).GetByPguId(pguId);
                if (answer == null || statement == null)
                    return;
                statement.RequestResultUSMT = answer.ResultText + "#" + answer.Id;
                statement.RequestStatusCodeUSMT = answer.ResultText.StartsWith("Данные найдены") ? ResultLicenceUSMT.Success : ResultLicenceUSMT.Error;
                unitOfWork.SaveChanges();
            }
        }
    }
}

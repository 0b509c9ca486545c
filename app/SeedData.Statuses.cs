/*
 * Adds the eleven statement status types, each keyed by its portal status code and linked to every
 * service type of the region. It then adds a note type and two status notes for car registration,
 * two MFC offices, one SMEV question, and two sent statements, the failed one pointing at that
 * question. Service types are read from the database, so the caller must have saved them first.
 * Everything added here is written by the single SaveChanges at the end.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.EPGU;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the statuses part: the status types every service offers (Id = the portal's
    /// status code), a note type and a few status notes.
    /// </summary>
    public static class SeedDataStatuses
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            // The query reads saved rows only, so service types added but not yet saved are not
            // linked to any status.
            var serviceTypes = context.DbSet<EPGUServiceType>().Where(x => x.RegionCode == regionCode).ToList();
            var statuses = new[]
            {
                Status(1, "Заявление получено ведомством", 1),
                Status(2, "Заявление зарегистрировано", 2),
                Status(6, "Заявление принято к рассмотрению", 3),
                Status(7, "Записаться на приём", 4),
                Status(8, "Ожидает оплаты", 5),
                Status(3, "Приглашение в ведомство", 6),
                Status(34, "Заявление готово к выдаче", 7),
                Status(79, "Услуга оказана", 8),
                Status(4, "Отказ в приеме документов", 10),
                Status(44, "Отказ в предоставлении услуги", 10),
                Status(100, "Отменено запрашиваемым лицом", 11),
            };
            // Each status is linked to every loaded service type before it is added, so all eleven
            // statuses are offered by all services of the region.
            foreach (EPGUStatementStatusType status in statuses)
            {
                foreach (EPGUServiceType serviceType in serviceTypes)
                    status.ServiceTypes.Add(serviceType);
                context.DbSet<EPGUStatementStatusType>().Add(status);
            }

            // First throws when the region has no CarRegistrationMain service type.
            EPGUServiceType registration = serviceTypes.First(x => x.ServiceCode == "CarRegistrationMain");
            EPGUStatementStatusNoteType documents = new EPGUStatementStatusNoteType { Name = "Неполный комплект документов", EPGUServiceType = registration };
            context.DbSet<EPGUStatementStatusNoteType>().Add(documents);
            // The notes take statuses by array position: index 8 is code 4 (refusal to accept
            // documents) and index 6 is code 34 (ready for issue), so reordering the array moves
            // these notes to other statuses.
            context.DbSet<EPGUStatementStatusNote>().Add(new EPGUStatementStatusNote { EPGUServiceType = registration, EPGUStatementStatusType = statuses[8], EPGUStatementStatusNoteType = documents, Name = "Представлен неполный комплект документов" });
            context.DbSet<EPGUStatementStatusNote>().Add(new EPGUStatementStatusNote { EPGUServiceType = registration, EPGUStatementStatusType = statuses[6], Name = "Заявление готово к выдаче по адресу: {АДРЕС ИНСПЕКЦИИ}" });

            context.DbSet<Mfc>().Add(new Mfc { Code = "01", Name = "МФЦ Центрального района", Address = "ул. Мира, 3" });
            context.DbSet<Mfc>().Add(new Mfc { Code = "02", Name = "МФЦ Северного района", Address = "пр. Труда, 10" });

            // Dates are relative to now. The question is linked to the failed sent statement below
            // by navigation, and both carry the same PguId.
            SMEVQuestion question = new SMEVQuestion { PguId = "0000000002", CreateDate = DateTime.Now.AddDays(-3), RequestXml = "<Request><PguId>0000000002</PguId></Request>", ResultText = "Сведения не найдены", ResultDate = DateTime.Now.AddDays(-3), IsGotResult = true };
            context.DbSet<SMEVQuestion>().Add(question);
            context.DbSet<EPGUSentStatement>().Add(new EPGUSentStatement { PguId = "0000000001", ServiceCode = "CarRegistrationMain", CreateDate = DateTime.Now.AddDays(-2), SendDate = DateTime.Now.AddDays(-2), SendStatus = StatementSendStatusConsts.Sent });
            context.DbSet<EPGUSentStatement>().Add(new EPGUSentStatement { PguId = "0000000002", ServiceCode = "CarCheckup", CreateDate = DateTime.Now.AddDays(-3), SendStatus = StatementSendStatusConsts.Error, ErrorText = "Сервис не ответил", SMEVQuestion = question });
            context.SaveChanges();
        }

        /// <summary>
        /// Id is set to the given code rather than generated, so a status type's key equals its
        /// portal code. Both refusals share order number 10.
        /// </summary>
        private static EPGUStatementStatusType Status(Int64 code, String name, Int32 orderNumber)
        {
            return new EPGUStatementStatusType { Id = code, Name = name, OrderNumber = orderNumber, DurationTime = 1, DurationPeriodType = 1 };
        }
    }
}

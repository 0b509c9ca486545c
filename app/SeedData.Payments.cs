using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the payments and registry requests part: the region options their code reads,
    /// the budget codes with the fees of each kind of application (and of the exam fees, by their
    /// service's code), the kinds of technical estimation, the statuses of the exam fees; in region 50
    /// an application awaiting its exam fees' charges.
    /// </summary>
    public static class SeedDataPayments
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            context.DbSet<RegionOption>().AddRange(new[]
            {
                new RegionOption { Code = 70, Name = "Платежи ГИС ГМП приходят позже (асинхронно)", ValueData = "0" },
                new RegionOption { Code = 76, Name = "Адрес сервиса смены статусов", ValueData = "LOCALSTATUS" },
                new RegionOption { Code = 161, Name = "Полный запрос в ФНС", ValueData = "0" },
                new RegionOption { Code = 163, Name = "Запрос аккредитации через новый сервис", ValueData = "0" },
                new RegionOption { Code = 221, Name = "Версия обмена с ГИС ГМП", ValueData = "2.1.1" },
            });
            context.DbSet<Kbk>().AddRange(new[]
            {
                new Kbk { Code = "18810807141011000110", Name = "Госпошлина за регистрацию машины", PaymentGroup_Id = 3, ServiceCode = "CarRegistrationMain", Price = 2000 },
                new Kbk { Code = "18810807141011000110", Name = "Госпошлина за выдачу удостоверения тракториста-машиниста", PaymentGroup_Id = 3, ServiceCode = "CertificateIssueNew", Price = 2000 },
                new Kbk { Code = "18811302991016000130", Name = "Сбор за приём экзамена", PaymentGroup_Id = 2, ServiceCode = "CertificateIssueNew", Price = 300 },
                new Kbk { Code = "18811302991016000130", Name = "Сбор за приём теоретического экзамена по безопасной эксплуатации", PaymentGroup_Id = 2, ServiceCode = "AAAA001bf60000000047", Price = 240 },
                new Kbk { Code = "18811302991016000130", Name = "Сбор за приём теоретического экзамена по ПДД", PaymentGroup_Id = 2, ServiceCode = "AAAA001bf60000000048", Price = 240 },
                new Kbk { Code = "18811302991016000130", Name = "Сбор за приём практического экзамена", PaymentGroup_Id = 2, ServiceCode = "AAAA001bf60000000049", Price = 300 },
                new Kbk { Code = "18810807141011000110", Name = "Госпошлина за выдачу временного удостоверения", PaymentGroup_Id = 3, ServiceCode = "TempCertificateIssue", Price = 500 },
                new Kbk { Code = "18810807081011000110", Name = "Госпошлина за лицензию на образовательную деятельность", PaymentGroup_Id = 3, ServiceCode = "EducationLicense", Price = 7500 },
                new Kbk { Code = "18811302991016000130", Name = "Плата за техническую экспертизу", PaymentGroup_Id = 2, ServiceCode = "TechnicalEstimation", Price = 1500 },
                new Kbk { Code = "18810807141011000110", Name = "Госпошлина за выдачу бланков ПСМ", PaymentGroup_Id = 3, ServiceCode = "IssueBlankToManufacturer", Price = 500 },
            });
            context.DbSet<OperationType>().AddRange(new[]
            {
                new OperationType { Code = 1, Name = "Оценка технического состояния машины" },
                new OperationType { Code = 2, Name = "Экспертиза машины после переоборудования" },
            });
            // The statuses of region 50's exam fees, which the code reads and writes by number: the fees are charged
            // from 793, their UINs sent to the portal under 77. Only that region offers them for its new certificates.
            var feeStatus = new EPGUStatementStatusType { Id = 793, Name = "Подтверждена оплата госпошлины. Выставите начисление на оплату сбора", OrderNumber = 5, DurationTime = 1, DurationPeriodType = 1 };
            var feeWaitStatus = new EPGUStatementStatusType { Id = 77, Name = "Ожидает оплаты сборов", OrderNumber = 5, DurationTime = 1, DurationPeriodType = 1 };
            context.DbSet<EPGUStatementStatusType>().AddRange(new[] { feeStatus, feeWaitStatus });
            if (regionCode == 50)
            {
                // A hand-entered application awaiting its exam fees' charges.
                EPGUServiceType issue = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "CertificateIssueNew" && x.RegionCode == regionCode);
                feeStatus.ServiceTypes.Add(issue);
                feeWaitStatus.ServiceTypes.Add(issue);
                context.DbSet<EPGUCertificateIssueStatement>().Add(new EPGUCertificateIssueStatement
                {
                    PguId = "2-01-50/1", ServiceCode = "CertificateIssueNew", NotFromPortal = true, StatementDate = DateTime.Today, IsPhysical = true,
                    Inspectorate = context.DbSet<Inspectorate>().Single(x => !x.IsMain).Code, PhysicalSurname = "Орлов", PhysicalFirstname = "Пётр", PhysicalMiddlename = "Ильич",
                    PhysicalIdentityDocumentType = 21, PhysicalIdentityDocumentNumber = "4605 112233", PhysicalBirthDate = new DateTime(1990, 1, 2),
                    CustomClaimNumber = "50-1250001",
                });
                context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = "2-01-50/1", StatusCode = 793, StatusChangeDate = DateTime.Now,
                    Inspector = context.DbSet<Inspector>().First().Id });
            }
            context.SaveChanges();
        }
    }
}

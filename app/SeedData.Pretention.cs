using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the claims commission part: its service type offered to physical and juridical
    /// persons, and three applications (one from the portal, two entered by hand) with their
    /// documents and statuses.
    /// </summary>
    public static class SeedDataPretention
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            EPGUServiceType serviceType = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "PretentionComission" && x.RegionCode == regionCode);
            serviceType.IsPhysical = true;
            serviceType.IsJuridical = true;
            serviceType.ShortDescription = "Рассмотрение претензии комиссией";
            serviceType.ThemeCode = "09";

            DateTime today = DateTime.Today;
            EPGUPretentionComission portal = new EPGUPretentionComission
            {
                PguId = "1000000001", ServiceCode = serviceType.ServiceCode, IsPhysical = true, NotFromPortal = false,
                Inspectorate = 2, CreatedInspectorate = 2, StatementDate = today.AddDays(-3), UserId = "portal", TypeDeclarant = "Заявитель",
                PhysicalSurname = "Смирнов", PhysicalFirstname = "Алексей", PhysicalMiddlename = "Петрович", PhysicalBirthDate = new DateTime(1980, 5, 12),
                PhysicalInn = "760000000001", PhysicalPhone = "+7 900 000-00-01", Mark = "Беларус", CarName = "Трактор Беларус-82.1", VIN = "Y4R900000X1000001",
                IssueYear = 2019, BreakageDate = today.AddDays(-20), BreakageDescription = "Трещина блока цилиндров в гарантийный период",
                GuaranteeCompany = "ООО «Агротехника»", GuaranteePeriod = "24 месяца", PretentionPlaceCity = "Ярославль", PretentionPlaceStreet = "Промышленная",
                PretentionPlaceHouseNumber = "3",
            };
            portal.EPGUOwnershipComissionDocument.Add(new EPGUOwnershipComissionDocument { DocIndex = 1, Number = "АВ 123456", Issued = "ООО «Агротехника»", IssueDate = today.AddYears(-2) });
            portal.EPGUOwnershipComissionDocument.Add(new EPGUOwnershipComissionDocument { DocIndex = 2, Number = "17", Issued = "Сервисный центр", IssueDate = today.AddDays(-15) });

            EPGUPretentionComission juridical = new EPGUPretentionComission
            {
                PguId = "2-0101-091", ServiceCode = serviceType.ServiceCode, IsPhysical = false, NotFromPortal = true,
                Inspectorate = 2, CreatedInspectorate = 2, StatementDate = today.AddDays(-1), UserId = "-", TypeDeclarant = "Заявитель",
                JuridicalName = "СПК «Заря»", JuridicalInn = "7600000002", JuridicalKpp = "760001001", JuridicalOgrn = "1027600000002",
                JuridicalCity = "Ростов", JuridicalStreet = "Луговая", JuridicalHouseNumber = "8", Mark = "Кировец", CarName = "Трактор К-744",
                IssueYear = 2021, BreakageDate = today.AddDays(-10), BreakageDescription = "Отказ коробки передач",
            };
            juridical.EPGUOwnershipComissionDocument.Add(new EPGUOwnershipComissionDocument { DocIndex = 1, Number = "ПСМ 76 000001", Issued = "Гостехнадзор района", IssueDate = today.AddYears(-1) });

            EPGUPretentionComission physical = new EPGUPretentionComission
            {
                PguId = "2-0101-092", ServiceCode = serviceType.ServiceCode, IsPhysical = true, NotFromPortal = true,
                Inspectorate = 2, CreatedInspectorate = 2, StatementDate = today, UserId = "-", TypeDeclarant = "Заявитель",
                PhysicalSurname = "Кузнецова", PhysicalFirstname = "Мария", PhysicalMiddlename = "Ивановна", PhysicalBirthDate = new DateTime(1975, 1, 30),
                Mark = "МТЗ", CarName = "Погрузчик МТЗ", IssueYear = 2020, BreakageDate = today.AddDays(-5), BreakageDescription = "Течь гидросистемы",
            };
            context.DbSet<EPGUPretentionComission>().AddRange(new[] { portal, juridical, physical });

            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 1, StatusChangeDate = today.AddDays(-3), Note = "Заявление получено" });
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 6, StatusChangeDate = today.AddDays(-2), Note = "Принято к рассмотрению" });
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = juridical.PguId, StatusCode = 100, StatusChangeDate = today, Note = "Отозвано заявителем" });
            context.SaveChanges();
        }
    }
}

using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the vehicle registration part: its service types offered to physical and
    /// juridical persons, and two applications (one from the portal, one entered by hand) with
    /// their statuses; the application entered by hand carries the fields its form requires; the
    /// categories of machines and the marks of the applications with their groups.
    /// </summary>
    public static class SeedDataCarRegistration
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            EPGUServiceType registration = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "CarRegistrationMain" && x.RegionCode == regionCode);
            registration.IsPhysical = true;
            registration.IsJuridical = true;
            registration.ShortDescription = "Регистрация машины";
            registration.ThemeCode = "01";
            EPGUServiceType deregistration = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "CarDeregistration" && x.RegionCode == regionCode);
            deregistration.IsPhysical = true;
            deregistration.ShortDescription = "Снятие машины с учёта";
            deregistration.ThemeCode = "01";

            // The categories, groups of marks and the marks the applications name, numbered as
            // CategoryConsts, MarkGroupConsts and MoverTypeConsts read them.
            foreach (String name in new[] { "AI", "AII", "AIII", "AIV", "B", "C", "D", "E", "F" })
                context.DbSet<Category>().Add(new Category { Code = name, Name = "Категория " + name });
            foreach (String name in new[] { "Сельскохозяйственные машины", "Прицепы", "Прочие", "Снегоходы", "Мототехника", "Квадроциклы", "Тракторы" })
                context.DbSet<MarkGroup>().Add(new MarkGroup { Name = name });
            context.SaveChanges();
            foreach (MarkGroup group in context.DbSet<MarkGroup>().ToList().Where(x => x.Id >= 4 && x.Id <= 6))
                group.Parent_Id = 3;
            CarName tractor = new CarName { Name = "Трактор", MarkGroup_Id = 7 };
            context.DbSet<Mark>().Add(new Mark { Name = "Кировец", CarName = tractor, MoverType_Id = 1 });
            context.DbSet<Mark>().Add(new Mark { Name = "Беларус", CarName = tractor, MoverType_Id = 1 });
            context.SaveChanges();

            DateTime today = DateTime.Today;
            EPGUCarRegistrationStatement portal = new EPGUCarRegistrationStatement
            {
                PguId = "1000000111", ServiceCode = registration.ServiceCode, IsPhysical = true, NotFromPortal = false,
                Inspectorate = 2, StatementDate = today.AddDays(-2), PhysicalSurname = "Смирнов", PhysicalFirstname = "Алексей", PhysicalMiddlename = "Николаевич",
                PhysicalBirthDate = new DateTime(1982, 3, 14), PhysicalInn = "760000000101", PhysicalIdentityDocumentType = 21, PhysicalIdentityDocumentNumber = "7600 000101",
                Mark = "Беларус", CarName = "Трактор Беларус-892", IssueYear = "2020", WorkNumber = "89200101", Grz = "7611 АВ 76",
                PsmSerie = "RU СВ", PsmNumber = "000101", ReasonForRegistration = "Приобретение",
            };
            EPGUCarRegistrationStatement juridical = new EPGUCarRegistrationStatement
            {
                PguId = "2-01-012", ServiceCode = deregistration.ServiceCode, IsPhysical = false, NotFromPortal = true,
                Inspectorate = 2, StatementDate = today, JuridicalName = "ООО «Агротехника»", JuridicalInn = "7600000101", JuridicalKpp = "760001001",
                JuridicalOgrn = "1027600000101", JuridicalActivityType = 1, JuridicalRegion = "Ярославская обл.", JuridicalRegionFact = "Ярославская обл.",
                JuridicalCity = "Ярославль", JuridicalStreet = "ул. Полевая", JuridicalHouseNumber = "12",
                Mark = "Кировец", CarName = "Трактор К-424", IssueYear = "2016", WorkNumber = "42400102", Grz = "7612 АВ 76",
                ReasonForDeregistration = "Продажа",
            };
            // Region 50 shows the portal's claim number as the number of an application, and
            // saves a deregistration only with the machine's passport and certificate.
            portal.CustomClaimNumber = "50-0000111";
            juridical.CustomClaimNumber = "50-0000112";
            juridical.PsmSerie = "RU СВ";
            juridical.PsmNumber = "000102";
            juridical.PsmIssued = "Гостехнадзор области";
            juridical.PsmIssueDate = new DateTime(2016, 4, 12);
            juridical.SvrSerie = "СК";
            juridical.SvrNumber = "000102";
            juridical.SvrIssued = "Гостехнадзор района";
            juridical.SvrIssueDate = new DateTime(2016, 5, 20);
            context.DbSet<EPGUCarRegistrationStatement>().AddRange(new[] { portal, juridical });
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 1, StatusChangeDate = today.AddDays(-2), Note = "Заявление получено" });
            context.SaveChanges();
        }
    }
}

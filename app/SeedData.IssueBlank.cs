/*
 * Completes the blank-issue service already tracked by the context, adds the lookup dictionaries
 * and two region options only when no part has added them, and registers two office codes for the
 * district inspectorate. It then stages three applications, the blank rows of the hand-entered
 * one, and two statuses of the person's portal one. The service and the inspectorate are read from
 * Local, so an earlier step must have loaded or added them to this same context. Nothing reaches
 * the database until the closing SaveChanges, which also writes the changed service flags.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Start
{
    public static partial class SeedData
    {
        /// <summary>
        /// Applications to issue PSM blanks to manufacturers in the district inspectorate: a
        /// person's from the portal with its statuses, an organization's entered by hand with its
        /// blanks, and an organization's from the portal; the dictionaries their form looks up
        /// (kept once, whichever part adds them first) and the inspectorate's office code.
        /// </summary>
        private static void LoadIssueBlank(UnitOfWork context, Int64 regionCode)
        {
            // Local.Single searches only entities the context already tracks, without a query, and
            // throws if none or more than one has this code.
            EPGUServiceType service = context.DbSet<EPGUServiceType>().Local.Single(x => x.ServiceCode == "IssueBlankToManufacturer");
            service.IsPhysical = true;
            service.IsJuridical = true;
            service.ShortDescription = "Выдача бланков ПСМ изготовителю";
            service.ThemeCode = "IB";

            // Ids follow the consts the forms read (PhysicalPersonTypeConsts, ActivityTypeConsts,
            // IdentityDocumentTypeConsts, CitizenshipConst): they are given in this order.
            if (!context.DbSet<PhysicalPersonType>().Local.Any() && !context.DbSet<PhysicalPersonType>().Any())
            {
                // Each guard has two halves: Local.Any sees rows another part added but has not
                // saved, and the plain Any sees rows already saved; without either half, a second
                // part would add the list again.
                context.DbSet<PhysicalPersonType>().Add(new PhysicalPersonType { Name = "Физическое лицо" });
                context.DbSet<PhysicalPersonType>().Add(new PhysicalPersonType { Name = "Индивидуальный предприниматель" });
                context.DbSet<PhysicalPersonType>().Add(new PhysicalPersonType { Name = "Глава КФХ" });
            }
            if (!context.DbSet<ActivityType>().Local.Any() && !context.DbSet<ActivityType>().Any())
            {
                context.DbSet<ActivityType>().Add(new ActivityType { Name = "Прочие организации" });
                context.DbSet<ActivityType>().Add(new ActivityType { Name = "Агропромышленный комплекс" });
            }
            if (!context.DbSet<IdentityDocumentType>().Local.Any() && !context.DbSet<IdentityDocumentType>().Any())
            {
                // The person application below stores 21 and 643, which equal the Code and
                // CountryCode given in these rows rather than an id.
                context.DbSet<IdentityDocumentType>().Add(new IdentityDocumentType { Code = 21, Name = "Паспорт гражданина РФ", Mask = "00 00 000000" });
                context.DbSet<IdentityDocumentType>().Add(new IdentityDocumentType { Code = 3, Name = "Свидетельство о рождении" });
            }
            if (!context.DbSet<Country>().Local.Any() && !context.DbSet<Country>().Any())
            {
                context.DbSet<Country>().Add(new Country { CountryCode = 643, FullName = "Российская Федерация", Name = "Россия" });
                context.DbSet<Country>().Add(new Country { CountryCode = 112, FullName = "Республика Беларусь", Name = "Беларусь" });
            }
            // The options the application's form reads: the payments service's exchange version
            // and whether the tax service is asked for the full record.
            if (!context.DbSet<RegionOption>().Local.Any(x => x.Code == 221) && !context.DbSet<RegionOption>().Any(x => x.Code == 221))
                context.DbSet<RegionOption>().Add(new RegionOption { Code = 221, Name = "Версия обмена с ГИС ГМП", ValueData = "2.0" });
            // Options are matched by Code alone, so the first part to add a code keeps its
            // ValueData and later parts add nothing for it.
            if (!context.DbSet<RegionOption>().Local.Any(x => x.Code == 161) && !context.DbSet<RegionOption>().Any(x => x.Code == 161))
                context.DbSet<RegionOption>().Add(new RegionOption { Code = 161, Name = "Полный запрос в ФНС", ValueData = "0" });
            // The inspectorate's Id is copied into the office rows as a plain value, so it must
            // already hold its database key.
            Inspectorate district = context.DbSet<Inspectorate>().Local.Single(x => x.Code == 2);
            // Unit 01 is flagged IsMain; unit 02 keeps the default.
            context.DbSet<EPGUOfficeWork>().Add(new EPGUOfficeWork { Inspectorate_Id = district.Id, UnitNumber = "01", IsMain = true });
            context.DbSet<EPGUOfficeWork>().Add(new EPGUOfficeWork { Inspectorate_Id = district.Id, UnitNumber = "02" });

            // Dates are offsets from the day of seeding, so the three applications always look 4,
            // 1 and 20 days old.
            DateTime today = DateTime.Today;
            // The person's portal application has NotFromPortal false and a numeric PguId, which
            // the status rows repeat as Object_Id.
            context.DbSet<EPGUIssueBlankToManufacturer>().Add(new EPGUIssueBlankToManufacturer
            {
                PguId = "1000000301", ServiceCode = "IssueBlankToManufacturer", IsPhysical = true, Inspectorate = 2, CreatedInspectorate = 2,
                StatementDate = today.AddDays(-4), NotFromPortal = false, UserId = "-", TypeDeclarant = "-", BlankNumber = 5,
                PhysicalPersonGroup = 2, PhysicalActivityType = 1, PhysicalSurname = "Смирнов", PhysicalFirstname = "Алексей", PhysicalMiddlename = "Петрович",
                PhysicalBirthDate = new DateTime(1975, 3, 14), PhysicalCitizenship = 643, PhysicalIdentityDocumentType = 21,
                PhysicalIdentityDocumentNumber = "78 01 123456", PhysicalIdentityDocumentIssued = "ОВД Кировского района", PhysicalIdentityDocumentIssueDate = new DateTime(2005, 6, 1),
                PhysicalInn = "760100000001", PhysicalOgrn = "304760100000001", PhysicalRegion = "Ярославская обл.", PhysicalCity = "Ярославль", PhysicalStreet = "ул. Кирова", PhysicalHouseNumber = "7",
            });
            // Kept in a variable because its blank rows point to the object itself, which has no
            // key yet.
            var manual = new EPGUIssueBlankToManufacturer
            {
                PguId = "*IB1", ServiceCode = "IssueBlankToManufacturer", IsPhysical = false, Inspectorate = 2, CreatedInspectorate = 2,
                StatementDate = today.AddDays(-1), NotFromPortal = true, UserId = "-", TypeDeclarant = "-", BlankNumber = 2, MFCCorrect = false,
                JuridicalActivityType = 2, JuridicalName = "АО \"Тракторный завод\"", JuridicalInn = "7600000011", JuridicalKpp = "760001011", JuridicalOgrn = "1027600000011",
                JuridicalRegion = "Ярославская обл.", JuridicalCity = "Ярославль", JuridicalStreet = "Московский пр-т", JuridicalHouseNumber = "100",
                JuridicalRegionFact = "Ярославская обл.", JuridicalCityFact = "Ярославль", JuridicalStreetFact = "Московский пр-т", JuridicalHouseNumberFact = "100",
                EmpoweredSurname = "Кузнецов", EmpoweredFirstname = "Олег", EmpoweredMiddlename = "Ильич",
            };
            context.DbSet<EPGUIssueBlankToManufacturer>().Add(manual);
            // The rows reference the application through the navigation property, so on save the
            // application is inserted first and their foreign key is filled; BlankNumber = 2
            // matches these two rows.
            context.DbSet<EPGUIssueBlankToManufacturerPSM>().Add(new EPGUIssueBlankToManufacturerPSM { EPGUIssueBlankToManufacturer = manual, Serie = "ТС", Number = "100001", Notation = "Трактор колёсный" });
            context.DbSet<EPGUIssueBlankToManufacturerPSM>().Add(new EPGUIssueBlankToManufacturerPSM { EPGUIssueBlankToManufacturer = manual, Serie = "ТС", Number = "100002" });
            context.DbSet<EPGUIssueBlankToManufacturer>().Add(new EPGUIssueBlankToManufacturer
            {
                PguId = "1000000302", ServiceCode = "IssueBlankToManufacturer", IsPhysical = false, Inspectorate = 2, CreatedInspectorate = 2,
                StatementDate = today.AddDays(-20), NotFromPortal = false, UserId = "-", TypeDeclarant = "-", BlankNumber = 10,
                JuridicalActivityType = 1, JuridicalName = "ООО \"Спецмаш\"", JuridicalInn = "7600000012", JuridicalKpp = "760001012", JuridicalOgrn = "1027600000012",
                JuridicalRegion = "Ярославская обл.", JuridicalCity = "Рыбинск", JuridicalRegionFact = "Ярославская обл.", JuridicalCityFact = "Рыбинск",
            });
            // Statuses are tied to an application only by the string Object_Id, so it must equal
            // the PguId exactly; the first shares the statement's date and the second is a day
            // later.
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = "1000000301", StatusCode = 1, StatusChangeDate = today.AddDays(-4) });
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = "1000000301", StatusCode = 6, StatusChangeDate = today.AddDays(-3) });
            context.SaveChanges();
        }
    }
}

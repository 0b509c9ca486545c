/*
 * Completes the claims commission service for the region, then makes sure the lookup dictionaries,
 * the district's office codes and three region options exist. Each is added only when neither this
 * context's pending rows nor the database has it, so these rows can be shared with other seeding
 * parts run in any order. It then stages three claims, each with its ownership documents where
 * given, and three statuses keyed by PguId, and writes all of it in one SaveChanges. The district
 * inspectorate is taken from Local, so it must already be tracked by this context.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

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
            // Read from the database with Single: exactly one service with this code must exist
            // for the region, or the call throws.
            EPGUServiceType serviceType = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "PretentionComission" && x.RegionCode == regionCode);
            serviceType.IsPhysical = true;
            serviceType.IsJuridical = true;
            serviceType.ShortDescription = "Рассмотрение претензии комиссией";
            serviceType.ThemeCode = "09";

            // The dictionaries the edit form looks up, when no other part has seeded them; the first of
            // each is the default of a new application (passport, Russia, private person, other activity).
            if (!context.DbSet<IdentityDocumentType>().Local.Any() && !context.DbSet<IdentityDocumentType>().Any())
            {
                // Each guard needs both halves: Local.Any catches rows another part has added but
                // not saved, and the plain Any catches rows already in the database; the whole
                // list is skipped if either finds even one row.
                context.DbSet<IdentityDocumentType>().AddRange(new[]
                {
                    new IdentityDocumentType { Code = 21, Name = "Паспорт гражданина Российской Федерации", Mask = "00 00 000000" },
                    new IdentityDocumentType { Code = 10, Name = "Паспорт иностранного гражданина", Mask = "" },
                });
            }
            if (!context.DbSet<Country>().Local.Any() && !context.DbSet<Country>().Any())
            {
                context.DbSet<Country>().AddRange(new[]
                {
                    new Country { CountryCode = 643, Name = "Россия", FullName = "Российская Федерация" },
                    new Country { CountryCode = 112, Name = "Беларусь", FullName = "Республика Беларусь" },
                });
            }
            if (!context.DbSet<PhysicalPersonType>().Local.Any() && !context.DbSet<PhysicalPersonType>().Any())
            {
                context.DbSet<PhysicalPersonType>().AddRange(new[]
                {
                    new PhysicalPersonType { Name = "Частное лицо" },
                    new PhysicalPersonType { Name = "Индивидуальный предприниматель" },
                    new PhysicalPersonType { Name = "Глава крестьянского (фермерского) хозяйства" },
                });
            }
            if (!context.DbSet<ActivityType>().Local.Any() && !context.DbSet<ActivityType>().Any())
            {
                context.DbSet<ActivityType>().AddRange(new[]
                {
                    new ActivityType { Name = "Прочие организации" },
                    new ActivityType { Name = "Агропромышленный комплекс" },
                });
            }
            if (!context.DbSet<OwnershipDocumentType>().Local.Any() && !context.DbSet<OwnershipDocumentType>().Any())
            {
                context.DbSet<OwnershipDocumentType>().AddRange(new[]
                {
                    new OwnershipDocumentType { Name = "Паспорт самоходной машины" },
                    new OwnershipDocumentType { Name = "Гарантийный талон" },
                    new OwnershipDocumentType { Name = "Акт выполненных работ" },
                });
            }
            // Local.Single finds the inspectorate among tracked entities only and throws if it is
            // absent; its Id is then copied into the office rows as a plain value.
            Inspectorate district = context.DbSet<Inspectorate>().Local.Single(x => x.Code == 2);
            // Office codes are added only if none exist at all, so rows another part created for
            // any inspectorate suppress these two.
            if (!context.DbSet<EPGUOfficeWork>().Local.Any() && !context.DbSet<EPGUOfficeWork>().Any())
            {
                context.DbSet<EPGUOfficeWork>().Add(new EPGUOfficeWork { Inspectorate_Id = district.Id, UnitNumber = "01", IsMain = true });
                context.DbSet<EPGUOfficeWork>().Add(new EPGUOfficeWork { Inspectorate_Id = district.Id, UnitNumber = "02" });
            }

            // The region's options the forms of applications read: payments answered at once (70),
            // the short FNS request (161), the GIS GMP version (221).
            foreach (var option in new[] { Tuple.Create(70L, "Асинхронная загрузка платежей ГИС ГМП", "0"), Tuple.Create(161L, "Полный запрос в ФНС", "0"),
                Tuple.Create(221L, "Версия ГИС ГМП", "2.4") })
            {
                // The L suffix makes Item1 an Int64 for both the lookups and Code. A code already
                // pending or saved keeps its earlier value: if the blank-issue step ran first,
                // code 221 stays "2.0" rather than "2.4".
                if (!context.DbSet<RegionOption>().Local.Any(x => x.Code == option.Item1) && !context.DbSet<RegionOption>().Any(x => x.Code == option.Item1))
                    context.DbSet<RegionOption>().Add(new RegionOption { Code = option.Item1, Name = option.Item2, ValueData = option.Item3 });
            }

            // Dates derive from the day of seeding: the portal claim is 3 days old with a breakage
            // 20 days old, and the manual ones are 1 and 0 days old.
            DateTime today = DateTime.Today;
            // The portal claim has NotFromPortal false, a numeric PguId and a portal UserId; the
            // two manual ones below use dashed PguIds and UserId "-".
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
            // Documents go into the claim's own collection, so they are inserted with it and get
            // its key on save; DocIndex numbers them from 1 within each claim.
            portal.EPGUOwnershipComissionDocument.Add(new EPGUOwnershipComissionDocument { DocIndex = 1, Number = "АВ 123456", Issued = "ООО «Агротехника»", IssueDate = today.AddYears(-2) });
            portal.EPGUOwnershipComissionDocument.Add(new EPGUOwnershipComissionDocument { DocIndex = 2, Number = "17", Issued = "Сервисный центр", IssueDate = today.AddDays(-15) });

            EPGUPretentionComission juridical = new EPGUPretentionComission
            {
                PguId = "2-01-091", ServiceCode = serviceType.ServiceCode, IsPhysical = false, NotFromPortal = true,
                Inspectorate = 2, CreatedInspectorate = 2, StatementDate = today.AddDays(-1), UserId = "-", TypeDeclarant = "Заявитель",
                JuridicalName = "СПК «Заря»", JuridicalInn = "7600000002", JuridicalKpp = "760001001", JuridicalOgrn = "1027600000002",
                JuridicalCity = "Ростов", JuridicalStreet = "Луговая", JuridicalHouseNumber = "8", Mark = "Кировец", CarName = "Трактор К-744",
                IssueYear = 2021, BreakageDate = today.AddDays(-10), BreakageDescription = "Отказ коробки передач",
                JuridicalActivityType = 2, JuridicalRegion = "Ярославская обл.", JuridicalRegionFact = "Ярославская обл.",
                OriginFactory = "Петербургский тракторный завод", WorkNumber = "744-0021", PretentionPlaceRegion = "Ярославская обл.",
                GuaranteePeriod = "12 месяцев", GuaranteeCompany = "ООО «Кировец-Сервис»", GuaranteeCompanyRegion = "г. Санкт-Петербург",
                IssueDate = new DateTime(2021, 3, 1), WorkStartDate = new DateTime(2021, 4, 15), WorkPeriod = "900 моточасов", WorkConditions = "Полевые работы",
            };
            // The organization's claim carries one document; the person's claim below carries
            // none.
            juridical.EPGUOwnershipComissionDocument.Add(new EPGUOwnershipComissionDocument { DocIndex = 1, Number = "ПСМ 76 000001", Issued = "Гостехнадзор района", IssueDate = today.AddYears(-1) });

            EPGUPretentionComission physical = new EPGUPretentionComission
            {
                PguId = "2-01-092", ServiceCode = serviceType.ServiceCode, IsPhysical = true, NotFromPortal = true,
                Inspectorate = 2, CreatedInspectorate = 2, StatementDate = today, UserId = "-", TypeDeclarant = "Заявитель",
                PhysicalSurname = "Кузнецова", PhysicalFirstname = "Мария", PhysicalMiddlename = "Ивановна", PhysicalBirthDate = new DateTime(1975, 1, 30),
                Mark = "МТЗ", CarName = "Погрузчик МТЗ", IssueYear = 2020, BreakageDate = today.AddDays(-5), BreakageDescription = "Течь гидросистемы",
                PhysicalPersonGroup = 1, PhysicalActivityType = 1, PhysicalCitizenship = 643, PhysicalRegion = "Ярославская обл.", PhysicalCity = "Углич",
                PhysicalIdentityDocumentType = 21, PhysicalIdentityDocumentNumber = "78 05 654321", PhysicalIdentityDocumentIssued = "ОВД Угличского района",
                PhysicalIdentityDocumentIssueDate = new DateTime(2010, 2, 15), OriginFactory = "Минский тракторный завод", WorkNumber = "МТЗ-0092",
                PretentionPlaceRegion = "Ярославская обл.", GuaranteePeriod = "24 месяца", GuaranteeCompany = "ООО «Агротехника»", GuaranteeCompanyRegion = "Ярославская обл.",
                IssueDate = new DateTime(2020, 6, 1), WorkStartDate = new DateTime(2020, 7, 1), WorkPeriod = "600 моточасов", WorkConditions = "Погрузочные работы",
            };
            // AddRange stages the three claims with their document collections; nothing reaches
            // the database until the save at the end.
            context.DbSet<EPGUPretentionComission>().AddRange(new[] { portal, juridical, physical });

            // Statuses refer to claims only by the string Object_Id copied from PguId: the portal
            // claim gets two, a day apart, the organization's claim one dated today, and the
            // person's claim none.
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 1, StatusChangeDate = today.AddDays(-3), Note = "Заявление получено" });
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 6, StatusChangeDate = today.AddDays(-2), Note = "Принято к рассмотрению" });
            // Code 100 carries the note that the applicant withdrew the claim.
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = juridical.PguId, StatusCode = 100, StatusChangeDate = today, Note = "Отозвано заявителем" });
            // This single save writes the service flag changes, any dictionaries added above and
            // all three claims.
            context.SaveChanges();
        }
    }
}

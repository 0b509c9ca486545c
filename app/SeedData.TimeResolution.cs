/*
 * Fills the dictionaries and region options the time resolution part needs, each only when still
 * missing. It also makes sure the district has an office-work unit, completes the region's time
 * resolution service, and adds three statements with two statuses for the portal one. IsEmpty and
 * AddOption look both at rows added in this context and at the database. So when run after
 * SeedDataTempCertificate, as SeedData.Load does, the rows that part added are kept and not
 * doubled.
 */
using System;
using System.Data.Entity;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the time resolution part: the dictionaries its edit form looks up (each only
    /// when no other part has filled it), the region options its view models read, the district's
    /// office-work unit, and a few applications with their statuses.
    /// </summary>
    public static class SeedDataTimeResolution
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            // The first rows of each dictionary are the defaults the code names by Id (passport,
            // Russian Federation, private person, other organisation).
            if (IsEmpty<IdentityDocumentType>(context))
            {
                // Each block saves right away, so the next check and the keys follow this order.
                // Under SeedData.Load these dictionaries are already filled by
                // SeedDataTempCertificate, so these blocks add nothing.
                context.DbSet<IdentityDocumentType>().Add(new IdentityDocumentType { Code = 21, Name = "Паспорт гражданина Российской Федерации", Mask = "0000 000000" });
                context.DbSet<IdentityDocumentType>().Add(new IdentityDocumentType { Code = 3, Name = "Свидетельство о рождении", Mask = "" });
                context.DbSet<IdentityDocumentType>().Add(new IdentityDocumentType { Code = 10, Name = "Паспорт иностранного гражданина", Mask = "" });
                context.SaveChanges();
            }
            if (IsEmpty<Country>(context))
            {
                context.DbSet<Country>().Add(new Country { CountryCode = 643, Name = "Россия", FullName = "Российская Федерация" });
                context.DbSet<Country>().Add(new Country { CountryCode = 112, Name = "Беларусь", FullName = "Республика Беларусь" });
                context.SaveChanges();
            }
            if (IsEmpty<PhysicalPersonType>(context))
            {
                context.DbSet<PhysicalPersonType>().Add(new PhysicalPersonType { Name = "Частное лицо" });
                context.DbSet<PhysicalPersonType>().Add(new PhysicalPersonType { Name = "Индивидуальный предприниматель" });
                context.DbSet<PhysicalPersonType>().Add(new PhysicalPersonType { Name = "Крестьянское (фермерское) хозяйство" });
                context.SaveChanges();
            }
            if (IsEmpty<ActivityType>(context))
            {
                context.DbSet<ActivityType>().Add(new ActivityType { Name = "Прочие организации" });
                context.DbSet<ActivityType>().Add(new ActivityType { Name = "Агропромышленный комплекс" });
                context.SaveChanges();
            }
            // 257: old row colours; 221: GIS GMP version; 162: SMEV 3 requests to the MVD; 70: payments come later.
            AddOption(context, 257, "Старая подсветка строк реестров", "0");
            // Options whose code is already present are skipped, so a value set earlier by another
            // part wins. Option 221 keeps the value SeedDataTempCertificate stored.
            AddOption(context, 221, "Версия ГИС ГМП", "1.16");
            AddOption(context, 162, "Запросы в МВД через СМЭВ 3", "0");
            AddOption(context, 70, "Асинхронная загрузка платежей", "0");

            // Single throws unless exactly one inspectorate has code 2, which is the district
            // SeedData.Load adds.
            Inspectorate district = context.DbSet<Inspectorate>().Single(x => x.Code == 2);
            // This checks saved units only. SeedDataTempCertificate's two district units are saved
            // by the time this runs under SeedData.Load, so no unit is added then.
            if (!context.DbSet<EPGUOfficeWork>().Any(x => x.Inspectorate_Id == district.Id))
                context.DbSet<EPGUOfficeWork>().Add(new EPGUOfficeWork { Inspectorate_Id = district.Id, UnitNumber = "01", Name = "Делопроизводство района", IsMain = true });

            // Single throws unless the region has exactly one TimeResolution service, which is
            // then changed in place and written by the final SaveChanges.
            EPGUServiceType service = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "TimeResolution" && x.RegionCode == regionCode);
            service.IsPhysical = true;
            service.ShortDescription = "Временное разрешение на право управления";
            service.ThemeCode = "07";

            DateTime today = DateTime.Today;
            // First throws when no inspector has this login; SeedData.Load adds it to the
            // district.
            Int64 inspector = context.DbSet<Inspector>().First(x => x.Login == "inspector").Id;
            // Only the first statement is a portal one; the other two are hand-entered and carry
            // district-style numbers.
            context.DbSet<EPGUTimeResolutionIssueStatement>().Add(Statement("1000000201", false, today.AddDays(-4), "Смирнов", "Алексей", "Петрович", new DateTime(1985, 3, 12), "7800 123456"));
            context.DbSet<EPGUTimeResolutionIssueStatement>().Add(Statement("2-01-07/1", true, today.AddDays(-2), "Кузнецова", "Мария", "Игоревна", new DateTime(1990, 7, 1), "7801 654321"));
            context.DbSet<EPGUTimeResolutionIssueStatement>().Add(Statement("2-01-07/2", true, today, "Волков", "Денис", "Сергеевич", new DateTime(1978, 11, 23), "7802 111222"));
            // Object_Id must equal the first statement's PguId, since the link is by that string.
            // Codes 1 and then 6, a day apart, mark it received and then accepted for
            // consideration.
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = "1000000201", StatusCode = 1, StatusChangeDate = today.AddDays(-4), Inspector = inspector });
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = "1000000201", StatusCode = 6, StatusChangeDate = today.AddDays(-3), Inspector = inspector });
            context.SaveChanges();
        }

        /// <summary>
        /// Builds a district statement with every field filled. The identity document issue date is
        /// birth plus 20 years, so 1985-03-12 gives 2005-03-12. The medical certificate is dated 10
        /// days and the payment one day before the statement, and 1000000201 gives medical number
        /// М-10.
        /// </summary>
        private static EPGUTimeResolutionIssueStatement Statement(String pguId, Boolean notFromPortal, DateTime date, String surname, String firstname, String middlename, DateTime birthDate, String passport)
        {
            return new EPGUTimeResolutionIssueStatement
            {
                PguId = pguId, ServiceCode = "TimeResolution", Inspectorate = 2, CreatedInspectorate = 2, StatementDate = date,
                NotFromPortal = notFromPortal, IsPhysical = true, UserId = "-", TypeDeclarant = "-",
                LicenseSupplyMethod = "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации",
                PhysicalPersonGroup = 1, PhysicalActivityType = 1, PhysicalSurname = surname, PhysicalFirstname = firstname, PhysicalMiddlename = middlename,
                PhysicalBirthDate = birthDate, PhysicalCitizenship = 643, PhysicalIdentityDocumentType = 21, PhysicalIdentityDocumentNumber = passport,
                PhysicalIdentityDocumentIssued = "Отделом УФМС России по Ярославской области", PhysicalIdentityDocumentIssueDate = birthDate.AddYears(20),
                PhysicalRegion = "Ярославская обл.", PhysicalCity = "Ярославль", PhysicalStreet = "ул. Кирова", PhysicalHouseNumber = "5",
                PhysicalPhone = "+7 (4852) 00-00-00",
                CertificateSerie = "ВЕ", CertificateNumber = "123456",
                MedicalCertificateNumber = "М-" + pguId.Length, MedicalCertificateIssued = "ГБУЗ ЯО «Поликлиника №1»", MedicalCertificateIssueDate = date.AddDays(-10),
                PaymentType = 1, PaymentNumber = "42", PaymentSum = "500.00", PaymentDate = date.AddDays(-1),
            };
        }

        private static Boolean IsEmpty<T>(UnitOfWork context) where T : DomainObject
        {
            // True only when no row of the type is tracked as added in this context and none is
            // saved in the database.
            return !context.DbSet<T>().Local.Any() && !context.DbSet<T>().Any();
        }

        private static void AddOption(UnitOfWork context, Int32 number, String name, String value)
        {
            // Adds the option only when its code is neither tracked locally nor saved. The Int32
            // number widens to compare with Code.
            if (!context.DbSet<RegionOption>().Local.Any(x => x.Code == number) && !context.DbSet<RegionOption>().Any(x => x.Code == number))
                context.DbSet<RegionOption>().Add(new RegionOption { Code = number, Name = name, ValueData = value });
        }
    }
}

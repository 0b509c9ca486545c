/*
 * Completes the temporary certificate issue service and adds a change service beside it, which
 * gets every status type the issue service has. It then fills the shared dictionaries and region
 * options unless another part already did, and adds the district's two office-work units when none
 * exist. Last, it stores three issue statements of the district, two from the portal and one
 * entered by hand, with their education documents and one status. It relies on SeedDataStatuses
 * having linked the status types to the issue service, and on exactly one inspectorate not being
 * main at this point.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the temporary certificate part: the issue and change services offered to
    /// physical persons, the dictionaries its form looks up (identity documents, countries, person
    /// and activity types, education documents, special marks, office-work codes, the region
    /// options it reads), and a few statements of the district inspectorate with their education
    /// documents and a status.
    /// </summary>
    public static class SeedDataTempCertificate
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            // Single throws unless exactly one issue service exists for the region.
            EPGUServiceType issue = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "TempCertificateIssue" && x.RegionCode == regionCode);
            issue.IsPhysical = true;
            issue.ShortDescription = "Выдача временного удостоверения";
            issue.ThemeCode = "06";
            // The change service copies the issue service's PaidActionType_Id key, so both charge
            // the same paid action. ServiceGroup 6 is the group the issue service was given in
            // SeedData.Load.
            EPGUServiceType change = new EPGUServiceType
            {
                ServiceGroup = 6, ServiceCode = "TempCertificateChange", Name = "Замена временного удостоверения", RegionCode = regionCode,
                ConsiderationPeriod = 5, ImplementationPeriod = 10, PaidActionType_Id = issue.PaidActionType_Id,
                IsPhysical = true, ShortDescription = "Замена временного удостоверения", ThemeCode = "07",
            };
            context.DbSet<EPGUServiceType>().Add(change);
            // Include loads each status's service types, and ToList runs the query before Where.
            // The filter then runs in memory, comparing the loaded instances with the tracked
            // issue. Because SeedDataStatuses linked every status to every service, the change
            // service gets all eleven, and the links are written with it by the final SaveChanges.
            foreach (EPGUStatementStatusType status in context.DbSet<EPGUStatementStatusType>().Include("ServiceTypes").ToList().Where(x => x.ServiceTypes.Contains(issue)))
                status.ServiceTypes.Add(change);

            // Runs before the statements, which carry the values these rows hold, such as identity
            // document code 21 and country 643.
            LoadDictionaries(context);
            // Single throws when there is no inspectorate or more than one with IsMain false.
            // SeedData.Load adds the code-0 inspectorate only after this part, leaving the
            // district as the one match.
            Inspectorate district = context.DbSet<Inspectorate>().Single(x => !x.IsMain);
            Inspector inspector = context.DbSet<Inspector>().First(x => x.Inspectorate_Id == district.Id);
            // Checking both Local and the database keeps units that are added but unsaved, and
            // saved ones, from being doubled. Unit 01 is marked main.
            if (!context.DbSet<EPGUOfficeWork>().Local.Any() && !context.DbSet<EPGUOfficeWork>().Any())
            {
                context.DbSet<EPGUOfficeWork>().Add(new EPGUOfficeWork { Inspectorate_Id = district.Id, UnitNumber = "01", IsMain = true });
                context.DbSet<EPGUOfficeWork>().Add(new EPGUOfficeWork { Inspectorate_Id = district.Id, UnitNumber = "02" });
            }

            // Portal statements get ten-digit ids and NotFromPortal false, while the hand-entered
            // one gets a district-style number. All three are addressed to the district's code.
            EPGUTempCertificateIssueStatement portal = Statement("1100000001", false, DateTime.Today.AddDays(-3), district.Code, "Смирнов", "Алексей", "Петрович", new DateTime(1985, 4, 12), "7804 123456");
            portal.EPGUTempEducationDocument.Add(new EPGUTempEducationDocument { DocIndex = 1, EducationDocumentType = "Свидетельство о профессии", Number = "СВ-101", Issued = "Учебный центр «Агротехник»", IssueDate = new DateTime(2024, 6, 1), Qualifications = "Тракторист-машинист", Categories = "B, C" });
            portal.EPGUTempEducationDocument.Add(new EPGUTempEducationDocument { DocIndex = 2, EducationDocumentType = "Удостоверение о повышении квалификации", Number = "ПК-77", Issued = "Учебный центр «Агротехник»", IssueDate = new DateTime(2025, 2, 10), Qualifications = "Машинист экскаватора", Categories = "D" });
            EPGUTempCertificateIssueStatement second = Statement("1100000002", false, DateTime.Today.AddDays(-1), district.Code, "Кузнецова", "Мария", "Ивановна", new DateTime(1990, 9, 30), "7810 654321");
            EPGUTempCertificateIssueStatement byHand = Statement("2-01-06/1", true, DateTime.Today, district.Code, "Орлов", "Денис", "Сергеевич", new DateTime(1978, 1, 20), "7801 111222");
            byHand.EPGUTempEducationDocument.Add(new EPGUTempEducationDocument { DocIndex = 1, EducationDocumentType = "Свидетельство о профессии", Number = "СВ-555", Issued = "Колледж механизации", IssueDate = new DateTime(2000, 6, 25), Qualifications = "Тракторист", Categories = "B" });
            // Education documents are added through each statement's collection and are saved with
            // it by the final SaveChanges.
            context.DbSet<EPGUTempCertificateIssueStatement>().AddRange(new[] { portal, second, byHand });

            // Code 6 is the status that SeedDataStatuses adds as accepted for consideration. It is
            // dated a day after the statement, today minus 3 then today minus 2.
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 6, StatusChangeDate = DateTime.Today.AddDays(-2), Inspector = inspector.Id, Note = "Принято к рассмотрению" });
            context.SaveChanges();
        }

        /// <summary>
        /// The dictionaries, each only when no other part has filled it: their first rows are the
        /// ones the module's consts name (passport of the Russian Federation, Russia, private
        /// person, other organisation).
        /// </summary>
        private static void LoadDictionaries(UnitOfWork context)
        {
            // Local catches rows added but not saved, and the database query catches saved ones.
            // Each block saves at once, so later checks in this and other parts see its rows.
            if (!context.DbSet<IdentityDocumentType>().Local.Any() && !context.DbSet<IdentityDocumentType>().Any())
            {
                context.DbSet<IdentityDocumentType>().Add(new IdentityDocumentType { Code = 21, Name = "Паспорт гражданина Российской Федерации" });
                context.DbSet<IdentityDocumentType>().Add(new IdentityDocumentType { Code = 22, Name = "Заграничный паспорт" });
                context.SaveChanges();
            }
            if (!context.DbSet<Country>().Local.Any() && !context.DbSet<Country>().Any())
            {
                context.DbSet<Country>().Add(new Country { CountryCode = 643, FullName = "Российская Федерация", Name = "Россия" });
                context.DbSet<Country>().Add(new Country { CountryCode = 112, FullName = "Республика Беларусь", Name = "Беларусь" });
                context.SaveChanges();
            }
            if (!context.DbSet<PhysicalPersonType>().Local.Any() && !context.DbSet<PhysicalPersonType>().Any())
            {
                // Saving after every single add inserts the rows one at a time in list order, so
                // the private person row goes in first.
                foreach (String name in new[] { "Частное лицо", "Индивидуальный предприниматель", "Крестьянское (фермерское) хозяйство" })
                {
                    context.DbSet<PhysicalPersonType>().Add(new PhysicalPersonType { Name = name });
                    context.SaveChanges();
                }
            }
            if (!context.DbSet<ActivityType>().Local.Any() && !context.DbSet<ActivityType>().Any())
            {
                // The two separate saves keep the insertion order, with the other-organisation row
                // written before the agro-industrial one.
                context.DbSet<ActivityType>().Add(new ActivityType { Name = "Прочие организации" });
                context.SaveChanges();
                context.DbSet<ActivityType>().Add(new ActivityType { Name = "Агропромышленный комплекс" });
                context.SaveChanges();
            }
            // These two checks look at saved rows only. Their rows are written by the SaveChanges
            // at the end of Load, not here.
            if (!context.DbSet<EducationDocumentType>().Any())
            {
                context.DbSet<EducationDocumentType>().Add(new EducationDocumentType { Name = "Свидетельство о профессии" });
                context.DbSet<EducationDocumentType>().Add(new EducationDocumentType { Name = "Удостоверение о повышении квалификации" });
            }
            if (!context.DbSet<CertificateSpecialMark>().Any())
                context.DbSet<CertificateSpecialMark>().Add(new CertificateSpecialMark { Name = "Только с сопровождающим" });
            // Option 96: special marks of the region alone; 257: the old row highlighting; 70 and 221:
            // the payments service answers at once (its version is not the SMEV 3 one).
            foreach (var option in new[]
            {
                new { Code = 96L, Name = "Особые отметки только региона", Value = "1" },
                new { Code = 257L, Name = "Старая подсветка строк", Value = "0" },
                new { Code = 70L, Name = "Асинхронные запросы платежей", Value = "0" },
                new { Code = 221L, Name = "Версия взаимодействия с ГИС ГМП", Value = "2.0" },
            })
            {
                // Each code is added only when absent both locally and in the database.
                // SeedDataTimeResolution later offers 257, 221 and 70 with other values but skips
                // codes already present, so under SeedData.Load option 221 keeps 2.0, not 1.16.
                if (!context.DbSet<RegionOption>().Local.Any(x => x.Code == option.Code) && !context.DbSet<RegionOption>().Any(x => x.Code == option.Code))
                    context.DbSet<RegionOption>().Add(new RegionOption { Code = option.Code, Name = option.Name, ValueData = option.Value });
            }
        }

        /// <summary>
        /// Builds an issue statement of a physical person with every field filled; ServiceCode is
        /// always TempCertificateIssue. The identity document issue date is birth plus 20 years, so
        /// 1985-04-12 gives 2005-04-12. The medical certificate is dated one month before the
        /// statement, and its number comes from the id's length: 1100000001 gives М-10 and
        /// 2-01-06/1 gives М-9.
        /// </summary>
        private static EPGUTempCertificateIssueStatement Statement(String pguId, Boolean notFromPortal, DateTime date, Int32 inspectorate, String surname, String firstname, String middlename, DateTime birthDate, String passport)
        {
            return new EPGUTempCertificateIssueStatement
            {
                PguId = pguId, ServiceCode = "TempCertificateIssue", NotFromPortal = notFromPortal, StatementDate = date, IsPhysical = true,
                Inspectorate = inspectorate, CreatedInspectorate = inspectorate, UserId = "-", TypeDeclarant = "-",
                PhysicalPersonGroup = 1, PhysicalActivityType = 1, PhysicalCitizenship = 643, PhysicalIdentityDocumentType = 21,
                PhysicalSurname = surname, PhysicalFirstname = firstname, PhysicalMiddlename = middlename, PhysicalBirthDate = birthDate,
                PhysicalIdentityDocumentNumber = passport, PhysicalIdentityDocumentIssueDate = birthDate.AddYears(20), PhysicalIdentityDocumentIssued = "Отделом УФМС России",
                PhysicalPhone = "+7 900 000-00-00", PhysicalRegion = "Ярославская обл.", PhysicalCity = "Ярославль", PhysicalStreet = "ул. Свободы", PhysicalHouseNumber = "10",
                PhysicalBirthCountry = "Россия", PhysicalBirthCity = "Ярославль",
                SerieCertificateBefore = "СА", NumberCertificateBefore = "123456", IssueDateCertificateBefore = new DateTime(2015, 3, 1), CategoryCertificateBefore = "B, C",
                MedicalCertificateNumber = "М-" + pguId.Length, MedicalCertificateIssueDate = date.AddMonths(-1), MedicalCertificateIssued = "Городская поликлиника № 1",
                B = true, C = true,
            };
        }
    }
}

using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the temporary certificate part: the change service beside the issue one, and a
    /// few statements of the district inspectorate with their education documents and statuses.
    /// </summary>
    public static class SeedDataTempCertificate
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            EPGUServiceType issue = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "TempCertificateIssue" && x.RegionCode == regionCode);
            context.DbSet<EPGUServiceType>().Add(new EPGUServiceType
            {
                ServiceGroup = 6, ServiceCode = "TempCertificateChange", Name = "Замена временного удостоверения", RegionCode = regionCode,
                ConsiderationPeriod = 5, ImplementationPeriod = 10, PaidActionType_Id = issue.PaidActionType_Id,
            });
            Inspectorate district = context.DbSet<Inspectorate>().Local.Single(x => !x.IsMain);
            Inspector inspector = context.DbSet<Inspector>().Local.First(x => x.Inspectorate == district);

            EPGUTempCertificateIssueStatement portal = Statement("1100000001", false, DateTime.Today.AddDays(-3), district.Code, "Смирнов", "Алексей", "Петрович", new DateTime(1985, 4, 12), "7804 123456");
            portal.EPGUTempEducationDocument.Add(new EPGUTempEducationDocument { DocIndex = 1, EducationDocumentType = "Свидетельство о профессии", Number = "СВ-101", Issued = "Учебный центр «Агротехник»", IssueDate = new DateTime(2024, 6, 1), Qualifications = "Тракторист-машинист", Categories = "B, C" });
            portal.EPGUTempEducationDocument.Add(new EPGUTempEducationDocument { DocIndex = 2, EducationDocumentType = "Удостоверение о повышении квалификации", Number = "ПК-77", Issued = "Учебный центр «Агротехник»", IssueDate = new DateTime(2025, 2, 10), Qualifications = "Машинист экскаватора", Categories = "D" });
            EPGUTempCertificateIssueStatement second = Statement("1100000002", false, DateTime.Today.AddDays(-1), district.Code, "Кузнецова", "Мария", "Ивановна", new DateTime(1990, 9, 30), "7810 654321");
            EPGUTempCertificateIssueStatement byHand = Statement("2-01-06/1", true, DateTime.Today, district.Code, "Орлов", "Денис", "Сергеевич", new DateTime(1978, 1, 20), "7801 111222");
            byHand.EPGUTempEducationDocument.Add(new EPGUTempEducationDocument { DocIndex = 1, EducationDocumentType = "Свидетельство о профессии", Number = "СВ-555", Issued = "Колледж механизации", IssueDate = new DateTime(2000, 6, 25), Qualifications = "Тракторист", Categories = "B" });
            context.DbSet<EPGUTempCertificateIssueStatement>().AddRange(new[] { portal, second, byHand });

            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 6, StatusChangeDate = DateTime.Today.AddDays(-2), Inspector = inspector.Id, Note = "Принято к рассмотрению" });
            context.SaveChanges();
        }

        private static EPGUTempCertificateIssueStatement Statement(String pguId, Boolean notFromPortal, DateTime date, Int32 inspectorate, String surname, String firstname, String middlename, DateTime birthDate, String passport)
        {
            return new EPGUTempCertificateIssueStatement
            {
                PguId = pguId, ServiceCode = "TempCertificateIssue", NotFromPortal = notFromPortal, StatementDate = date, IsPhysical = true,
                Inspectorate = inspectorate, CreatedInspectorate = inspectorate,
                PhysicalSurname = surname, PhysicalFirstname = firstname, PhysicalMiddlename = middlename, PhysicalBirthDate = birthDate,
                PhysicalIdentityDocumentNumber = passport, PhysicalIdentityDocumentIssueDate = birthDate.AddYears(20), PhysicalIdentityDocumentIssued = "Отделом УФМС России",
                PhysicalPhone = "+7 900 000-00-00", PhysicalRegion = "Ярославская обл.", PhysicalCity = "Ярославль", PhysicalStreet = "ул. Свободы", PhysicalHouseNumber = "10",
                SerieCertificateBefore = "СА", NumberCertificateBefore = "123456", IssueDateCertificateBefore = new DateTime(2015, 3, 1), CategoryCertificateBefore = "B, C",
                MedicalCertificateNumber = "М-" + pguId.Length, MedicalCertificateIssueDate = date.AddMonths(-1), MedicalCertificateIssued = "Городская поликлиника № 1",
                B = true, C = true,
            };
        }
    }
}

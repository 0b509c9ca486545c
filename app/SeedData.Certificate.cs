/*
 * Seeds the certificate issue part. It marks every group 4 service type of the region as offered
 * to physical persons. It then builds three applications for the single non-main inspectorate
 * through Statement, adds education documents, prior-certificate data and one status, and saves
 * once.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the certificate issue part: its services offered to physical persons, and a
    /// few applications of the district inspectorate with their education documents and a status.
    /// </summary>
    public static class SeedDataCertificate
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            // ToList loads the matches before the loop edits them. If no group 4 type exists, the
            // loop does nothing. ShortDescription copies each type's Name.
            foreach (EPGUServiceType service in context.DbSet<EPGUServiceType>().Where(x => x.ServiceGroup == 4 && x.RegionCode == regionCode).ToList())
            {
                service.IsPhysical = true;
                service.ShortDescription = service.Name;
                service.ThemeCode = "04";
            }
            // Single requires exactly one non-main inspectorate and throws otherwise. First then
            // takes an inspector of that inspectorate and throws if it has none.
            Inspectorate district = context.DbSet<Inspectorate>().Single(x => !x.IsMain);
            Inspector inspector = context.DbSet<Inspector>().First(x => x.Inspectorate_Id == district.Id);

            // The applications store the inspectorate's Code, while the inspector lookup above
            // matched on its Id.
            EPGUCertificateIssueStatement portal = Statement("1200000001", "CertificateIssueNew", false, DateTime.Today.AddDays(-2), district.Code, "Волков", "Сергей", "Николаевич", new DateTime(1992, 2, 14), "7812 345678");
            portal.EPGUEducationDocument.Add(new EPGUEducationDocument { DocIndex = 1, EducationDocumentType = "Свидетельство о профессии", Number = "СВ-201", Issued = "Учебный центр «Агротехник»", IssueDate = new DateTime(2025, 5, 20), Categories = "B, C" });
            // The change application keeps the helper's defaults and adds the data of the
            // certificate held before. Its service code is not CertificateIssueNew, so the helper
            // leaves its C flag false.
            EPGUCertificateIssueStatement change = Statement("1200000002", "CertificateIssueChange", false, DateTime.Today.AddDays(-1), district.Code, "Соколова", "Анна", "Викторовна", new DateTime(1988, 11, 3), "7808 112233");
            change.SerieCertificateBefore = "СВ";
            change.NumberCertificateBefore = "654321";
            change.IssueDateCertificateBefore = new DateTime(2014, 7, 1);
            change.CategoryCertificateBefore = "B";
            EPGUCertificateIssueStatement byHand = Statement("2-01-04/1", "CertificateIssueNew", true, DateTime.Today, district.Code, "Лебедев", "Павел", "Олегович", new DateTime(1975, 6, 8), "7803 998877");
            byHand.EPGUEducationDocument.Add(new EPGUEducationDocument { DocIndex = 1, EducationDocumentType = "Свидетельство о профессии", Number = "СВ-777", Issued = "Колледж механизации", IssueDate = new DateTime(1995, 6, 30), Categories = "D" });
            // Region 50 shows the portal's claim number as the number of an application.
            portal.CustomClaimNumber = "50-1200001";
            change.CustomClaimNumber = "50-1200002";
            byHand.CustomClaimNumber = "50-1200003";
            context.DbSet<EPGUCertificateIssueStatement>().AddRange(new[] { portal, change, byHand });

            // Only the portal application gets a status. It is dated one day after the application
            // and tied to the district inspector by Id.
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 6, StatusChangeDate = DateTime.Today.AddDays(-1), Inspector = inspector.Id, Note = "Принято к рассмотрению" });
            context.SaveChanges();
        }

        /// <summary>
        /// Builds a physical-person certificate application with fixed address, phone and document
        /// fields, where only the arguments vary.
        /// </summary>
        private static EPGUCertificateIssueStatement Statement(String pguId, String serviceCode, Boolean notFromPortal, DateTime date, Int32 inspectorate, String surname, String firstname, String middlename, DateTime birthDate, String passport)
        {
            // The identity document date is set twenty years after birth, and the medical
            // certificate date one month before the application. The medical certificate number is
            // "М-" plus the last character of pguId: "1200000002" gives "М-2", while both
            // "1200000001" and "2-01-04/1" give "М-1". An empty pguId would make Substring throw.
            // B is always true, and C is true only for CertificateIssueNew.
            return new EPGUCertificateIssueStatement
            {
                PguId = pguId, ServiceCode = serviceCode, NotFromPortal = notFromPortal, StatementDate = date, IsPhysical = true,
                Inspectorate = inspectorate, CreatedInspectorate = inspectorate, PhysicalIdentityDocumentType = 21, PhysicalPersonGroup = 1, PhysicalCitizenship = 643,
                PhysicalSurname = surname, PhysicalFirstname = firstname, PhysicalMiddlename = middlename, PhysicalBirthDate = birthDate,
                PhysicalIdentityDocumentNumber = passport, PhysicalIdentityDocumentIssueDate = birthDate.AddYears(20), PhysicalIdentityDocumentIssued = "Отделом УФМС России",
                PhysicalPhone = "+7 900 000-00-01", PhysicalRegion = "Ярославская обл.", PhysicalCity = "Ярославль", PhysicalStreet = "ул. Кирова", PhysicalHouseNumber = "5",
                MedicalCertificateNumber = "М-" + pguId.Substring(pguId.Length - 1), MedicalCertificateIssueDate = date.AddMonths(-1), MedicalCertificateIssued = "Городская поликлиника № 2",
                B = true, C = serviceCode == "CertificateIssueNew",
            };
        }
    }
}

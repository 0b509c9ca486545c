/*
 * Completes the region's technical estimation service type with its person kinds, description and
 * theme, and adds two operation types. It then stores two estimation applications: one from the
 * portal by a physical person, with an ownership document and a received status, and one entered
 * by hand for a juridical person. The service type is loaded and changed in place, so the closing
 * SaveChanges writes those changes together with the new rows.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the technical estimation part: its service type offered to physical and
    /// juridical persons, the kinds of estimation, and two applications with their statuses.
    /// </summary>
    public static class SeedDataTechnicalEstimation
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            // Single throws unless exactly one row matches both the code and the region, and
            // SeedData.Load adds each code once per region.
            EPGUServiceType serviceType = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "TechnicalEstimation" && x.RegionCode == regionCode);
            serviceType.IsPhysical = true;
            serviceType.IsJuridical = true;
            serviceType.ShortDescription = "Экспертное заключение о техническом состоянии";
            serviceType.ThemeCode = "08";
            context.DbSet<OperationType>().Add(new OperationType { Code = 81, Name = "Оценка технического состояния машины" });
            context.DbSet<OperationType>().Add(new OperationType { Code = 82, Name = "Экспертиза машины после ремонта" });

            // Today is read once so that every relative date shares one midnight base. The portal
            // statement, dated two days back, matches the date of its status.
            DateTime today = DateTime.Today;
            EPGUTechnicalEstimation portal = new EPGUTechnicalEstimation
            {
                PguId = "1000000801", ServiceCode = serviceType.ServiceCode, IsPhysical = true, NotFromPortal = false,
                Inspectorate = 2, CreatedInspectorate = 2, StatementDate = today.AddDays(-2), UserId = "portal", TypeDeclarant = "Заявитель",
                PhysicalSurname = "Орлов", PhysicalFirstname = "Павел", PhysicalMiddlename = "Сергеевич", PhysicalBirthDate = new DateTime(1983, 3, 4),
                PhysicalInn = "760000000801", VIN = "Y4R900000X1000801", PhysicalPersonGroup = 1, PhysicalIndex = "150040", PhysicalRegion = "Ярославская обл.",
                PhysicalCity = "Ярославль", PhysicalStreet = "ул. Лесная", PhysicalHouseNumber = "7", PhysicalApartmentNumber = "12", PhysicalPhone = "8 (4852) 08-01-01",
                PhysicalCitizenship = 643, PhysicalIdentityDocumentType = 21, PhysicalIdentityDocumentNumber = "78 03 000801",
                PhysicalIdentityDocumentIssued = "ОВД Ленинского района", PhysicalIdentityDocumentIssueDate = new DateTime(2003, 4, 10),
            };
            // The document goes in through the statement's collection, so it is saved with the
            // statement and linked without setting any key.
            portal.EPGUOwnershipLegalityDocument.Add(new EPGUOwnershipLegalityDocument { DocIndex = 1, Number = "ПСМ 76 000801", Issued = "Гостехнадзор района", IssueDate = today.AddYears(-3) });
            // NotFromPortal is true and the id is a hand-made number rather than a portal one; no
            // status is added for this application.
            EPGUTechnicalEstimation juridical = new EPGUTechnicalEstimation
            {
                PguId = "2-01-081", ServiceCode = serviceType.ServiceCode, IsPhysical = false, NotFromPortal = true,
                Inspectorate = 2, CreatedInspectorate = 2, StatementDate = today, UserId = "-", TypeDeclarant = "Заявитель",
                JuridicalName = "ООО «Нива»", JuridicalInn = "7600000801", JuridicalKpp = "760001001", JuridicalOgrn = "1027600000801",
                JuridicalActivityType = 1, JuridicalRegion = "Ярославская обл.", JuridicalRegionFact = "Ярославская обл.", JuridicalCity = "Ярославль",
                JuridicalIndex = "150000", JuridicalStreet = "ул. Полевая", JuridicalHouseNumber = "3", JuridicalPhone = "8 (4852) 08-01-02",
                CarName = "Трактор К-744", Mark = "Кировец", IssueYear = "2012", EstimationPurpose = "Продажа машины",
            };
            context.DbSet<EPGUTechnicalEstimation>().AddRange(new[] { portal, juridical });
            // The status is tied to its application by Object_Id equal to the PguId string, not by
            // navigation, so changing that PguId needs the same change here. Code 1 is the first
            // status type SeedDataStatuses adds.
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 1, StatusChangeDate = today.AddDays(-2), Note = "Заявление получено" });
            context.SaveChanges();
        }
    }
}

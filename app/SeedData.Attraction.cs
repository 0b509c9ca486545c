/*
 * Seeds the attraction part for one region. It edits the stored attraction registration service
 * type, builds a portal application from a physical person and a hand-entered application from a
 * juridical person, adds three risk types and one status, and saves once. All dates derive from a
 * single read of today, and the status refers to its application by PguId.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the attraction part: its registration service offered to physical and
    /// juridical persons, the degrees of biomechanical risk, and two applications with their documents and
    /// statuses.
    /// </summary>
    public static class SeedDataAttraction
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            // Single throws when the region has no AttractionRegistration service type or more
            // than one, so service types must already be loaded and unique per code and region.
            EPGUServiceType serviceType = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "AttractionRegistration" && x.RegionCode == regionCode);
            serviceType.IsPhysical = true;
            serviceType.IsJuridical = true;
            serviceType.ShortDescription = "Регистрация аттракциона";
            serviceType.ThemeCode = "11";

            // Today is read once, so every relative date in this seed counts from the same day
            // even if the clock passes midnight midway.
            DateTime today = DateTime.Today;
            // The portal application is dated three days back and carries the physical-person
            // fields. It stores its risk as the text "RB-2", which matches the Title of the type
            // with Code 2 added below, not its Code.
            EPGUAttractionStatement portal = new EPGUAttractionStatement
            {
                PguId = "1000001101", ServiceCode = serviceType.ServiceCode, IsPhysical = true, NotFromPortal = false,
                Inspectorate = 2, StatementDate = today.AddDays(-3), PhysicalSurname = "Зайцев", PhysicalFirstname = "Олег", PhysicalMiddlename = "Петрович",
                PhysicalBirthDate = new DateTime(1975, 6, 12), PhysicalInn = "760000001101", AttractionMark = "Колесо обозрения КО-30", WorkNumber = "КО-1101",
                PhysicalPersonGroup = 1, PhysicalIndex = "150003", PhysicalRegion = "Ярославская обл.", PhysicalCity = "Ярославль", PhysicalStreet = "ул. Советская",
                PhysicalHouseNumber = "10", PhysicalApartmentNumber = "4", PhysicalPhone = "8 (4852) 11-01-01",
                PhysicalAddressString = "150003, Ярославская обл., г. Ярославль, ул. Советская, д. 10, кв. 4", PotentialBiomechanicalRisk = "RB-2",
                PhysicalCitizenship = 643, PhysicalIdentityDocumentType = 21, PhysicalIdentityDocumentNumber = "78 05 001101",
                PhysicalIdentityDocumentIssued = "ОВД Кировского района", PhysicalIdentityDocumentIssueDate = new DateTime(2005, 7, 1),
            };
            portal.EPGUAttractionDocument.Add(new EPGUAttractionDocument { Type = "Паспорт аттракциона", Serie = "ПА", Number = "001101" });
            // The hand-entered application has NotFromPortal set and a PguId in a different form
            // from the ten-digit portal one. Its checkup runs from one month before today to
            // eleven months after, twelve months in all, so it is still in force when seeded.
            EPGUAttractionStatement juridical = new EPGUAttractionStatement
            {
                PguId = "2-01-111", ServiceCode = serviceType.ServiceCode, IsPhysical = false, NotFromPortal = true,
                Inspectorate = 2, StatementDate = today, JuridicalName = "ООО «Парк развлечений»", JuridicalInn = "7600001101", JuridicalKpp = "760001001",
                JuridicalOgrn = "1027600001102", JuridicalActivityType = 1, JuridicalRegion = "Ярославская обл.", JuridicalRegionFact = "Ярославская обл.",
                JuridicalCity = "Ярославль", JuridicalStreet = "ул. Кирова", JuridicalHouseNumber = "5", JuridicalIndex = "150000", JuridicalPhone = "8 (4852) 11-01-02",
                JuridicalAddressString = "150000, Ярославская обл., г. Ярославль, ул. Кирова, д. 5", AttractionMark = "Карусель «Ромашка»", WorkNumber = "КР-1102",
                IssueYear = "2019", PotentialBiomechanicalRisk = "RB-1", RegistrationNumber = "АТ-1102", AttractionInstallationPositionName = "Парк культуры",
                AttractionInstallationPositionAddress = "Ярославль, ул. Кирова, 5", CheckupSerieNumber = "ТО 001102", CheckupIssueOrganization = "АНО «Аттракцион-Эксперт»",
                CheckupDate = today.AddMonths(-1), CheckupEndDate = today.AddMonths(11),
            };
            // The classes of risk as the form stores them and the statement prints them (the class
            // after "RB-") and as the register's text ends ("класс RB-1").
            context.DbSet<PotentialBiomechanicalRiskType>().Add(new PotentialBiomechanicalRiskType { Code = 1, Title = "RB-1" });
            context.DbSet<PotentialBiomechanicalRiskType>().Add(new PotentialBiomechanicalRiskType { Code = 2, Title = "RB-2" });
            context.DbSet<PotentialBiomechanicalRiskType>().Add(new PotentialBiomechanicalRiskType { Code = 3, Title = "RB-3" });
            // Region 50 shows the portal's claim number as the number of an application.
            portal.CustomClaimNumber = "50-0001101";
            juridical.CustomClaimNumber = "50-0001102";
            // Both applications are added in one call after their claim numbers are set.
            context.DbSet<EPGUAttractionStatement>().AddRange(new[] { portal, juridical });
            // Only the portal application gets a status. It links through PguId, which is set in
            // the initializer, so no generated key is needed, and its change date equals the
            // application's date.
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 1, StatusChangeDate = today.AddDays(-3), Note = "Заявление получено" });
            // This is the only save in the method, and it comes after every change above.
            context.SaveChanges();
        }
    }
}

/*
 * Completes the pledge service stored in the database for the given region, adds two sibling
 * pledge services, and stages two pledge applications: a person's from the portal and an
 * organization's entered by hand, each with its machines in DocIndex order. Only the portal one
 * gets a status. It reads from the database rather than Local, so the service type and activity
 * types must have been saved before it runs. A single SaveChanges at the end writes everything.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the pledge registration part: its service type offered to physical and
    /// juridical persons, and two applications with their mortgaged machines and statuses.
    /// </summary>
    public static class SeedDataMortgage
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            // Single by code and region throws if the region has no such service or has more than
            // one.
            EPGUServiceType serviceType = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "MortgageNew" && x.RegionCode == regionCode);
            serviceType.IsPhysical = true;
            serviceType.IsJuridical = true;
            serviceType.ShortDescription = "Регистрация залога машины";
            serviceType.ThemeCode = "03";
            // The portal's other pledge services: a change of the pledge and a duplicate of its certificate.
            foreach (String[] other in new[] { new[] { "MortgageChange", "Внесение изменений в сведения о залоге" }, new[] { "MortgageDuplicate", "Выдача дубликата свидетельства о регистрации залога" } })
                context.DbSet<EPGUServiceType>().Add(new EPGUServiceType
                {
                    ServiceGroup = 3, ServiceCode = other[0], Name = other[1], ShortDescription = other[1], RegionCode = regionCode, ThemeCode = "03",
                    IsPhysical = true, IsJuridical = true, ConsiderationPeriod = 5, ImplementationPeriod = 10,
                });

            DateTime today = DateTime.Today;
            EPGUMortgageStatement portal = new EPGUMortgageStatement
            {
                PguId = "1000000311", ServiceCode = serviceType.ServiceCode, IsPhysical = true, NotFromPortal = false,
                Inspectorate = 2, StatementDate = today.AddDays(-4), PhysicalSurname = "Белов", PhysicalFirstname = "Игорь", PhysicalMiddlename = "Андреевич",
                PhysicalBirthDate = new DateTime(1979, 8, 21), MortgageCertificateSerie = "ЗЛ", MortgageCertificateNumber = "000301",
            };
            // Machines are added to the statement's collection, so they are saved with it and take
            // its key; this PguId and registration number reappear in the registration seed's
            // pledge and car records.
            portal.EPGUMortgagedCar.Add(new EPGUMortgagedCar { DocIndex = 1, Grz = "7601 АВ 76", Mark = "Беларус", CarName = "Трактор Беларус-1221", IssueYear = "2018" });
            // JuridicalActivityType takes the first ActivityType id the database returns, with no
            // ordering; if none is saved yet, FirstOrDefault yields 0.
            EPGUMortgageStatement juridical = new EPGUMortgageStatement
            {
                PguId = "2-01-031", ServiceCode = serviceType.ServiceCode, IsPhysical = false, NotFromPortal = true,
                Inspectorate = 2, StatementDate = today, JuridicalName = "АО «Агролизинг»", JuridicalInn = "7600000301", JuridicalKpp = "760001001",
                JuridicalOgrn = "1027600000301", JuridicalActivityType = context.DbSet<ActivityType>().Select(x => x.Id).FirstOrDefault(),
                JuridicalRegion = "Ярославская обл.", JuridicalRegionFact = "Ярославская обл.",
                AgreementDate = today.AddDays(-1), AgreementNumber = "ДЗ-31", MortgageeName = "АО «Россельхозбанк»", MortgageeRegion = "Ярославская обл.",
            };
            juridical.EPGUMortgagedCar.Add(new EPGUMortgagedCar { DocIndex = 1, Grz = "7602 АВ 76", Mark = "Кировец", CarName = "Трактор К-525" });
            juridical.EPGUMortgagedCar.Add(new EPGUMortgagedCar { DocIndex = 2, Grz = "7603 АВ 76", Mark = "МТЗ", CarName = "Трактор МТЗ-82" });
            context.DbSet<EPGUMortgageStatement>().AddRange(new[] { portal, juridical });
            // Only the portal statement gets a status, linked by copying its PguId into Object_Id.
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 1, StatusChangeDate = today.AddDays(-4), Note = "Заявление получено" });
            context.SaveChanges();
        }
    }
}

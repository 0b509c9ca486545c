/*
 * Seeds the vehicle checkup part for one region. It edits the stored CarCheckup service type, adds
 * a portal application from a physical person with one machine and a hand-entered juridical
 * application with two, gives the portal one a status, and saves once.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the vehicle checkup part: its service type offered to physical and juridical
    /// persons, and two applications with their checked machines and statuses.
    /// </summary>
    public static class SeedDataCheckup
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            // Single throws unless the region has exactly one CarCheckup service type.
            EPGUServiceType serviceType = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "CarCheckup" && x.RegionCode == regionCode);
            serviceType.IsPhysical = true;
            serviceType.IsJuridical = true;
            serviceType.ShortDescription = "Технический осмотр машины";
            serviceType.ThemeCode = "02";

            // Today is read once, so the status date and the portal application date come out as
            // the same day.
            DateTime today = DateTime.Today;
            EPGUCarCheckupStatement portal = new EPGUCarCheckupStatement
            {
                PguId = "1000000221", ServiceCode = serviceType.ServiceCode, IsPhysical = true, NotFromPortal = false,
                Inspectorate = 2, StatementDate = today.AddDays(-3), PhysicalSurname = "Кузнецов", PhysicalFirstname = "Олег", PhysicalMiddlename = "Викторович",
                PhysicalBirthDate = new DateTime(1975, 11, 2), PhysicalInn = "760000000201",
            };
            // Only this machine carries PsmSerie and PsmNumber; the juridical application's
            // machines leave them unset.
            portal.EPGUCheckupCar.Add(new EPGUCheckupCar { DocIndex = 1, Grz = "7621 АВ 76", Mark = "Беларус", CarName = "Трактор Беларус-82.1", IssueYear = "2015", WorkNumber = "82000201", PsmSerie = "ТС", PsmNumber = "000201" });
            EPGUCarCheckupStatement juridical = new EPGUCarCheckupStatement
            {
                PguId = "2-01-022", ServiceCode = serviceType.ServiceCode, IsPhysical = false, NotFromPortal = true,
                Inspectorate = 2, StatementDate = today, JuridicalName = "СПК «Рассвет»", JuridicalInn = "7600000201", JuridicalKpp = "760001001", JuridicalOgrn = "1027600000201",
                JuridicalActivityType = 1, JuridicalRegion = "Ярославская обл.", JuridicalRegionFact = "Ярославская обл.", JuridicalCity = "Ярославль",
            };
            // DocIndex counts machines within one application starting at 1, so the second machine
            // gets 2. The portal application's single machine is also 1.
            juridical.EPGUCheckupCar.Add(new EPGUCheckupCar { DocIndex = 1, Grz = "7622 АВ 76", Mark = "Кировец", CarName = "Трактор К-744", IssueYear = "2012", WorkNumber = "74400202" });
            juridical.EPGUCheckupCar.Add(new EPGUCheckupCar { DocIndex = 2, Grz = "7623 АВ 76", Mark = "Ростсельмаш", CarName = "Комбайн Акрос-595", IssueYear = "2019", WorkNumber = "59500203" });
            context.DbSet<EPGUCarCheckupStatement>().AddRange(new[] { portal, juridical });
            // The status refers to the portal application by PguId and has the same date as it;
            // the juridical application gets no status.
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = portal.PguId, StatusCode = 1, StatusChangeDate = today.AddDays(-3), Note = "Заявление получено" });
            context.SaveChanges();
        }
    }
}

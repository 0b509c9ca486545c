using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the applications' common lists: the status the overdue list looks for (code 43),
    /// offered for the blanks to a manufacturer and the checkup, and an application of each of
    /// these kinds that has stood in it for days.
    /// </summary>
    public static class SeedDataApplications
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            EPGUStatementStatusType waiting = new EPGUStatementStatusType { Id = 43, Name = "Ожидаются действия заявителя", OrderNumber = 4, DurationTime = 1, DurationPeriodType = 1 };
            foreach (EPGUServiceType serviceType in context.DbSet<EPGUServiceType>().Where(x => x.RegionCode == regionCode && (x.ServiceCode == "IssueBlankToManufacturer" || x.ServiceCode == "CarCheckup")).ToList())
                waiting.ServiceTypes.Add(serviceType);
            context.DbSet<EPGUStatementStatusType>().Add(waiting);

            DateTime today = DateTime.Today;
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = "1000000302", StatusCode = 43, StatusChangeDate = today.AddDays(-5), Note = "Запрошены недостающие документы" });
            context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = "1000000221", StatusCode = 43, StatusChangeDate = today.AddDays(-3).AddHours(12), Note = "Запрошены недостающие документы" });
            context.SaveChanges();
        }
    }
}

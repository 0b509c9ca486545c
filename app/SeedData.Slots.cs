/*
 * Creates three slot services linked to portal service types and saves them to get ids. It then
 * stages four 30-minute registration slots for the next day at the district inspectorate and books
 * the lowest-id slot for a new registration application.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Start
{
    public static partial class SeedData
    {
        /// <summary>
        /// The slot services of the portal, and tomorrow's morning slots of the district
        /// inspectorate for vehicle registration, one of them booked by an application.
        /// </summary>
        private static void LoadSlots(UnitOfWork context)
        {
            // The returned service has no id until the save below, and the slots need that id as
            // ServiceType_Id.
            EPGUSlotServiceType registration = AddSlotService(context, 10000101, "Запись на регистрацию машины", "CarRegistrationMain");
            AddSlotService(context, 10000102, "Запись на технический осмотр машины", "CarCheckup");
            AddSlotService(context, 10000103, "Запись на выдачу удостоверения", "CertificateIssueNew");
            context.SaveChanges();

            Inspectorate district = context.DbSet<Inspectorate>().Single(x => x.Code == 2);
            context.DbSet<EPGUCarRegistrationStatement>().Add(new EPGUCarRegistrationStatement { PguId = "1900000001", ServiceCode = "CarRegistrationMain", Inspectorate = district.Code });
            DateTime tomorrow = DateTime.Today.AddDays(1);
            // Values are minutes after midnight added to tomorrow's date: 9 * 60 + 30 = 570 gives
            // 9:30.
            foreach (Int32 minutes in new[] { 9 * 60, 9 * 60, 9 * 60 + 30, 10 * 60 })
            {
                context.DbSet<SlotsSchedule>().Add(new SlotsSchedule
                {
                    SlotsId = Guid.NewGuid(), Inspectorate = district, VisitTime = tomorrow.AddMinutes(minutes), Duration = 30,
                    Status = EPGUSlotsSheduleStatusConst.Free, ServiceType_Id = registration.Id,
                });
            }
            context.SaveChanges();
            // Takes the slot with the lowest Id in the whole table and gives it the registration
            // application's PguId, marking it Booked.
            SlotsSchedule booked = context.DbSet<SlotsSchedule>().OrderBy(x => x.Id).First();
            booked.PguId = "1900000001";
            booked.Status = EPGUSlotsSheduleStatusConst.Booked;
            context.SaveChanges();
        }

        private static EPGUSlotServiceType AddSlotService(UnitOfWork context, Int64 idCode, String name, String serviceCode)
        {
            // FirstOrDefault leaves EPGUServiceType null when no service has that code; the row is
            // only added here, not saved.
            EPGUSlotServiceType service = new EPGUSlotServiceType
            {
                IdCode = idCode, Name = name,
                EPGUServiceType = context.DbSet<EPGUServiceType>().FirstOrDefault(x => x.ServiceCode == serviceCode),
            };
            context.DbSet<EPGUSlotServiceType>().Add(service);
            return service;
        }
    }
}

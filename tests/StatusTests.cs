using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Statuses of the applications: the status types a service offers, the history and the
    /// current status, the status notes, and the registers around them.
    /// </summary>
    [Collection("Database")]
    public class StatusTests
    {
        [Fact]
        public void HistoryIsInOrderAndTheLastRowIsTheCurrentStatus()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                var dao = new EPGUStatementStatusDAO(context);
                dao.Add(new EPGUStatementStatus { Object_Id = "H-1", StatusCode = 2, StatusChangeDate = new DateTime(2024, 1, 2), Inspector = Current.Inspector_Id });
                dao.Add(new EPGUStatementStatus { Object_Id = "H-1", StatusCode = 1, StatusChangeDate = new DateTime(2024, 1, 1), Inspector = Current.Inspector_Id });
                context.SaveChanges();
            }
            using (UnitOfWork context = new UnitOfWork())
            {
                Assert.Equal(new Int64?[] { 1, 2 }, new EPGUStatementStatusViewDAO(context).GetHistory("H-1").Select(x => x.StatusCode));
                Assert.Equal("Заявление зарегистрировано", new EPGUStatementStatusViewDAO(context).GetLast("H-1").StatusName);
                Assert.Equal(2, new EPGUStatementStatusDAO(context).GetByPguId("H-1").StatusCode);
            }
        }

        [Fact]
        public void StatusTypesOfAServiceFollowTheirOrder()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                Int64 serviceTypeId = new EPGUServiceTypeDAO(context).GetByServiceCode("TimeResolution", Current.RegionCode).Id;
                var dao = new EPGUStatementStatusTypeDAO(context);
                Assert.Equal(6, dao.GetOneByServiceTypeAfterNumber(serviceTypeId, 2).Id);
                Assert.Equal(new Int64[] { 1, 2, 6 }, dao.GetForServiceType(serviceTypeId, Current.RegionCode).Take(3).Select(x => x.Id));
            }
        }
    }
}

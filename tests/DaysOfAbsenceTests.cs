using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The days of absence of the vehicle registration and certificate lists move the terms of
    /// their overdue marks.
    /// </summary>
    [Collection("Database")]
    public class DaysOfAbsenceTests
    {
        /// <summary>
        /// The overdue mark of the list's row after the days are counted up on the list's spin
        /// editor (its up arrow) and the list is read again.
        /// </summary>
        private static Boolean? MissedAfter(Form list, Int32 days, String pguId)
        {
            NumericUpDown spin = Dialogs.Find<NumericUpDown>(list, "missedDays");
            for (Int32 i = 0; i < days; i++)
                spin.UpButton();
            Dialogs.Click(list, "Обновить");
            return Dialogs.Find<DataGridView>(list).Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem)
                .Where(x => ((IEPGUStatement)x).PguId == pguId).Cast<IEpguStatus>().Single().MissedImplementation;
        }

        [Fact]
        public void DaysOfAbsenceLiftTheOverdueMarkOfAnApplicationFiledTwoWeeksAgo()
        {
            DateTime filed = DateTime.Today.AddDays(-14);
            using (UnitOfWork context = new UnitOfWork())
            {
                context.DbSet<EPGUCarRegistrationStatement>().Add(new EPGUCarRegistrationStatement { PguId = "AWAY-1", ServiceCode = "CarRegistrationMain", NotFromPortal = true, Inspectorate = 2, StatementDate = filed, IsPhysical = true, PhysicalSurname = "Отпускников" });
                context.DbSet<EPGUCertificateIssueStatement>().Add(new EPGUCertificateIssueStatement { PguId = "AWAY-2", ServiceCode = "CertificateIssueNew", NotFromPortal = true, Inspectorate = 2, StatementDate = filed, IsPhysical = true, PhysicalSurname = "Отпускников" });
                context.SaveChanges();
            }
            var registrations = MainWinForm.NewCarRegistrationStatementDataWinForm();
            registrations.Execute(DataFormExecuteType.Page);
            Assert.True(MissedAfter(registrations, 0, "AWAY-1"));
            Assert.False(MissedAfter(registrations, 15, "AWAY-1"));
            registrations.Close();

            var certificates = MainWinForm.OpenCertificateIssueStatements();
            Assert.True(MissedAfter(certificates, 0, "AWAY-2"));
            Assert.False(MissedAfter(certificates, 15, "AWAY-2"));
            certificates.Close();
        }
    }
}

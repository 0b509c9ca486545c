using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Start;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Certificate issue applications: the list of the period with the applicants, statuses and
    /// kinds of filing.
    /// </summary>
    [Collection("Database")]
    public class CertificateIssueTests
    {
        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirStatuses()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCertificateIssueStatementView)r.DataBoundItem).ToList();
            Assert.Equal(new[] { "1200000001", "1200000002", "2-01-04/1" }, rows.Select(x => x.PguId).Where(x => x.StartsWith("12") || x == "2-01-04/1").OrderBy(x => x));
            Assert.Equal("Волков Сергей Николаевич", rows.Single(x => x.PguId == "1200000001").FullName);
            Assert.NotNull(rows.Single(x => x.PguId == "1200000001").StatusName);
            Assert.Equal("Личный приём", rows.Single(x => x.PguId == "2-01-04/1").TypePGU);
            form.Close();
        }
    }
}

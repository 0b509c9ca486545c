using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Attraction registration applications: the list of the period with the applications'
    /// statuses and rides.
    /// </summary>
    [Collection("Database")]
    public class AttractionTests
    {
        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirRides()
        {
            var form = MainWinForm.NewAttractionStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUAttractionStatementView)r.DataBoundItem).ToList();
            Assert.Equal(new[] { "1000001101", "2-0101-111" }, rows.Select(x => x.PguId).OrderBy(x => x));
            Assert.Equal("Зайцев Олег Петрович", rows.Single(x => x.PguId == "1000001101").Applicant);
            Assert.Equal("КР-1102", rows.Single(x => x.PguId == "2-0101-111").WorkNumber);
            Assert.NotNull(rows.Single(x => x.PguId == "1000001101").StatusName);
            Assert.Contains("Изменить статус", Dialogs.Find<ToolStrip>(form).Items.Cast<ToolStripItem>().Select(i => i.Text));
            form.Close();
        }
    }
}

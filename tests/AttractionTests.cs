using System;
using System.Linq;
using System.Reflection;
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

        [Fact]
        public void ApplicationOpensFromTheListInItsEditForm()
        {
            var form = MainWinForm.NewAttractionStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUAttractionStatementView)r.DataBoundItem).PguId == "2-0101-111").Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            String shown = null;
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                dialog =>
                {
                    shown = String.Join(" ", Texts(dialog));
                    dialog.Close();
                });
            Assert.Contains("7600001101", shown);
            form.Close();
        }

        private static System.Collections.Generic.IEnumerable<String> Texts(Control control)
        {
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }
    }
}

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
    /// Pledge registration applications: the list of the period with the applications' statuses
    /// and their count of machines.
    /// </summary>
    [Collection("Database")]
    public class MortgageTests
    {
        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirMachines()
        {
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUMortgageStatementView)r.DataBoundItem).ToList();
            Assert.Equal(new[] { "1000000301", "2-01-031" }, rows.Select(x => x.PguId).OrderBy(x => x));
            Assert.Equal(2, rows.Single(x => x.PguId == "2-01-031").NumberCars);
            Assert.Equal("Белов Игорь Андреевич", rows.Single(x => x.PguId == "1000000301").Applicant);
            Assert.NotNull(rows.Single(x => x.PguId == "1000000301").StatusName);
            form.Close();
        }

        [Fact]
        public void ApplicationOpensFromTheListInItsEditForm()
        {
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUMortgageStatementView)r.DataBoundItem).PguId == "2-01-031").Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            String shown = null;
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                dialog =>
                {
                    shown = String.Join(" ", Texts(dialog));
                    dialog.Close();
                });
            Assert.Contains("7600000301", shown);
            form.Close();
        }

        private static System.Collections.Generic.IEnumerable<String> Texts(Control control)
        {
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }
    }
}

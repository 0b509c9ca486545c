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
    /// Technical estimation applications: the list of the period with the applications' statuses.
    /// </summary>
    [Collection("Database")]
    public class TechnicalEstimationTests
    {
        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirStatus()
        {
            var form = MainWinForm.NewTechnicalEstimationDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUTechnicalEstimationView)r.DataBoundItem).ToList();
            Assert.Equal(new[] { "1000000801", "2-01-081" }, rows.Select(x => x.PguId).OrderBy(x => x));
            Assert.Equal("Орлов Павел Сергеевич", rows.Single(x => x.PguId == "1000000801").Applicant);
            Assert.NotNull(rows.Single(x => x.PguId == "1000000801").StatusName);
            Assert.Contains("Изменить статус", Dialogs.Find<ToolStrip>(form).Items.Cast<ToolStripItem>().Select(i => i.Text));
            form.Close();
        }

        [Fact]
        public void ApplicationOpensFromTheListInItsEditForm()
        {
            var form = MainWinForm.NewTechnicalEstimationDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUTechnicalEstimationView)r.DataBoundItem).PguId == "1000000801").Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            String shown = null;
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                dialog =>
                {
                    shown = String.Join(" ", Texts(dialog));
                    dialog.Close();
                });
            Assert.Contains("Орлов", shown);
            form.Close();
        }

        private static System.Collections.Generic.IEnumerable<String> Texts(Control control)
        {
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Vehicle checkup applications: the list of the period with the applications' statuses and
    /// their count of machines.
    /// </summary>
    [Collection("Database")]
    public class CarCheckupTests
    {
        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirMachines()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCarCheckupStatementView)r.DataBoundItem).ToList();
            Assert.Equal(new[] { "1000000221", "2-01-022" }, rows.Select(x => x.PguId).OrderBy(x => x));
            Assert.Equal(2, rows.Single(x => x.PguId == "2-01-022").NumberCars);
            Assert.Equal("Кузнецов Олег Викторович", rows.Single(x => x.PguId == "1000000221").Applicant);
            Assert.NotNull(rows.Single(x => x.PguId == "1000000221").StatusName);
            form.Close();
        }

        [Fact]
        public void ApplicationOpensFromTheListInItsEditForm()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            String shown = null;
            OpenRow(form, "2-01-022", dialog =>
            {
                shown = String.Join(" ", Texts(dialog));
                dialog.Close();
            });
            Assert.Contains("7600000201", shown);
            form.Close();
        }

        [Fact]
        public void ChangeOfAHandEnteredApplicationIsSavedAndShownInTheList()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            OpenRow(form, "2-01-022", dialog =>
            {
                DevExpress.XtraEditors.BaseEdit name = All(dialog).OfType<DevExpress.XtraEditors.BaseEdit>().Single(c => c.Name == "dataTextEdit8");
                name.EditValue = "СПК «Заря»";
                foreach (Binding binding in name.DataBindings)
                    binding.WriteValue();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUCarCheckupStatement saved = context.DbSet<EPGUCarCheckupStatement>().Include("EPGUCheckupCar").Single(x => x.PguId == "2-01-022");
                Assert.Equal("СПК «Заря»", saved.JuridicalName);
                Assert.Equal(2, saved.EPGUCheckupCar.Count);
            }
            Assert.Contains(Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCarCheckupStatementView)r.DataBoundItem), x => x.PguId == "2-01-022" && x.Applicant == "СПК «Заря»");
            form.Close();
        }

        private static void OpenRow(Form form, String pguId, params Action<Form>[] onDialog)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCarCheckupStatementView)r.DataBoundItem).PguId == pguId).Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                onDialog);
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static System.Collections.Generic.IEnumerable<String> Texts(Control control)
        {
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }
    }
}

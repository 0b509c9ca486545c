using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Time resolution applications: the list from the main menu and the edit form.
    /// </summary>
    [Collection("Database")]
    public class TimeResolutionTests
    {
        private static EPGUTimeResolutionIssueStatementView[] Rows(Form form)
        {
            return Dialogs.Find<System.Windows.Forms.DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUTimeResolutionIssueStatementView)r.DataBoundItem).ToArray();
        }

        private static void Select(Form form, String pguId)
        {
            System.Windows.Forms.DataGridView grid = Dialogs.Find<System.Windows.Forms.DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUTimeResolutionIssueStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        [Fact]
        public void ListShowsTheApplicationsAndTheEditFormSavesAChange()
        {
            var form = MainWinForm.OpenTimeResolutionStatements();
            Assert.Contains(Rows(form), r => r.PguId == "2-01-07/1" && r.PhysicalSurname == "Кузнецова");
            Assert.Equal("Заявление принято к рассмотрению", Rows(form).Single(r => r.PguId == "1000000201").StatusName);
            Select(form, "2-01-07/1");

            String shown = null;
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
            {
                shown = Dialogs.Find<AutoCompleteEdit>(dialog, "autoCompleteEdit1").Text;
                Dialogs.Find<TextBox>(Dialogs.Find<AutoCompleteEdit>(dialog, "autoCompleteEdit1")).Text = "Кузнецова-Орлова";
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            Assert.Equal("Кузнецова", shown);
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("Кузнецова-Орлова", context.DbSet<EPGUTimeResolutionIssueStatement>().Single(x => x.PguId == "2-01-07/1").PhysicalSurname);
            Assert.Contains(Rows(form), r => r.PhysicalSurname == "Кузнецова-Орлова");
            form.Close();
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Claims commission applications: the list with its commands and rules, and the rules of the
    /// edit form's view model (the form hosts WPF and cannot open under Mono).
    /// </summary>
    [Collection("Database")]
    public class PretentionComissionTests
    {
        private static DataGridView Rows(Form form)
        {
            return Dialogs.Find<DataGridView>(form);
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Rows(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUPretentionComissionView)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        private static String[] Buttons(Form form)
        {
            return Dialogs.Find<ToolStrip>(form).Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirStatusReadOnlyInRegion76()
        {
            var form = MainWinForm.NewPretentionComissionDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            var rows = Rows(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUPretentionComissionView)r.DataBoundItem).ToList();
            Assert.Equal(new[] { "1000000001", "2-0101-091", "2-0101-092" }, rows.Select(x => x.PguId).OrderBy(x => x));
            Assert.Equal("Заявление принято к рассмотрению", rows.Single(x => x.PguId == "1000000001").StatusName);
            Assert.Equal("Смирнов Алексей Петрович", rows.Single(x => x.PguId == "1000000001").Applicant);
            Assert.DoesNotContain("Изменить", Buttons(form));
            Assert.DoesNotContain("Добавить", Buttons(form));
            Assert.Contains("Изменить статус", Buttons(form));
            form.Close();
        }
    }
}

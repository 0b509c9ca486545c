/*
 * Drives the combined list of applications through the main form's menu and the list's own
 * buttons, and reads what the grid shows back as EPGUStatementView rows. Each test opens its form
 * and works it as a user would. It then checks the grid, the saved workbook or the list after a
 * status change, and closes the form itself. The tests share the database collection, so the rows
 * they expect are the ones already stored there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The applications of every kind in one list, its register print, and the overdue list.
    /// </summary>
    [Collection("Database")]
    public class CombinedListTests
    {
        /// <summary>
        /// The main form lives only long enough to click the menu item. The opened list stays in
        /// Application.OpenForms, and the newest form of type T is taken, so an older open form of
        /// the same type is passed over.
        /// </summary>
        private static T OpenFromMenu<T>(String caption) where T : Form
        {
            using (var main = new IS.GTNExpert.Start.MainWinForm())
            {
                ToolStripMenuItem top = Dialogs.Find<MenuStrip>(main).Items.Cast<ToolStripMenuItem>().Single(x => x.Text == "Заявления");
                top.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == caption).PerformClick();
            }
            return Application.OpenForms.OfType<T>().Last();
        }

        private static List<EPGUStatementView> Shown(Form form)
        {
            // Every row's bound item is cast, so the grid must be bound to EPGUStatementView
            // objects or the cast throws.
            return Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUStatementView)r.DataBoundItem).ToList();
        }

        [Fact]
        public void MenuItemOpensTheListOfTheApplicationsOfSeveralKindsFiledInThePeriod()
        {
            var form = OpenFromMenu<EPGUStatementDataWinForm>("Заявления (все виды)");
            var rows = Shown(form);
            // At least three distinct service groups show that several kinds are mixed; on failure
            // the message lists the service codes seen.
            Assert.True(rows.Select(x => x.ServiceGroup).Distinct().Count() >= 3, String.Join(", ", rows.Select(x => x.ServiceCode)));
            Assert.All(rows, x => Assert.NotNull(x.ServiceName));

            // No stored application falls in a period from two years ago to one year ago, so after
            // btnShow the grid must be empty.
            form.currentDateEditFromI.EditValue = DateTime.Today.AddYears(-2);
            form.currentDateEditToI.EditValue = DateTime.Today.AddYears(-1);
            Dialogs.Find<Button>(form, "btnShow").PerformClick();
            Assert.Empty(Shown(form));
            form.Close();
        }

        [Fact]
        public void RegisterPrintOfTheListIsAWorkbookWithALineAnApplication()
        {
            ExcelHelper.OpenSavedReports = false;
            var form = IS.GTNExpert.Start.MainWinForm.NewStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            var rows = Shown(form);
            // The last report path is taken before the print, so the test reads a new file and not
            // one left by another test.
            String before = ExcelHelper.LastReportFile;
            Dialogs.Click(form, "Печать");
            Assert.NotEqual(before, ExcelHelper.LastReportFile);
            IXLWorksheet sheet = new XLWorkbook(ExcelHelper.LastReportFile).Worksheet(1);
            // Data lines start at worksheet row 11, with the PguId in column 2, in the grid's
            // order: five rows fill rows 11 to 15, and row 16 must be empty.
            Assert.Equal(rows.Select(x => x.PguId), Enumerable.Range(11, rows.Count).Select(r => sheet.Cell(r, 2).GetString()));
            Assert.Equal("", sheet.Cell(11 + rows.Count, 2).GetString());
            // This is the sheet row of application *IB1; if it were missing, FindIndex gives -1,
            // row 10 is read and the checks fail.
            Int32 manual = 11 + rows.FindIndex(x => x.PguId == "*IB1");
            Assert.Equal("АО \"Тракторный завод\", представитель: Кузнецов Олег Ильич", sheet.Cell(manual, 4).GetString());
            Assert.Equal("Выдача бланков ПСМ изготовителю", sheet.Cell(manual, 6).GetString());
            form.Close();
        }

        [Fact]
        public void OverdueListShowsTheApplicationsLongInTheStatusOfCode43AndLosesOneWhoseStatusChanges()
        {
            var form = OpenFromMenu<EPGUOverdueStatementDataWinForm>("Просроченные заявления");
            // The overdue list holds exactly these two applications in this order, both in the
            // status named below.
            Assert.Equal(new[] { "1000000302", "1000000221" }, Shown(form).Select(x => x.PguId));
            Assert.All(Shown(form), x => Assert.Equal("Ожидаются действия заявителя", x.StatusName));

            var grid = Dialogs.Find<DataGridView>(form);
            grid.CurrentCell = grid.Rows[0].Cells[0];
            ToolStripItem change = Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownItem>().Single(x => x.Text == "Статус")
                .DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Изменить статус");
            Dialogs.Run(() => change.PerformClick(), dialog =>
            {
                DataLookUpEdit status = Dialogs.Find<DataLookUpEdit>(dialog);
                // The look-up's items are reached through its BindingSource, and the status with
                // Id 6 is set; after that the first application must leave the overdue list.
                status.EditValue = ((IEnumerable)((BindingSource)status.Properties.DataSource).DataSource).Cast<EPGUStatementStatusType>().Single(x => x.Id == 6);
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            Assert.Equal(new[] { "1000000221" }, Shown(form).Select(x => x.PguId));
            form.Close();
        }
    }
}

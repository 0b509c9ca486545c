/*
 * Checks the period registers printed to Excel from a list's Print command or from the Reports
 * menu. PrintRegister runs the command and fills the begin and end dates of the report dialog that
 * opens. It then presses OK and opens the first worksheet of the workbook just saved. Comparing
 * ExcelHelper.LastReportFile before and after proves a new file was written. The assertions read
 * fixed cells: column headers on row 10, applications from row 11 on, and an empty first cell
 * after the last one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.WinControls;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The registers of the kinds: Print on a kind's list opens the report form for its report
    /// type, and the period chosen there is written to an Excel workbook, a row an application.
    /// </summary>
    [Collection("Database")]
    public class ReportTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so saved reports are kept from opening before
        /// every test runs.
        /// </summary>
        public ReportTests()
        {
            ExcelHelper.OpenSavedReports = false;
        }

        /// <summary>
        /// Prints the register from the list for the period and reads the saved workbook.
        /// </summary>
        private static IXLWorksheet PrintRegister(Form list, DateTime begin, DateTime end)
        {
            return PrintRegister(() => Dialogs.Click(list, "Печать"), begin, end);
        }

        private static IXLWorksheet PrintRegister(Action open, DateTime begin, DateTime end)
        {
            // If printing writes no file, LastReportFile keeps this value. The assertion below
            // then fails rather than reading an older workbook.
            String before = ExcelHelper.LastReportFile;
            Dialogs.Run(open, dialog =>
            {
                Dialogs.Find<CurrentDateEdit>(dialog, "seBeginDate").EditValue = begin;
                Dialogs.Find<CurrentDateEdit>(dialog, "seEndDate").EditValue = end;
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            Assert.NotEqual(before, ExcelHelper.LastReportFile);
            return new XLWorkbook(ExcelHelper.LastReportFile).Worksheet(1);
        }

        [Fact]
        public void RegisterOfThePeriodHasARowAnApplicationAndNoneForAnEmptyPeriod()
        {
            var form = MainWinForm.NewTechnicalEstimationDataWinForm();
            form.Execute(DataFormExecuteType.Page);

            // The seven days up to today hold a physical and a juridical application, on rows 11
            // and 12; the empty row 13 shows there are no others.
            IXLWorksheet sheet = PrintRegister(form, DateTime.Today.AddDays(-7), DateTime.Today);
            Assert.Equal("Гостехнадзор района", sheet.Cell(1, 1).GetString());
            // Cell C6 carries the start of the period in dd.MM.yyyy form.
            Assert.Equal(DateTime.Today.AddDays(-7).ToString("dd.MM.yyyy"), sheet.Cell(6, 3).GetString());
            Assert.Equal(new[] { "1000000801", "2-01-081" }, new[] { sheet.Cell(11, 1).GetString(), sheet.Cell(12, 1).GetString() });
            Assert.Equal("Орлов Павел Сергеевич", sheet.Cell(11, 5).GetString());
            Assert.Equal("ООО «Нива»", sheet.Cell(12, 5).GetString());
            Assert.Equal("", sheet.Cell(13, 1).GetString());

            // A period from two years back to one year back holds no applications, so the first
            // data row stays empty.
            sheet = PrintRegister(form, DateTime.Today.AddYears(-2), DateTime.Today.AddYears(-1));
            Assert.Equal("", sheet.Cell(11, 1).GetString());
            form.Close();
        }

        [Fact]
        public void CheckupRegisterFromTheMenuHasTheColumnsOfItsHeaderAndTheMachinesOfEachApplication()
        {
            // Both applications fall within the two-day period starting three years back, and the
            // empty row 13 shows no other application does.
            DateTime day = DateTime.Today.AddYears(-3);
            using (UnitOfWork context = new UnitOfWork())
            {
                var physical = new EPGUCarCheckupStatement
                {
                    PguId = "1000000261", ServiceCode = "CarCheckup", IsPhysical = true, NotFromPortal = false, Inspectorate = 2, StatementDate = day,
                    PhysicalSurname = "Лебедев", PhysicalFirstname = "Илья", PhysicalCity = "Тутаев",
                };
                physical.EPGUCheckupCar.Add(new EPGUCheckupCar { DocIndex = 1, Mark = "МТЗ", Grz = "7631 АВ 76" });
                var juridical = new EPGUCarCheckupStatement
                {
                    PguId = "2-01-262", ServiceCode = "CarCheckup", IsPhysical = false, NotFromPortal = true, Inspectorate = 2, StatementDate = day.AddDays(1),
                    JuridicalName = "ООО «Заря»",
                };
                juridical.EPGUCheckupCar.Add(new EPGUCheckupCar { DocIndex = 2, Mark = "Дон", Grz = "7633 АВ 76" });
                // The cars are added out of DocIndex order. Row 12 expects the DocIndex 1 car
                // first, with marks and numbers joined by new lines in that order.
                juridical.EPGUCheckupCar.Add(new EPGUCheckupCar { DocIndex = 1, Mark = "Кировец", Grz = "7632 АВ 76" });
                context.DbSet<EPGUCarCheckupStatement>().AddRange(new[] { physical, juridical });
                context.SaveChanges();
            }
            IXLWorksheet sheet;
            using (var main = new MainWinForm())
            {
                ToolStripMenuItem reports = Dialogs.Find<MenuStrip>(main).Items.Cast<ToolStripMenuItem>().Single(x => x.Text == "Отчёты");
                sheet = PrintRegister(() => reports.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Реестр: технический осмотр").PerformClick(), day, day.AddDays(1));
            }
            // row reads the first five cells of a sheet row as text.
            Func<Int32, String[]> row = r => Enumerable.Range(1, 5).Select(c => sheet.Cell(r, c).GetString()).ToArray();
            Assert.Equal(new[] { "№ заявления", "Дата", "Машина", "Гос. номер", "Заявитель" }, row(10));
            Assert.Equal(new[] { "Адрес, телефон, эл. почта", "Принял", "Осмотр", "Запросы, результат или отказ" }, Enumerable.Range(6, 4).Select(c => sheet.Cell(10, c).GetString()));
            Assert.Equal(new[] { "1000000261", day.ToString("dd.MM.yyyy"), "МТЗ", "7631 АВ 76", "Лебедев Илья" }, row(11));
            Assert.Equal("Тутаев", sheet.Cell(11, 6).GetString());
            String n = Environment.NewLine;
            Assert.Equal(new[] { "2-01-262", day.AddDays(1).ToString("dd.MM.yyyy"), "Кировец" + n + "Дон", "7632 АВ 76" + n + "7633 АВ 76", "ООО «Заря»" }, row(12));
            Assert.Equal("", sheet.Cell(13, 1).GetString());
        }

        [Fact]
        public void RefusedApplicationShowsTheDateAndGroundsOfTheRefusal()
        {
            String pguId = "1000000199";
            using (UnitOfWork context = new UnitOfWork())
            {
                context.DbSet<EPGUEducationLicenseStatement>().Add(new EPGUEducationLicenseStatement
                {
                    PguId = pguId, ServiceCode = "EducationLicense", Inspectorate = 2, CreatedInspectorate = 2, StatementDate = DateTime.Today.AddDays(-2),
                    NotFromPortal = false, UserId = "-", TypeDeclarant = "-", JuridicalName = "ООО \"Автошкола\"", IsEmpoweredPerson = false,
                });
                // The status carries today's date and a note. The refusal cell must start with
                // that date and give the note as the grounds, while column 10 stays empty.
                context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = pguId, StatusCode = 44, StatusChangeDate = DateTime.Today, Note = "Неполный комплект документов" });
                context.SaveChanges();
            }
            var form = MainWinForm.OpenEducationLicenseStatements();

            IXLWorksheet sheet = PrintRegister(form, DateTime.Today.AddDays(-7), DateTime.Today);
            // Single fails the test unless exactly one used row begins with this PguId.
            IXLRow refused = sheet.RowsUsed().Single(r => r.Cell(1).GetString() == pguId);
            Assert.Equal("", refused.Cell(10).GetString());
            Assert.Contains("Основание отказа: Неполный комплект документов", refused.Cell(11).GetString());
            Assert.StartsWith(DateTime.Today.ToString("dd.MM.yyyy"), refused.Cell(11).GetString());
            form.Close();
        }
    }
}

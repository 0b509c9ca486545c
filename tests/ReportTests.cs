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
        public ReportTests()
        {
            ExcelHelper.OpenSavedReports = false;
        }

        /// <summary>
        /// Prints the register from the list for the period and reads the saved workbook.
        /// </summary>
        private static IXLWorksheet PrintRegister(Form list, DateTime begin, DateTime end)
        {
            String before = ExcelHelper.LastReportFile;
            Dialogs.Run(() => Dialogs.Click(list, "Печать"), dialog =>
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

            IXLWorksheet sheet = PrintRegister(form, DateTime.Today.AddDays(-7), DateTime.Today);
            Assert.Equal("Гостехнадзор района", sheet.Cell(1, 1).GetString());
            Assert.Equal(DateTime.Today.AddDays(-7).ToString("dd.MM.yyyy"), sheet.Cell(6, 3).GetString());
            Assert.Equal(new[] { "1000000801", "2-01-081" }, new[] { sheet.Cell(11, 1).GetString(), sheet.Cell(12, 1).GetString() });
            Assert.Equal("Орлов Павел Сергеевич", sheet.Cell(11, 5).GetString());
            Assert.Equal("ООО «Нива»", sheet.Cell(12, 5).GetString());
            Assert.Equal("", sheet.Cell(13, 1).GetString());

            sheet = PrintRegister(form, DateTime.Today.AddYears(-2), DateTime.Today.AddYears(-1));
            Assert.Equal("", sheet.Cell(11, 1).GetString());
            form.Close();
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
                context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = pguId, StatusCode = 44, StatusChangeDate = DateTime.Today, Note = "Неполный комплект документов" });
                context.SaveChanges();
            }
            var form = MainWinForm.OpenEducationLicenseStatements();

            IXLWorksheet sheet = PrintRegister(form, DateTime.Today.AddDays(-7), DateTime.Today);
            IXLRow refused = sheet.RowsUsed().Single(r => r.Cell(1).GetString() == pguId);
            Assert.Equal("", refused.Cell(10).GetString());
            Assert.Contains("Основание отказа: Неполный комплект документов", refused.Cell(11).GetString());
            Assert.StartsWith(DateTime.Today.ToString("dd.MM.yyyy"), refused.Cell(11).GetString());
            form.Close();
        }
    }
}

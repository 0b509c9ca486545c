/*
 * Drives the time resolution list and its edit form through the Windows Forms UI as a user would,
 * against the shared test database. Rows are read from the grid's bound views, modal forms are
 * handled through Dialogs.Run, and results are checked both in the grid and through a fresh
 * UnitOfWork. Helpers add statements straight to the database, count the office-work numbers, and
 * reach the edit form's model through its private _viewModel field so that tests can set fields
 * directly. The tests rely on statements already stored, such as 2-01-07/1, 2-01-07/2 and
 * 1000000201, and on an inspector with the login main. Because the tests share one database,
 * expected numbers are computed from the current count rather than fixed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.ViewModels;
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
            // Casts each row's bound item to the list's view type; a row bound to another type
            // makes the cast throw.
            return Dialogs.Find<System.Windows.Forms.DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUTimeResolutionIssueStatementView)r.DataBoundItem).ToArray();
        }

        /// <summary>
        /// Making a row's first cell current selects that row for the toolbar commands; First
        /// throws if the number is not in the grid.
        /// </summary>
        private static void Select(Form form, String pguId)
        {
            System.Windows.Forms.DataGridView grid = Dialogs.Find<System.Windows.Forms.DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUTimeResolutionIssueStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        /// <summary>
        /// notFromPortal tells a statement entered by hand apart from one taken from the portal;
        /// the deletion and redirection tests depend on this flag.
        /// </summary>
        private static void Add(String pguId, Boolean notFromPortal)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                context.DbSet<EPGUTimeResolutionIssueStatement>().Add(new EPGUTimeResolutionIssueStatement
                {
                    PguId = pguId, ServiceCode = "TimeResolution", Inspectorate = 2, StatementDate = DateTime.Today, NotFromPortal = notFromPortal,
                    IsPhysical = true, PhysicalSurname = "Тестов", PhysicalFirstname = "Тест", PhysicalPersonGroup = 1, PhysicalCitizenship = 643, PhysicalIdentityDocumentType = 21,
                });
                // Saved and disposed before any form opens, so the list reads the new row when it
                // loads.
                context.SaveChanges();
            }
        }

        /// <summary>
        /// ToList brings every number into memory before StartsWith is applied. The tests expect
        /// the next office-work number to be this count plus one; for example, with three
        /// "2-01-07/" numbers stored, the next is "2-01-07/4".
        /// </summary>
        private static Int32 NumberedByOfficeWork()
        {
            using (UnitOfWork context = new UnitOfWork())
                return context.DbSet<EPGUTimeResolutionIssueStatement>().Select(x => x.PguId).ToList().Count(x => x != null && x.StartsWith("2-01-07/"));
        }

        /// <summary>
        /// Reads the form's private field by reflection and returns null if the field is renamed.
        /// </summary>
        private static EPGUTimeResolutionIssueStatementEditViewModel ViewModel(Form dialog)
        {
            return (EPGUTimeResolutionIssueStatementEditViewModel)typeof(EPGUTimeResolutionIssueStatementEditWinForm)
                .GetField("_viewModel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
        }

        private static void AddStatement(Form form, params Action<Form>[] handlers)
        {
            // Uses the first drop-down button of the toolbar and clicks its first item, which the
            // tests treat as adding a statement.
            ToolStripDropDownButton add = Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().First();
            Dialogs.Run(() => add.DropDownItems[0].PerformClick(), handlers);
        }

        /// <summary>
        /// Prints the list's register of the last week and reads the numbers of its rows.
        /// </summary>
        private static String[] PrintRegister(Form list)
        {
            // Keeps the report from opening. The file name read before printing lets the test
            // prove that a new report was written.
            ExcelHelper.OpenSavedReports = false;
            String before = ExcelHelper.LastReportFile;
            Dialogs.Run(() => Dialogs.Click(list, "Печать"), dialog =>
            {
                // Sets the period to the last seven days through today, matching the rows the
                // tests select.
                Dialogs.Find<CurrentDateEdit>(dialog, "seBeginDate").EditValue = DateTime.Today.AddDays(-7);
                Dialogs.Find<CurrentDateEdit>(dialog, "seEndDate").EditValue = DateTime.Today;
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            Assert.NotEqual(before, ExcelHelper.LastReportFile);
            Assert.StartsWith("EpguCertificateRegister76", System.IO.Path.GetFileName(ExcelHelper.LastReportFile));
            // Takes column 1 from row 11 down as the register's rows; the caller compares these
            // cells with the list's numbers.
            return new XLWorkbook(ExcelHelper.LastReportFile).Worksheet(1).Column(1).CellsUsed().Where(c => c.Address.RowNumber >= 11).Select(c => c.GetString()).ToArray();
        }

        [Fact]
        public void PrintOfTheTimeResolutionAndTemporaryCertificateListsWritesTheCertificateRegisterWithTheirRows()
        {
            var timeResolutions = MainWinForm.OpenTimeResolutionStatements();
            // Only rows dated within the printed week can be in the register.
            String[] shown = Rows(timeResolutions).Where(r => r.StatementDate >= DateTime.Today.AddDays(-7)).Select(r => r.PguId).ToArray();
            Assert.NotEmpty(shown);
            // Every shown number must be in the register; the register may hold more.
            Assert.Subset(new HashSet<String>(PrintRegister(timeResolutions)), new HashSet<String>(shown));
            timeResolutions.Close();

            var tempCertificates = MainWinForm.OpenTempCertificateStatements();
            // Temporary certificates are bound to another view type, so the Rows helper does not
            // fit them.
            shown = Dialogs.Find<System.Windows.Forms.DataGridView>(tempCertificates).Rows.Cast<DataGridViewRow>().Select(r => (EPGUTempCertificateIssueStatementView)r.DataBoundItem)
                .Where(r => r.StatementDate >= DateTime.Today.AddDays(-7)).Select(r => r.PguId).ToArray();
            Assert.NotEmpty(shown);
            Assert.Subset(new HashSet<String>(PrintRegister(tempCertificates)), new HashSet<String>(shown));
            tempCertificates.Close();
        }

        [Fact]
        public void ListShowsTheApplicationsAndTheEditFormSavesAChange()
        {
            var form = MainWinForm.OpenTimeResolutionStatements();
            // Depends on stored statements: an office-work number with its surname, and a portal
            // number with its status name.
            Assert.Contains(Rows(form), r => r.PguId == "2-01-07/1" && r.PhysicalSurname == "Кузнецова");
            Assert.Equal("Заявление принято к рассмотрению", Rows(form).Single(r => r.PguId == "1000000201").StatusName);
            Select(form, "2-01-07/1");

            String shown = null;
            // The handler reads the shown surname, then types into the inner TextBox of the
            // autocomplete, so the change goes through the control and not the model.
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
            {
                shown = Dialogs.Find<AutoCompleteEdit>(dialog, "autoCompleteEdit1").Text;
                Dialogs.Find<TextBox>(Dialogs.Find<AutoCompleteEdit>(dialog, "autoCompleteEdit1")).Text = "Кузнецова-Орлова";
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            // Read before the edit, so this checks that the form opened with the stored value.
            Assert.Equal("Кузнецова", shown);
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("Кузнецова-Орлова", context.DbSet<EPGUTimeResolutionIssueStatement>().Single(x => x.PguId == "2-01-07/1").PhysicalSurname);
            // The list shows the new surname after the edit form closes.
            Assert.Contains(Rows(form), r => r.PhysicalSurname == "Кузнецова-Орлова");
            form.Close();
        }

        [Fact]
        public void NewOfficeCodeOfANumberWithoutAYearIsRefusedAsOfAnotherYear()
        {
            var form = MainWinForm.OpenTimeResolutionStatements();
            Select(form, "2-01-07/2");
            String refused = null;
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
            {
                // A nested Run: choosing office code "02" opens two dialogs in turn, the first
                // handled by ListCommandTests.Yes and the second a message box whose text is kept
                // before it closes.
                Dialogs.Run(() => Dialogs.Find<DevExpress.XtraEditors.LookUpEdit>(dialog, "dataLookUpEdit10").EditValue = "02", ListCommandTests.Yes, box => { refused = Dialogs.Message(box); box.Close(); });
                // Cancel leaves the statement unsaved; the count below checks that its number
                // still belongs to exactly one statement.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnCancel.PerformClick();
            });
            form.Close();
            Assert.Contains("сделано в другом году", refused);
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(1, context.DbSet<EPGUTimeResolutionIssueStatement>().Count(x => x.PguId == "2-01-07/2"));
        }

        [Fact]
        public void AddedStatementIsNumberedByOfficeWorkAndGetsItsFirstStatuses()
        {
            // Computed before the form opens, from the numbers already stored.
            String expected = "2-01-07/" + (NumberedByOfficeWork() + 1);
            var form = MainWinForm.OpenTimeResolutionStatements();
            String message = null;
            // Two handlers in order: the edit form, saved with only the surname, then the message
            // box it opens about missing fields. The second handler fills the rest on the edit
            // form, which is still open.
            AddStatement(form, dialog =>
            {
                EPGUTimeResolutionIssueStatement model = ViewModel(dialog).Model;
                // A new statement starts with identity document type 21 and citizenship 643.
                Assert.Equal(21, model.PhysicalIdentityDocumentType);
                Assert.Equal(643, model.PhysicalCitizenship);
                model.PhysicalSurname = "Орлов";
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            }, box =>
            {
                message = Dialogs.Message(box);
                box.Close();
                Form dialog = Application.OpenForms.OfType<EPGUTimeResolutionIssueStatementEditWinForm>().Single();
                EPGUTimeResolutionIssueStatement model = ViewModel(dialog).Model;
                model.PhysicalFirstname = "Олег";
                model.PhysicalBirthDate = new DateTime(1980, 1, 2);
                model.PhysicalRegion = "Ярославская обл.";
                model.PhysicalIdentityDocumentNumber = "7803 333444";
                model.PhysicalIdentityDocumentIssued = "УФМС";
                model.PhysicalIdentityDocumentIssueDate = new DateTime(2000, 2, 3);
                model.MedicalCertificateNumber = "М-7";
                model.MedicalCertificateIssued = "Поликлиника";
                model.MedicalCertificateIssueDate = DateTime.Today;
                model.CertificateSerie = "ВЕ";
                model.CertificateNumber = "654321";
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                // After the first OK with every field filled, the form stays open with btnFinish
                // shown; the second OK finishes.
                Assert.True(Dialogs.Find<Control>(dialog, "btnFinish").Visible);
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            // The message names the first name but not the surname, because the surname was set
            // before the first OK.
            Assert.Contains("Не заполнены обязательные поля формы", message);
            Assert.Contains("Имя", message);
            Assert.DoesNotContain("Фамилия", message);

            EPGUTimeResolutionIssueStatementView added = Rows(form).Single(r => r.PhysicalSurname == "Орлов");
            Assert.Equal(expected, added.PguId);
            Assert.Equal(true, added.NotFromPortal);
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(new Int64?[] { 1, 2, 6 }, context.DbSet<EPGUStatementStatus>().Where(x => x.Object_Id == expected).OrderBy(x => x.StatusChangeDate).Select(x => x.StatusCode).ToArray());
            form.Close();
        }

        [Fact]
        public void StoredCertificateOfTheSerieAndNumberEnteredIsOffered()
        {
            var form = MainWinForm.OpenTimeResolutionStatements();
            String question = null;
            AddStatement(form, dialog =>
            {
                EPGUTimeResolutionIssueStatement model = ViewModel(dialog).Model;
                model.CertificateSerie = "СВ";
                // Setting the number after the series makes the form offer the stored certificate;
                // the answer is No, and the form is closed unsaved.
                Dialogs.Run(() => model.CertificateNumber = "654322", box => { question = Dialogs.Message(box); box.DialogResult = DialogResult.No; });
                dialog.Close();
            });
            Assert.Contains("Найдено существующее удостоверение", question);
            form.Close();
        }

        [Fact]
        public void OnlyStatementsEnteredByHandAreDeleted()
        {
            // One statement from the portal and one entered by hand, so that the two outcomes of
            // deletion can be compared.
            Add("TR-PORTAL-1", false);
            Add("TR-HAND-1", true);
            var form = MainWinForm.OpenTimeResolutionStatements();
            Select(form, "TR-PORTAL-1");
            String refused = null;
            // For the portal statement, confirming is followed by a refusal message box.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes, box => { refused = Dialogs.Message(box); box.Close(); });
            Assert.Contains("Запрещено удалять принятые с портала данные", refused);

            Select(form, "TR-HAND-1");
            // For the statement entered by hand, a confirmation is the only dialog, and the
            // statement is deleted.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes);
            Assert.DoesNotContain(Rows(form), r => r.PguId == "TR-HAND-1");
            Assert.Contains(Rows(form), r => r.PguId == "TR-PORTAL-1");
            using (UnitOfWork context = new UnitOfWork())
                Assert.False(context.DbSet<EPGUTimeResolutionIssueStatement>().Any(x => x.PguId == "TR-HAND-1"));
            form.Close();
        }

        [Fact]
        public void PortalStatementIsRedirectedToTheChosenInspectorateWhoseInspectorsAreNotified()
        {
            Add("TR-PORTAL-2", false);
            var form = MainWinForm.OpenTimeResolutionStatements();
            Select(form, "TR-PORTAL-2");
            // Two dialogs in order: a question answered Yes, then a form choosing the
            // inspectorate, where inspectorate 1 is selected and its button pressed.
            Dialogs.Run(() => Dialogs.Click(form, "Перенаправить в другую инспекцию"),
                box => box.DialogResult = DialogResult.Yes,
                choose =>
                {
                    ComboBox list = Dialogs.Find<ComboBox>(choose, "Inspectorate");
                    list.SelectedValue = 1;
                    Dialogs.Find<Button>(choose).PerformClick();
                });
            using (UnitOfWork context = new UnitOfWork())
            {
                Assert.Equal(1, context.DbSet<EPGUTimeResolutionIssueStatement>().Single(x => x.PguId == "TR-PORTAL-2").Inspectorate);
                // The notification must go to the inspector with the login main.
                Int64 main = context.DbSet<Inspector>().Single(x => x.Login == "main").Id;
                Assert.True(context.DbSet<Notification>().Any(x => x.Text == "Вам было переадресовано заявление №TR-PORTAL-2" && x.Inspector_Id == main));
            }
            // The redirected statement leaves this list.
            Assert.DoesNotContain(Rows(form), r => r.PguId == "TR-PORTAL-2");
            form.Close();
        }

        [Fact]
        public void DuplicatedStatementCopiesTheApplicantAndGetsANumberOfItsOwn()
        {
            // Counted before the Add, since TR-COPY-1 has no office-work prefix and does not
            // change the count.
            String expected = "2-01-07/" + (NumberedByOfficeWork() + 1);
            Add("TR-COPY-1", true);
            var form = MainWinForm.OpenTimeResolutionStatements();
            Select(form, "TR-COPY-1");
            Dialogs.Run(() => Dialogs.Click(form, "Дублировать заявление"), dialog =>
            {
                EPGUTimeResolutionIssueStatement model = ViewModel(dialog).Model;
                // The copy has Id 0 and an empty number, so saving creates a new record with its
                // own office-work number while the applicant is kept.
                Assert.Equal(0, model.Id);
                Assert.Equal("", model.PguId);
                Assert.Equal("Тестов", model.PhysicalSurname);
                model.PhysicalBirthDate = new DateTime(1970, 5, 6);
                model.PhysicalRegion = "Ярославская обл.";
                model.PhysicalIdentityDocumentNumber = "7804 555666";
                model.PhysicalIdentityDocumentIssued = "УФМС";
                model.PhysicalIdentityDocumentIssueDate = new DateTime(1990, 5, 6);
                model.MedicalCertificateNumber = "М-8";
                model.MedicalCertificateIssued = "Поликлиника";
                model.MedicalCertificateIssueDate = DateTime.Today;
                model.CertificateSerie = "ВЕ";
                model.CertificateNumber = "111111";
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                // Pressed twice, as when adding: the first OK saves, the second finishes.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUTimeResolutionIssueStatement copy = context.DbSet<EPGUTimeResolutionIssueStatement>().Single(x => x.PguId == expected);
                Assert.Equal("Тестов", copy.PhysicalSurname);
                Assert.Equal(true, copy.NotFromPortal);
            }
            form.Close();
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.Start;
using ClosedXML.Excel;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Certificate issue applications: the list of the period with the applicants, statuses and
    /// kinds of filing.
    /// </summary>
    [Collection("Database")]
    public class CertificateIssueTests
    {
        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirStatuses()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCertificateIssueStatementView)r.DataBoundItem).ToList();
            Assert.Equal(new[] { "1200000001", "1200000002", "2-01-04/1" }, rows.Select(x => x.PguId).Where(x => x.StartsWith("12") || x == "2-01-04/1").OrderBy(x => x));
            Assert.Equal("Волков Сергей Николаевич", rows.Single(x => x.PguId == "1200000001").FullName);
            Assert.NotNull(rows.Single(x => x.PguId == "1200000001").StatusName);
            Assert.True(rows.Single(x => x.PguId == "2-01-04/1").NotFromPortal);
            form.Close();
        }

        [Fact]
        public void ApplicationOpensFromTheListInItsEditForm()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            String shown = null;
            Dialogs.Run(() => Open(form, "2-01-04/1"),
                dialog =>
                {
                    shown = String.Join(" ", Texts(dialog)) + " " + Dialogs.Message(dialog) + " " + String.Join(" ", Grids(dialog)
                        .SelectMany(g => g.Rows.Cast<DataGridViewRow>()).SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)));
                    dialog.Close();
                });
            Assert.True(shown.Contains("Лебедев"), shown);
            Assert.Contains("СВ-777", shown);
            form.Close();
        }

        [Fact]
        public void ChangeOfAHandEnteredApplicationIsSavedAndShownInTheList()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            Dialogs.Run(() => Open(form, "2-01-04/1"), dialog =>
            {
                Set(dialog, "autoCompleteEdit2", "Пётр");
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("Пётр", context.DbSet<EPGUCertificateIssueStatement>().Single(x => x.PguId == "2-01-04/1").PhysicalFirstname);
            Assert.Contains(Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCertificateIssueStatementView)r.DataBoundItem), x => x.PguId == "2-01-04/1" && x.FullName == "Лебедев Пётр Олегович");
            form.Close();
        }

        [Fact]
        public void EducationDocumentsAddedEditedAndDeletedInTheEditFormAreSavedWithTheApplication()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            Dialogs.Run(() => Open(form, "2-01-04/1"), dialog =>
            {
                SelectDocument(dialog, "СВ-777");
                Command(dialog, "Изменить").PerformClick();
            }, document =>
            {
                Dialogs.Find<TextBox>(document, "Issued").Text = "Техникум механизации";
                Dialogs.Find<EditFormButtonsControl>(document).btnOk.PerformClick();
                Form dialog = Application.OpenForms.OfType<EPGUCertificateIssueStatementEditWinForm>().Single();
                Command(dialog, "Добавить").PerformClick();
            }, document =>
            {
                Dialogs.Find<TextBox>(document, "Number").Text = "УД-55";
                Dialogs.Find<TextBox>(document, "IssueDate").Text = new DateTime(2024, 6, 15).ToString("d");
                Dialogs.Find<ComboBox>(document, "EducationDocumentType").SelectedIndex = 0;
                Dialogs.Find<EditFormButtonsControl>(document).btnOk.PerformClick();
                Form dialog = Application.OpenForms.OfType<EPGUCertificateIssueStatementEditWinForm>().Single();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                var saved = context.DbSet<EPGUEducationDocument>().Where(x => x.EPGUCertificateIssueStatement.PguId == "2-01-04/1").OrderBy(x => x.DocIndex).ToList();
                Assert.Equal(new[] { "СВ-777", "УД-55" }, saved.Select(x => x.Number));
                Assert.Equal("Техникум механизации", saved[0].Issued);
                Assert.Equal(2, saved[1].DocIndex);
            }

            Dialogs.Run(() => Open(form, "2-01-04/1"), dialog =>
            {
                SelectDocument(dialog, "УД-55");
                Dialogs.Run(() => Command(dialog, "Удалить").PerformClick(), ListCommandTests.Yes);
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("СВ-777", context.DbSet<EPGUEducationDocument>().Single(x => x.EPGUCertificateIssueStatement.PguId == "2-01-04/1").Number);
            form.Close();
        }

        [Fact]
        public void NewApplicationIsNumberedByTheOfficeWorkAndSavedWithItsFirstStatuses()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            Dialogs.Run(() => ClickIn(form, "[ФЛ] Выдача удостоверения тракториста-машиниста"), dialog =>
            {
                Set(dialog, "autoCompleteEdit1", "Новиков");
                Set(dialog, "autoCompleteEdit2", "Павел");
                Set(dialog, "currentDateEdit9", new DateTime(1980, 5, 5));
                Set(dialog, "dataTextEdit6", "7805 777888");
                Set(dialog, "autoCompleteEdit4", "ОВД района");
                Set(dialog, "currentDateEdit3", new DateTime(2005, 5, 20));
                AddressControl address = Dialogs.Find<AddressControl>(dialog, "addressControl1");
                address.Value = new Address { RegionName = "Ярославская обл.", City = "Рыбинск", Street = "ул. Ленина", HouseNumber = "7" };
                address.DataBindings[0].WriteValue();
                // The first save keeps the form open for the registry requests; the second closes it.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUCertificateIssueStatement added = context.DbSet<EPGUCertificateIssueStatement>().Single(x => x.PhysicalSurname == "Новиков");
                Assert.Equal("2-01-04/2", added.PguId);
                Assert.Equal("Рыбинск", added.PhysicalCity);
                Assert.NotEmpty(context.DbSet<EPGUStatementStatus>().Where(x => x.Object_Id == added.PguId).ToList());
            }
            Assert.Contains(Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCertificateIssueStatementView)r.DataBoundItem), x => x.PguId == "2-01-04/2");
            form.Close();
        }

        private static void ClickIn(Control parent, String caption)
        {
            ToolStripItem item = All(parent).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>())
                .SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? ((ToolStripDropDownItem)i).DropDownItems.Cast<ToolStripItem>() : new ToolStripItem[0]))
                .First(i => i.Text == caption);
            item.PerformClick();
        }

        /// <summary>
        /// A command of the education documents' toolbar of the application's form.
        /// </summary>
        private static DevExpress.XtraBars.BarItem Command(Form dialog, String caption)
        {
            var bar = (DevExpress.XtraBars.BarManager)dialog.GetType().GetField("bmEducationDocument", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            return bar.Items.Cast<DevExpress.XtraBars.BarItem>().First(x => x.Caption == caption);
        }

        private static void SelectDocument(Form dialog, String number)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(Dialogs.Find<DataGridControl>(dialog, "dataGridControl1"));
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUEducationDocument)r.DataBoundItem).Number == number).Cells[0];
        }

        /// <summary>
        /// Enters a value in a field of the form and leaves the field, which writes it to the record.
        /// </summary>
        private static void Set(Form dialog, String name, Object value)
        {
            DevExpress.XtraEditors.BaseEdit editor = All(dialog).OfType<DevExpress.XtraEditors.BaseEdit>().Single(c => c.Name == name);
            editor.EditValue = value;
            foreach (Binding binding in editor.DataBindings)
                binding.WriteValue();
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static void Open(Form form, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCertificateIssueStatementView)r.DataBoundItem).PguId == pguId).Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        private static System.Collections.Generic.IEnumerable<DataGridView> Grids(Control control)
        {
            return control.Controls.OfType<DataGridView>().Concat(control.Controls.Cast<Control>().SelectMany(Grids));
        }

        private static System.Collections.Generic.IEnumerable<String> Texts(Control control)
        {
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }

        [Fact]
        public void RegisterOfThePeriodIsPrintedFromTheListUnderTheCaptionsOfItsColumns()
        {
            ExcelHelper.OpenSavedReports = false;
            var form = MainWinForm.OpenCertificateIssueStatements();
            Dialogs.Run(() => Dialogs.Click(form, "Печать"), dialog =>
            {
                Dialogs.Find<CurrentDateEdit>(dialog, "seBeginDate").EditValue = DateTime.Today.AddDays(-7);
                Dialogs.Find<CurrentDateEdit>(dialog, "seEndDate").EditValue = DateTime.Today;
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            IXLWorksheet sheet = new XLWorkbook(ExcelHelper.LastReportFile).Worksheet(1);
            IXLRow row = sheet.RowsUsed().Single(r => r.Cell(1).GetString() == "1200000002");
            Assert.Equal(new[] { "Заявитель", "Услуга" }, new[] { sheet.Cell(10, 3).GetString(), sheet.Cell(10, 5).GetString() });
            Assert.StartsWith("Соколова Анна Викторовна, Ярославская обл.", row.Cell(3).GetString());
            Assert.Equal("Замена удостоверения тракториста-машиниста", row.Cell(5).GetString());
            form.Close();
        }

        [Fact]
        public void StatusOfARefusedApplicationIsNotChangedAndItsRefusalIsPrinted()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = "1200000002", StatusCode = 44, StatusChangeDate = DateTime.Now, Note = "Нет медицинской справки" });
                context.SaveChanges();
            }
            WordHelper.OutputFolder = Path.Combine(Path.GetTempPath(), "certificate-refusal-" + Guid.NewGuid().ToString("N"));
            WordHelper.OpenDocuments = false;
            var form = MainWinForm.OpenCertificateIssueStatements();
            Select(form, "1200000002");
            // The change of a refused application is confirmed, then refused with the offer to print the refusal.
            Dialogs.Run(() => Dialogs.Click(form, "Изменить статус"), confirm => Button(confirm, "Yes"), print => Button(print, "OK"));
            using (var document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(Directory.GetFiles(WordHelper.OutputFolder).Single(), false))
            {
                String text = document.MainDocumentPart.Document.Body.InnerText;
                Assert.Contains("1200000002", text);
                Assert.Contains("Нет медицинской справки", text);
            }
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(1, context.DbSet<EPGUStatementStatus>().Count(x => x.Object_Id == "1200000002"));
            form.Close();
        }

        [Fact]
        public void OperationOpensTheCertificateFormOfTheOtherModuleForTheChosenOwner()
        {
            Int64 owner;
            using (UnitOfWork context = new UnitOfWork())
            {
                var person = new PhysicalPerson { Number = 611, Surname = "Волков", Firstname = "Сергей", BirthDate = new DateTime(1992, 2, 14), Inspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id };
                context.DbSet<PhysicalPerson>().Add(person);
                context.SaveChanges();
                owner = person.Id;
            }
            var form = MainWinForm.OpenCertificateIssueStatements();
            Select(form, "1200000001");
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"),
                found => Dialogs.Find<Button>(found).PerformClick(),
                host => host.Close(),
                status => Button(status, "No"));
            String call = HostForm<CommonCertificateOperation>.LastCall;
            Assert.True(call.StartsWith("Операция выдачи удостоверения (") && call.Contains("): " + owner + ", "), call);
            form.Close();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCertificateIssueStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        private static void Button(Form box, String caption)
        {
            box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == caption).PerformClick();
        }
    }
}

/*
 * Drives the certificate issue application list window end to end and checks what reaches the
 * database, the grid and the printed files. Each test opens the list through MainWinForm and
 * passes Dialogs.Run an action plus handlers, which act on each modal dialog in the order the
 * dialogs appear. The results are then read back through a fresh UnitOfWork, from the list's bound
 * rows, or from the Word and Excel files the prints write. The helpers at the end find rows by
 * PguId, push editor values through their data bindings, reach private toolbars by reflection and
 * wait by pumping the message loop. All tests share one database through the "Database"
 * collection, which xUnit never runs in parallel, and they rely on the seeded hand-entered
 * application "2-01-04/1", so tests that change it put its values back.
 */
using System;
using System.Collections.Generic;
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
            // The grid rows are bound to EPGUCertificateIssueStatementView objects, so each
            // DataBoundItem is cast to read what the list holds rather than the formatted cell
            // texts.
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCertificateIssueStatementView)r.DataBoundItem).ToList();
            // Only ids starting with "12" and the one hand-entered id are compared, because other
            // tests add applications with other numbers; OrderBy gives the fixed order the
            // expected array is written in.
            Assert.Equal(new[] { "1200000001", "1200000002", "2-01-04/1" }, rows.Select(x => x.PguId).Where(x => x.StartsWith("12") || x == "2-01-04/1").OrderBy(x => x));
            Assert.Equal("Волков Сергей Николаевич", rows.Single(x => x.PguId == "1200000001").FullName);
            Assert.NotNull(rows.Single(x => x.PguId == "1200000001").StatusName);
            // NotFromPortal marks the application entered by hand, as AddForChecks sets it for the
            // ones it inserts directly.
            Assert.True(rows.Single(x => x.PguId == "2-01-04/1").NotFromPortal);
            form.Close();
        }

        [Fact]
        public void ApplicationOpensFromTheListInItsEditForm()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            // shown gathers every control text, the dialog's message and every grid cell of the
            // edit form, so the assertions hold whichever control happens to display the value.
            String shown = null;
            Dialogs.Run(() => Open(form, "2-01-04/1"),
                dialog =>
                {
                    shown = String.Join(" ", Texts(dialog)) + " " + Dialogs.Message(dialog) + " " + String.Join(" ", Grids(dialog)
                        .SelectMany(g => g.Rows.Cast<DataGridViewRow>()).SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)));
                    // Closing the modal dialog inside its handler lets the Open call that showed
                    // it return.
                    dialog.Close();
                });
            // Passing shown as the message prints the whole gathered text if the surname is
            // missing.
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
                // autoCompleteEdit2 holds the first name, as the database check below reads it
                // back as PhysicalFirstname.
                Set(dialog, "autoCompleteEdit2", "Пётр");
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            // A new UnitOfWork reads the row as stored, not as the form's own context holds it.
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("Пётр", context.DbSet<EPGUCertificateIssueStatement>().Single(x => x.PguId == "2-01-04/1").PhysicalFirstname);
            // FullName is built from the name parts, so the list must be reloaded after the save
            // for the new first name to appear here.
            Assert.Contains(Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCertificateIssueStatementView)r.DataBoundItem), x => x.PguId == "2-01-04/1" && x.FullName == "Лебедев Пётр Олегович");
            form.Close();
        }

        [Fact]
        public void EducationDocumentsAddedEditedAndDeletedInTheEditFormAreSavedWithTheApplication()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            // The handlers match the dialogs in order: the application form, then the document
            // form opened by Изменить, then the one opened by Добавить.
            Dialogs.Run(() => Open(form, "2-01-04/1"), dialog =>
            {
                SelectDocument(dialog, "СВ-777");
                Command(dialog, "Изменить").PerformClick();
            }, document =>
            {
                Dialogs.Find<TextBox>(document, "Issued").Text = "Техникум механизации";
                Dialogs.Find<EditFormButtonsControl>(document).btnOk.PerformClick();
                // The handler only receives the document form, so the application form is found
                // among the open forms; Single requires exactly one such form to be open.
                Form dialog = Application.OpenForms.OfType<EPGUCertificateIssueStatementEditWinForm>().Single();
                Command(dialog, "Добавить").PerformClick();
            }, document =>
            {
                Dialogs.Find<TextBox>(document, "Number").Text = "УД-55";
                // The date is typed as text in the current culture's short date pattern ("d"), the
                // same way a user would type it, so the test does not depend on one culture.
                Dialogs.Find<TextBox>(document, "IssueDate").Text = new DateTime(2024, 6, 15).ToString("d");
                // Index 0 picks the first education document type in the list.
                Dialogs.Find<ComboBox>(document, "EducationDocumentType").SelectedIndex = 0;
                Dialogs.Find<EditFormButtonsControl>(document).btnOk.PerformClick();
                Form dialog = Application.OpenForms.OfType<EPGUCertificateIssueStatementEditWinForm>().Single();
                // Saving the application is what writes the changed and the added documents to the
                // database.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                // The documents are ordered by DocIndex, so the existing document comes first and
                // the added one is numbered 2, after it.
                var saved = context.DbSet<EPGUEducationDocument>().Where(x => x.EPGUCertificateIssueStatement.PguId == "2-01-04/1").OrderBy(x => x.DocIndex).ToList();
                Assert.Equal(new[] { "СВ-777", "УД-55" }, saved.Select(x => x.Number));
                Assert.Equal("Техникум механизации", saved[0].Issued);
                Assert.Equal(2, saved[1].DocIndex);
            }

            // Past the form's first poll of the registries' answers, which reads the application again.
            Dialogs.Run(() => Open(form, "2-01-04/1"), dialog =>
            {
                // Eleven seconds is one more than the form's 10 s poll period, so the changes
                // below are made after the form has reread the application, and they must still be
                // saved.
                Wait(11);
                Set(dialog, "autoCompleteEdit2", "Олег");
                SelectDocument(dialog, "УД-55");
                // Удалить asks for confirmation, which the ListCommandTests.Yes handler answers.
                // Добавить then opens the document form for the third handler.
                Command(dialog, "Удалить").PerformClick();
                Command(dialog, "Добавить").PerformClick();
            }, ListCommandTests.Yes, document =>
            {
                Dialogs.Find<TextBox>(document, "Number").Text = "УД-56";
                Dialogs.Find<TextBox>(document, "IssueDate").Text = new DateTime(2024, 7, 1).ToString("d");
                Dialogs.Find<ComboBox>(document, "EducationDocumentType").SelectedIndex = 0;
                Dialogs.Find<EditFormButtonsControl>(document).btnOk.PerformClick();
                Form dialog = Application.OpenForms.OfType<EPGUCertificateIssueStatementEditWinForm>().Single();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                // The deleted document is gone and the new one has taken its place. The first name
                // was saved in the same OK as the document changes.
                Assert.Equal(new[] { "СВ-777", "УД-56" }, context.DbSet<EPGUEducationDocument>().Where(x => x.EPGUCertificateIssueStatement.PguId == "2-01-04/1").OrderBy(x => x.Number).Select(x => x.Number).ToList());
                Assert.Equal("Олег", context.DbSet<EPGUCertificateIssueStatement>().Single(x => x.PguId == "2-01-04/1").PhysicalFirstname);
            }
            form.Close();
        }

        [Fact]
        public void IdentityDocumentTypeChosenAfterTheFirstPollIsSaved()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            Dialogs.Run(() => Open(form, "2-01-04/1"), dialog =>
            {
                // The form has read the application again, as it does every 10 s.
                Wait(11);
                // The identity document type is chosen through the lookup editor with the Mouse
                // helper, as a user picks it, rather than by setting EditValue.
                Mouse.Choose(Dialogs.Find<DataLookUpEdit>(dialog, "dataLookUpEdit6"), "Свидетельство о рождении");
                Mouse.Press(Dialogs.Find<EditFormButtonsControl>(dialog).btnOk);
            });
            // The list is closed before the check so that no form still holds the application when
            // it is read and reset.
            form.Close();
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUCertificateIssueStatement saved = context.DbSet<EPGUCertificateIssueStatement>().Single(x => x.PguId == "2-01-04/1");
                // Choosing "Свидетельство о рождении" stores type code 3.
                Assert.Equal(3, saved.PhysicalIdentityDocumentType);
                // The passport again, as the other tests read it.
                saved.PhysicalIdentityDocumentType = 21;
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Lets the form work on for the given seconds, as a user who waits.
        /// </summary>
        private static void Wait(Int32 seconds)
        {
            // The test runs on the UI thread, so Application.DoEvents keeps timers, painting and
            // input running while it waits; a bare Sleep would freeze the form's poll. The end
            // time is fixed once, so the wait lasts the given seconds plus at most one 50 ms pass.
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; System.Threading.Thread.Sleep(50))
                Application.DoEvents();
        }

        [Fact]
        public void NewApplicationIsNumberedByTheOfficeWorkAndSavedWithItsFirstStatuses()
        {
            // One more than the last number of the office work (other tests may have numbered some).
            String number;
            // The ids are fetched first and then filtered and parsed in memory. Substring(8) drops
            // the eight-character prefix "2-01-04/", so ids ending in /1 and /3 give 3 and the
            // expected number is "2-01-04/4". Max needs at least one such id, such as the seeded
            // one.
            using (UnitOfWork context = new UnitOfWork())
                number = "2-01-04/" + (context.DbSet<EPGUCertificateIssueStatement>().Select(x => x.PguId).ToList().Where(x => x.StartsWith("2-01-04/")).Max(x => Int32.Parse(x.Substring(8))) + 1);
            var form = MainWinForm.OpenCertificateIssueStatements();
            // outside collects the names of visible editors lying outside the visible area of
            // their layout; it must end up empty.
            System.Collections.Generic.List<String> outside = null;
            Dialogs.Run(() => ClickIn(form, "[ФЛ] Выдача удостоверения тракториста-машиниста"), dialog =>
            {
                // The header and the applicant's fields lie where their layout scrolls.
                outside = Dialogs.All(dialog).OfType<DevExpress.XtraLayout.LayoutControl>().Where(x => x.Visible).SelectMany(layout => layout.Items.OfType<DevExpress.XtraLayout.LayoutControlItem>()
                    .Where(item => item.IsVisible && item.Control is DevExpress.XtraEditors.BaseEdit && !Dialogs.Within(layout, item.Control)).Select(item => item.Control.Name)).ToList();
                Set(dialog, "autoCompleteEdit1", "Новиков");
                Set(dialog, "autoCompleteEdit2", "Павел");
                // Date editors are given a DateTime value directly, not a formatted string.
                Set(dialog, "currentDateEdit9", new DateTime(1980, 5, 5));
                Set(dialog, "dataTextEdit6", "7805 777888");
                Set(dialog, "autoCompleteEdit4", "ОВД района");
                Set(dialog, "currentDateEdit3", new DateTime(2005, 5, 20));
                // The address control's Value is not written through Set, so its first data
                // binding is written by hand to move the address into the record.
                AddressControl address = Dialogs.Find<AddressControl>(dialog, "addressControl1");
                address.Value = new Address { RegionName = "Ярославская обл.", City = "Рыбинск", Street = "ул. Ленина", HouseNumber = "7" };
                address.DataBindings[0].WriteValue();
                BirthplaceControl birthplace = Dialogs.Find<BirthplaceControl>(dialog, "birthplaceControl1");
                // The first button of the birthplace editor opens a dialog of parts. Its text
                // boxes are taken by position: the first for the country and the fourth for the
                // city, as the database check below reads them.
                Dialogs.Run(() => birthplace.PerformClick(birthplace.Properties.Buttons[0]), parts =>
                {
                    parts.Controls.OfType<TextBox>().ElementAt(0).Text = "Россия";
                    parts.Controls.OfType<TextBox>().ElementAt(3).Text = "Углич";
                    ((Button)parts.AcceptButton).PerformClick();
                });
                // Saved past the form's first poll of the registries' answers. The first save keeps
                // the form open for the registry requests; the second closes it.
                Wait(11);
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            String shown = null;
            // Opening the application by the expected number shows that the list holds it under
            // that id.
            Dialogs.Run(() => Open(form, number), dialog =>
            {
                // Every DevExpress editor's EditValue is joined into one string, so the assertions
                // do not depend on which field shows each value.
                shown = String.Join(" ", Dialogs.All(dialog).OfType<DevExpress.XtraEditors.BaseEdit>().Select(x => Convert.ToString(x.EditValue)));
                dialog.Close();
            });
            Assert.Empty(outside);
            Assert.Contains("Новиков", shown);
            Assert.Contains("7805 777888", shown);
            using (UnitOfWork context = new UnitOfWork())
            {
                // Single requires this surname to belong to exactly one application, so the
                // surname is used only by this test.
                EPGUCertificateIssueStatement added = context.DbSet<EPGUCertificateIssueStatement>().Single(x => x.PhysicalSurname == "Новиков");
                Assert.Equal(number, added.PguId);
                Assert.Equal("Рыбинск", added.PhysicalCity);
                Assert.Equal(new[] { "Россия", "Углич" }, new[] { added.PhysicalBirthCountry, added.PhysicalBirthCity });
                // Saving must add at least one status row, linked to the application through
                // Object_Id equal to its PguId.
                Assert.NotEmpty(context.DbSet<EPGUStatementStatus>().Where(x => x.Object_Id == added.PguId).ToList());
            }
            Assert.Contains(Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCertificateIssueStatementView)r.DataBoundItem), x => x.PguId == number);
            form.Close();
        }

        /// <summary>
        /// A new [ФЛ] application from the list: its required fields, the categories B and C ticked
        /// on its Информация tab, saved once, then the work given and the handlers of the dialogs that
        /// follow. A form left open is ended after a while; returns whether it closed.
        /// </summary>
        private static Boolean AddWithCategories(Form list, String surname, params Action<Form>[] work)
        {
            // stuck records that the guard had to end the dialogs itself, which makes the method
            // return false.
            Boolean stuck = false;
            // A WinForms Timer ticks on the UI thread while the modal loops pump messages, so it
            // can end dialogs that no handler closes; 20000 ms is 20 s.
            Timer guard = new Timer { Interval = 20000 };
            guard.Tick += (s, e) =>
            {
                guard.Stop();
                stuck = true;
                // The open modal forms are cancelled newest first, so each inner dialog returns
                // before its owner. ToList copies the collection because closing forms changes
                // Application.OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList())
                    open.DialogResult = DialogResult.Cancel;
            };
            guard.Start();
            // The first handler fills in the new application and saves it once, then hands the
            // same form to work[0]. The rest of work handles the dialogs that follow, in order, so
            // work needs at least one item.
            Dialogs.Run(() => ClickIn(list, "[ФЛ] Выдача удостоверения тракториста-машиниста"), new Action<Form>[] { dialog =>
            {
                Set(dialog, "autoCompleteEdit1", surname);
                Set(dialog, "autoCompleteEdit2", "Павел");
                Set(dialog, "currentDateEdit9", new DateTime(1980, 5, 5));
                Set(dialog, "dataTextEdit6", "7809 123321");
                Set(dialog, "autoCompleteEdit4", "ОВД района");
                Set(dialog, "currentDateEdit3", new DateTime(2005, 5, 20));
                AddressControl address = Dialogs.Find<AddressControl>(dialog, "addressControl1");
                address.Value = new Address { RegionName = "Ярославская обл.", City = "Рыбинск" };
                address.DataBindings[0].WriteValue();
                // The Информация page is searched across every tab control of the form; its Parent
                // is the tab control whose selected page is switched.
                var tabs = Dialogs.All(dialog).OfType<DevExpress.XtraTab.XtraTabControl>().SelectMany(t => t.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>()).First(p => p.Text == "Информация");
                ((DevExpress.XtraTab.XtraTabControl)tabs.Parent).SelectedTabPage = tabs;
                // DoEvents lets the tab switch be processed before the category boxes are pressed.
                Application.DoEvents();
                // checkEdit5 and checkEdit6 are the categories B and C, which the calling tests
                // find stored as B and C.
                foreach (String category in new[] { "checkEdit5", "checkEdit6" })
                    Mouse.Press(Dialogs.Find<CheckBox>(Dialogs.Find<DevExpress.XtraEditors.CheckEdit>(dialog, category)));
                Application.DoEvents();
                // This first save keeps the form open, so work[0] acts on the same form
                // afterwards.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                work[0](dialog);
            } }.Concat(work.Skip(1)).ToArray());
            // The timer is stopped so that it cannot tick later and cancel the dialogs of a
            // following call.
            guard.Stop();
            return !stuck;
        }

        [Fact]
        public void NewApplicationWithCategoriesIsClosedBySaveByCancelAndByTheWindowsButton()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            // Each of the three calls ends the same form in a different way, and each must close
            // without the guard.
            Assert.True(AddWithCategories(form, "Категорьев", dialog => Mouse.Press(Dialogs.Find<EditFormButtonsControl>(dialog).btnOk)));
            // Cancel shows a message box, which is answered with its OK button.
            Assert.True(AddWithCategories(form, "Категорьев", dialog => Mouse.Press(Dialogs.Find<EditFormButtonsControl>(dialog).btnCancel), box => Button(box, "OK")));
            // Mouse.CloseWindow closes the form with the window's close button.
            Assert.True(AddWithCategories(form, "Категорьев", Mouse.CloseWindow));
            form.Close();
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(3, context.DbSet<EPGUCertificateIssueStatement>().Count(x => x.PhysicalSurname == "Категорьев" && x.B && x.C));
        }

        [Fact]
        public void HandEnteredPhysicalApplicationPrintsItsConsentChecksPaymentsByItsApplicantAndIsInTheRegister()
        {
            // A new folder for each run means that Single finds only the document this test
            // prints.
            WordHelper.OutputFolder = Path.Combine(Path.GetTempPath(), "certificate-sopd-" + Guid.NewGuid().ToString("N"));
            WordHelper.OpenDocuments = false;
            ExcelHelper.OpenSavedReports = false;
            var form = MainWinForm.OpenCertificateIssueStatements();
            String payments = null;
            Assert.True(AddWithCategories(form, "Физиков", dialog =>
            {
                // barManager1 is a private field of the form, read by reflection to reach the
                // toolbar's print item by its caption.
                var bar = (DevExpress.XtraBars.BarManager)dialog.GetType().GetField("barManager1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                bar.Items.Cast<DevExpress.XtraBars.BarItem>().Single(x => x.Caption == "Печать СОПД").PerformClick();
                // The payment check runs while the form is open, and its text and colour are kept
                // for the assertion below.
                payments = Check(dialog, "btnPayment", "linkLabel3");
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            }));
            // Печать on the list prints the register, whose Excel file ExcelHelper.LastReportFile
            // names.
            Dialogs.Run(() => Dialogs.Click(form, "Печать"), dialog => Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick());
            form.Close();
            using (var document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(Directory.GetFiles(WordHelper.OutputFolder).Single(), false))
                Assert.Contains("Физиков Павел", document.MainDocumentPart.Document.Body.InnerText);
            // Check returns the status text followed by its colour's name.
            Assert.Equal("Данные отсутствуют Red", payments);
            using (UnitOfWork context = new UnitOfWork())
            {
                // The request with the highest Id is the last one sent, which here is the payment
                // check, and its XML carries the payer value.
                Assert.Contains("payer=\"1017809123321\"", context.DbSet<SMEVQuestion>().OrderByDescending(x => x.Id).First().RequestXml);
                String number = context.DbSet<EPGUCertificateIssueStatement>().Single(x => x.PhysicalSurname == "Физиков").PguId;
                // The register row is found by the application's number in column 1; column 3
                // holds the applicant with the address.
                IXLRow row = new XLWorkbook(ExcelHelper.LastReportFile).Worksheet(1).RowsUsed().Single(r => r.Cell(1).GetString() == number);
                Assert.StartsWith("Физиков Павел, Ярославская обл., Рыбинск", row.Cell(3).GetString());
            }
        }

        [Fact]
        public void DuplicateOfAnApplicationIsSavedAsANewOneAfterWaiting()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            // Дублировать acts on the current row, so that row is selected first.
            Select(form, "2-01-04/1");
            Dialogs.Run(() => ClickIn(form, "Дублировать заявление"), dialog =>
            {
                Wait(11);
                // As for a new application, the first OK saves and keeps the form open, and the
                // second closes it.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                // Exactly two applications carry the surname, the original and its copy, and the
                // copy keeps the identity document number.
                var copies = context.DbSet<EPGUCertificateIssueStatement>().Where(x => x.PhysicalSurname == "Лебедев").ToList();
                Assert.Equal(2, copies.Count);
                Assert.Equal("7803 998877", copies.Single(x => x.PguId != "2-01-04/1").PhysicalIdentityDocumentNumber);
            }
            form.Close();
        }

        [Fact]
        public void StatementAndConsentArePrintedWithTheApplicationsDataAfterTheFirstPoll()
        {
            WordHelper.OutputFolder = Path.Combine(Path.GetTempPath(), "certificate-print-" + Guid.NewGuid().ToString("N"));
            WordHelper.OpenDocuments = false;
            var form = MainWinForm.OpenCertificateIssueStatements();
            Dialogs.Run(() => Open(form, "2-01-04/1"), dialog =>
            {
                Wait(11);
                var bar = (DevExpress.XtraBars.BarManager)dialog.GetType().GetField("barManager1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                // Both print items are clicked, and each writes one Word file to the output
                // folder.
                foreach (DevExpress.XtraBars.BarItem item in bar.Items.Cast<DevExpress.XtraBars.BarItem>().Where(x => x.Caption == "Печать заявления" || x.Caption == "Печать СОПД"))
                    item.PerformClick();
                // Cancel closes the form without saving anything.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnCancel.PerformClick();
            });
            form.Close();
            // Sorting by file name fixes which document is checked against which list of expected
            // texts.
            String[] texts = Directory.GetFiles(WordHelper.OutputFolder).OrderBy(x => x).Select(file =>
            {
                using (var document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(file, false))
                    return document.MainDocumentPart.Document.Body.InnerText;
            }).ToArray();
            Assert.Equal(2, texts.Length);
            foreach (String expected in new[] { "Лебедев", "08.06.1975", "998877", "СВ-777", "Городская поликлиника № 2" })
                Assert.Contains(expected, texts[0]);
            foreach (String expected in new[] { "Лебедев", "7803 998877", "08.06.1995", "ул. Кирова" })
                Assert.Contains(expected, texts[1]);
        }

        /// <summary>
        /// An application entered by hand for the checks; its applicant is known to the registries
        /// or not.
        /// </summary>
        private static void AddForChecks(String pguId, String surname, DateTime birthDate)
        {
            // The application is inserted straight through the data context, so the checks run on
            // data the edit form never wrote. B is set as the requested category, and the identity
            // document is dated twenty years after birth.
            using (UnitOfWork context = new UnitOfWork())
            {
                context.DbSet<EPGUCertificateIssueStatement>().Add(new EPGUCertificateIssueStatement
                {
                    PguId = pguId, ServiceCode = "CertificateIssueNew", NotFromPortal = true, StatementDate = DateTime.Today, Inspectorate = 2, CreatedInspectorate = 2,
                    IsPhysical = true, PhysicalSurname = surname, PhysicalFirstname = "Павел", PhysicalMiddlename = "Ильич", PhysicalBirthDate = birthDate, B = true,
                    PhysicalIdentityDocumentType = 21, PhysicalIdentityDocumentNumber = "7801 123456", PhysicalIdentityDocumentIssueDate = birthDate.AddYears(20),
                    // A document entered without its categories.
                    EPGUEducationDocument = { new EPGUEducationDocument { DocIndex = 1, EducationDocumentType = "Свидетельство о профессии", Number = "СВ-1", IssueDate = new DateTime(2000, 6, 1) } },
                });
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Presses a check button of the form and waits for the answer the check's status shows.
        /// </summary>
        private static String Check(Form dialog, String button, String status)
        {
            LinkLabel answer = Dialogs.Find<LinkLabel>(dialog, status);
            Dialogs.Find<DevExpress.XtraEditors.SimpleButton>(dialog, button).PerformClick();
            // While a check waits for its answer, the status link is SandyBrown. The loop pumps
            // messages for at most 200 passes of 50 ms, about 10 s, then returns whatever the link
            // shows.
            for (Int32 i = 0; i < 200 && answer.LinkColor == System.Drawing.Color.SandyBrown; i++, System.Threading.Thread.Sleep(50))
                Application.DoEvents();
            // Color.Name gives the known colour's name, so a found answer reads like "Данные
            // найдены Green".
            return answer.Text + " " + answer.LinkColor.Name;
        }

        [Fact]
        public void CheckButtonsAskTheRegistriesAndShowAndStoreTheirAnswers()
        {
            // The first applicant is made known to the registries below, and the second is known
            // to none of them.
            AddForChecks("2-01-99/1", "Сидоров", new DateTime(1979, 11, 2));
            AddForChecks("2-01-99/2", "Неизвестный", new DateTime(1970, 1, 1));
            using (UnitOfWork context = new UnitOfWork())
            {
                // The person is saved first so that its generated Id can be given to the
                // certificate operation saved next.
                var person = new PhysicalPerson { Number = 771, Surname = "Сидоров", Firstname = "Павел", Middlename = "Ильич", BirthDate = new DateTime(1979, 11, 2), Inspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id };
                context.DbSet<PhysicalPerson>().Add(person);
                context.SaveChanges();
                // An operation with categories B and C lets the certificate check find a
                // certificate for the requested category. The deprivation record with the same
                // name and birth date is what the ГИБДД check finds.
                context.DbSet<CommonCertificateOperation>().Add(new CommonCertificateOperation { Person_Id = person.Id, CategoriesString = "B,C", B = true, C = true });
                context.DbSet<GibddDeprivation>().Add(new GibddDeprivation { Surname = "Сидоров", Firstname = "Павел", Middlename = "Ильич", BirthDate = new DateTime(1979, 11, 2) });
                context.SaveChanges();
            }
            var form = MainWinForm.OpenCertificateIssueStatements();
            var found = new List<String>();
            Dialogs.Run(() => Open(form, "2-01-99/1"), dialog =>
            {
                found.Add(Check(dialog, "btnDeprivationInfo", "linkLabel1"));
                found.Add(Check(dialog, "btnUSMT", "linkLabel4"));
                found.Add(Check(dialog, "btnCertificate", "linkLabel5"));
                found.Add(Check(dialog, "btnGibdd", "linkLabel7"));
                // The licence check opens a dialog that asks for an INN and an OGRN, so Check runs
                // as the action of Dialogs.Run and the dialog is filled by the handler.
                Dialogs.Run(() => found.Add(Check(dialog, "btnEducationLicence", "linkLabel2")), licence =>
                {
                    Dialogs.Find<TextBox>(licence, "INN").Text = "7604012345";
                    Dialogs.Find<TextBox>(licence, "OGRN").Text = "1027600000012";
                    Dialogs.Find<Button>(licence).PerformClick();
                });
                Dialogs.Run(() => found.Add(Check(dialog, "btnEducationLicence", "linkLabel2")), licence =>
                {
                    // A second run with a malformed INN yields the sixth answer, "Ошибка Red".
                    Dialogs.Find<TextBox>(licence, "INN").Text = "76A";
                    Dialogs.Find<Button>(licence).PerformClick();
                });
                Dialogs.Find<EditFormButtonsControl>(dialog).btnCancel.PerformClick();
            });
            // The answers are listed in the order the buttons were pressed.
            Assert.Equal(new[]
            {
                "Действующее лишение Red", "Запрос принят в обработку Green", "Найдено удостоверение с данной категорией Red",
                "Есть лишение по матер. ГИБДД Red", "Данные найдены Green", "Ошибка Red",
            }, found);
            var notFound = new List<String>();
            Dialogs.Run(() => Open(form, "2-01-99/2"), dialog =>
            {
                // "All checks" asks the registries of the applicant one after another, the USMT last.
                notFound.Add(Check(dialog, "btnAll", "linkLabel4"));
                // btnAll has already updated these links, so they are read directly instead of
                // through Check.
                notFound.AddRange(new[] { "linkLabel1", "linkLabel5", "linkLabel6", "linkLabel7" }.Select(x => Dialogs.Find<LinkLabel>(dialog, x)).Select(x => x.Text + " " + x.LinkColor.Name));
                notFound.Add(Check(dialog, "btnPayment", "linkLabel3"));
                Dialogs.Find<EditFormButtonsControl>(dialog).btnCancel.PerformClick();
            });
            Assert.Equal(new[]
            {
                "Запрос принят в обработку Red", "Лишения отсутствуют Green", "Удостоверений с данными категориями не найдено Green", "Отсутствуют лишения по адм. практике Green",
                "Отсутствуют лишения по матер. ГИБДД Green", "Данные отсутствуют Red",
            }, notFound);
            using (UnitOfWork context = new UnitOfWork())
            {
                // Each answer is also stored on the application in its own RequestResult field.
                var sidorov = context.DbSet<EPGUCertificateIssueStatement>().Single(x => x.PguId == "2-01-99/1");
                Assert.StartsWith("Действующее лишение", sidorov.RequestResultDeprivation);
                Assert.StartsWith("Данные найдены", sidorov.RequestResultUSMT);
                Assert.StartsWith("Ошибка", sidorov.RequestResultEducationLicense);
                var unknown = context.DbSet<EPGUCertificateIssueStatement>().Single(x => x.PguId == "2-01-99/2");
                Assert.Equal("Отсутствуют лишения по матер. ГИБДД", unknown.RequestResultGibdd);
                Assert.StartsWith("Данные не найдены", unknown.RequestResultUSMT);
            }
            form.Close();
        }

        private static void ClickIn(Control parent, String caption)
        {
            // Every ToolStrip of the control tree is searched, each item together with its direct
            // drop-down items only; deeper submenus are not searched. First throws if no item has
            // the exact caption.
            ToolStripItem item = Dialogs.All(parent).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>())
                .SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? ((ToolStripDropDownItem)i).DropDownItems.Cast<ToolStripItem>() : new ToolStripItem[0]))
                .First(i => i.Text == caption);
            item.PerformClick();
        }

        /// <summary>
        /// A command of the education documents' toolbar of the application's form.
        /// </summary>
        private static DevExpress.XtraBars.BarItem Command(Form dialog, String caption)
        {
            // bmEducationDocument is a private field of the form, read by reflection; its items
            // are matched by caption.
            var bar = (DevExpress.XtraBars.BarManager)dialog.GetType().GetField("bmEducationDocument", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            return bar.Items.Cast<DevExpress.XtraBars.BarItem>().First(x => x.Caption == caption);
        }

        private static void SelectDocument(Form dialog, String number)
        {
            // The documents' DataGridView lies inside dataGridControl1.
            DataGridView grid = Dialogs.Find<DataGridView>(Dialogs.Find<DataGridControl>(dialog, "dataGridControl1"));
            // Making a cell of the row current is what selects the document that the toolbar
            // commands act on. First throws if no document has the number.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUEducationDocument)r.DataBoundItem).Number == number).Cells[0];
        }

        /// <summary>
        /// Enters a value in a field of the form and leaves the field, which writes it to the record.
        /// </summary>
        private static void Set(Form dialog, String name, Object value)
        {
            // Single throws if no editor, or more than one editor, has the name.
            DevExpress.XtraEditors.BaseEdit editor = Dialogs.All(dialog).OfType<DevExpress.XtraEditors.BaseEdit>().Single(c => c.Name == name);
            editor.EditValue = value;
            // Each binding is written at once, so the record gets the value without the focus
            // having to leave the field.
            foreach (Binding binding in editor.DataBindings)
                binding.WriteValue();
        }

        private static void Open(Form form, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // The row is found through its bound view by PguId, and its index is passed to the
            // event below.
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCertificateIssueStatementView)r.DataBoundItem).PguId == pguId).Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            // OnCellDoubleClick is protected, so it is called by reflection. This raises the
            // grid's double-click handler as a user's double click on the first cell would.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        private static System.Collections.Generic.IEnumerable<DataGridView> Grids(Control control)
        {
            // The search is depth-first through every child control, including the children of
            // grids.
            return control.Controls.OfType<DataGridView>().Concat(control.Controls.Cast<Control>().SelectMany(Grids));
        }

        private static System.Collections.Generic.IEnumerable<String> Texts(Control control)
        {
            // The control's own text comes first, followed by the texts of all its descendants,
            // depth-first.
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }

        [Fact]
        public void RegisterOfThePeriodIsPrintedFromTheListUnderTheCaptionsOfItsColumns()
        {
            ExcelHelper.OpenSavedReports = false;
            var form = MainWinForm.OpenCertificateIssueStatements();
            Dialogs.Run(() => Dialogs.Click(form, "Печать"), dialog =>
            {
                // The register period runs from seven days ago to today.
                Dialogs.Find<CurrentDateEdit>(dialog, "seBeginDate").EditValue = DateTime.Today.AddDays(-7);
                Dialogs.Find<CurrentDateEdit>(dialog, "seEndDate").EditValue = DateTime.Today;
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            IXLWorksheet sheet = new XLWorkbook(ExcelHelper.LastReportFile).Worksheet(1);
            IXLRow row = sheet.RowsUsed().Single(r => r.Cell(1).GetString() == "1200000002");
            // The column captions are on row 10: "Заявитель" in column 3 and "Услуга" in column 5.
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
                // A status row with code 44 and a note is added directly. The count check below
                // then shows that the status change added no row of its own.
                context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = "1200000002", StatusCode = 44, StatusChangeDate = DateTime.Now, Note = "Нет медицинской справки" });
                context.SaveChanges();
            }
            WordHelper.OutputFolder = Path.Combine(Path.GetTempPath(), "certificate-refusal-" + Guid.NewGuid().ToString("N"));
            WordHelper.OpenDocuments = false;
            var form = MainWinForm.OpenCertificateIssueStatements();
            Select(form, "1200000002");
            // The change of a refused application is confirmed, then refused with the offer to print the refusal.
            Dialogs.Run(() => Dialogs.Click(form, "Изменить статус"), confirm => Button(confirm, "Yes"), print => Button(print, "OK"));
            // The printed refusal carries the application's number and the note of the added
            // status.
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
        public void OperationOfAnApplicationThatHasOneIsShownInTheCertificateForm()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            Select(form, "1200000002");
            // The form that shows the operation is closed at once; HostForm records how it was
            // called.
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), host => host.Close());
            // The recorded call names the view mode and the operation's type.
            Assert.StartsWith("Операция выдачи удостоверения (View): " + typeof(CommonCertificateOperation).FullName, HostForm<CommonCertificateOperation>.LastCall);
            form.Close();
        }

        [Fact]
        public void OperationOpensTheCertificateFormOfTheOtherModuleForTheChosenOwner()
        {
            Int64 owner;
            using (UnitOfWork context = new UnitOfWork())
            {
                // The person is saved so that the owner search can find it; its generated Id is
                // what the recorded call must contain.
                var person = new PhysicalPerson { Number = 611, Surname = "Волков", Firstname = "Сергей", BirthDate = new DateTime(1992, 2, 14), Inspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id };
                context.DbSet<PhysicalPerson>().Add(person);
                context.SaveChanges();
                owner = person.Id;
            }
            var form = MainWinForm.OpenCertificateIssueStatements();
            Select(form, "1200000001");
            // The handlers, in order, press the found dialog's button to choose the owner, close
            // the operation form, and answer a status question with No.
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
            // Making the first cell of the row current selects the application that the list's
            // commands act on.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCertificateIssueStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        private static void Button(Form box, String caption)
        {
            // The "&" of a mnemonic is removed before comparing, so "&Yes" matches "Yes".
            box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == caption).PerformClick();
        }

        [Fact]
        public void EducationDocumentKeepsItsTypeWhenTheOneBeforeItIsDeleted()
        {
            var form = MainWinForm.OpenCertificateIssueStatements();
            // The handlers receive the document forms, so the application form is looked up again
            // each time it is needed.
            Func<Form> dialog = () => Application.OpenForms.OfType<EPGUCertificateIssueStatementEditWinForm>().Single();
            Action<Form, String, String> add = (document, number, type) =>
            {
                Dialogs.Find<TextBox>(document, "Number").Text = number;
                Dialogs.Find<TextBox>(document, "IssueDate").Text = new DateTime(2024, 6, 15).ToString("d");
                // The type is chosen by its value, so the test does not depend on where the type
                // sits in the list.
                Dialogs.Find<ComboBox>(document, "EducationDocumentType").SelectedValue = type;
                Dialogs.Find<EditFormButtonsControl>(document).btnOk.PerformClick();
            };
            Dialogs.Run(() => Open(form, "2-01-04/1"), d => Command(d, "Добавить").PerformClick(), document =>
            {
                add(document, "ПК-1", "Удостоверение о повышении квалификации");
                Command(dialog(), "Добавить").PerformClick();
            }, document =>
            {
                add(document, "СВ-2", "Свидетельство о профессии");
                // Обновить reloads the documents' grid, so the two documents just added appear in
                // it.
                Command(dialog(), "Обновить").PerformClick();
                // A second click on the chosen row's type opens its editor, still open when Удалить is pressed.
                SelectDocument(dialog(), "ПК-1");
                // SelectDocument made the first cell current, which holds the type (as the check
                // below reads it). BeginEdit opens that cell's editor.
                Dialogs.Find<DataGridView>(Dialogs.Find<DataGridControl>(dialog(), "dataGridControl1")).BeginEdit(false);
                Command(dialog(), "Удалить").PerformClick();
                Dialogs.Find<EditFormButtonsControl>(dialog()).btnOk.PerformClick();
            }, ListCommandTests.Yes);
            String shown = null;
            Dialogs.Run(() => Open(form, "2-01-04/1"), d =>
            {
                SelectDocument(d, "СВ-2");
                // The first cell of the remaining document shows its type.
                shown = Convert.ToString(Dialogs.Find<DataGridView>(Dialogs.Find<DataGridControl>(d, "dataGridControl1")).CurrentCell.Value);
                d.Close();
            });
            form.Close();
            // The document that followed the deleted one must keep its own type, both on screen
            // and in the database.
            Assert.Equal("Свидетельство о профессии", shown);
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUEducationDocument kept = context.DbSet<EPGUEducationDocument>().Single(x => x.Number == "СВ-2");
                Assert.Equal("Свидетельство о профессии", kept.EducationDocumentType);
                // The application's documents again as the other tests read them.
                context.DbSet<EPGUEducationDocument>().Remove(kept);
                context.SaveChanges();
            }
        }
    }
}

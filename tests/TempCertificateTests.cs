/*
 * Drives the temporary-certificate applications from the list that
 * MainWinForm.OpenTempCertificateStatements opens. Rows are selected by PguId, commands are found
 * by caption in any tool strip, and each command's dialogs are handled through Dialogs.Run. Fields
 * of the edit forms are set by control name with Set. Set first opens the field's tab, then writes
 * the value through the field's bindings, since no focus change happens that would write it. Some
 * tests seed applications and their education documents before the list opens. Results are checked
 * in the list and again by reading the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Temporary certificate applications: the list from the start's menu, the edit form with its
    /// education documents, and the rules of the list's commands.
    /// </summary>
    [Collection("Database")]
    public class TempCertificateTests
    {
        private static DataGridView Rows(Form form)
        {
            return Dialogs.Find<DataGridView>(form);
        }

        private static EPGUTempCertificateIssueStatementView[] Shown(Form form)
        {
            // Each bound row is cast to the view type, so a row bound to anything else throws
            // InvalidCastException.
            return Rows(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUTempCertificateIssueStatementView)r.DataBoundItem).ToArray();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Rows(form);
            // Setting CurrentCell selects the row that the commands act on. First throws if the
            // PguId isn't listed.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUTempCertificateIssueStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        private static void ClickIn(Control parent, String caption)
        {
            // Gathers the items of every tool strip under the parent, each followed by its direct
            // drop-down items (one level deep), and takes the first with the caption. The empty
            // array gives both branches of the conditional the same type. First throws if no item
            // matches, and a caption found in two strips resolves to the first one.
            ToolStripItem item = Dialogs.All(parent).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>())
                .SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? ((ToolStripDropDownItem)i).DropDownItems.Cast<ToolStripItem>() : new ToolStripItem[0]))
                .First(i => i.Text == caption);
            item.PerformClick();
        }

        [Fact]
        public void ListShowsTheApplicationsAndTheFormShowsOne()
        {
            Form form = MainWinForm.OpenTempCertificateStatements();
            // These applications aren't created here, so they must already be in the database: one
            // came from the portal and has a status, the other was entered by hand.
            Assert.Contains(Shown(form), x => x.PguId == "1100000001" && x.StatusName == "Заявление принято к рассмотрению");
            Assert.Contains(Shown(form), x => x.PguId == "2-01-06/1" && x.NotFromPortal == true);

            Select(form, "1100000001");
            String shownSurname = null;
            Int32 shownDocuments = 0;
            // Printing must save the Word document without opening it, so LastSaved can be
            // checked.
            UI.Common.Helpers.WordHelper.OpenDocuments = false;
            Dialogs.Run(() => Dialogs.Click(form, "Просмотр"), dialog =>
            {
                // The surname editor's EditValue and the documents grid's collection show what the
                // view form loaded.
                shownSurname = Convert.ToString(Dialogs.Find<AutoCompleteEdit>(dialog, "autoCompleteEdit1").EditValue);
                shownDocuments = Dialogs.Find<DataGridControl>(dialog).DataCollection.Count;
                // Печать заявления: the declaration blank of the application.
                ((DevExpress.XtraBars.BarItem)dialog.GetType().GetField("barButtonItem13", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog)).PerformClick();
                dialog.Close();
            });
            Assert.Equal("Смирнов", shownSurname);
            Assert.Equal(2, shownDocuments);
            Assert.StartsWith("Print48DeclarationOnCertificate", System.IO.Path.GetFileName(UI.Common.Helpers.WordHelper.LastSaved));
            form.Close();
        }

        [Fact]
        public void PeriodChosenShowsItsApplicationsOnlyUnderCaptions()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // The two hand-entered applications fall in different months. The default period
                // is expected to leave the first one out. The month chosen below must include it
                // and exclude the other.
                foreach (var filed in new[] { Tuple.Create("1100000081", new DateTime(2023, 3, 10)), Tuple.Create("1100000082", new DateTime(2023, 5, 20)) })
                    context.DbSet<EPGUTempCertificateIssueStatement>().Add(new EPGUTempCertificateIssueStatement { PguId = filed.Item1, ServiceCode = "TempCertificateIssue", Inspectorate = 2, StatementDate = filed.Item2, NotFromPortal = true, IsPhysical = true, PhysicalSurname = "Архивов" });
                context.SaveChanges();
            }
            Form form = MainWinForm.OpenTempCertificateStatements();
            Assert.DoesNotContain(Shown(form), x => x.PguId == "1100000081");
            // Both pickers are set to one month, and the refresh reloads the list for that period.
            Dialogs.Find<DateTimePicker>(form, "beginDate").Value = new DateTime(2023, 3, 1);
            Dialogs.Find<DateTimePicker>(form, "endDate").Value = new DateTime(2023, 3, 31);
            ClickIn(form, "Обновить");

            Assert.Equal(new[] { "1100000081" }, Shown(form).Select(x => x.PguId));
            // Only visible columns count, and only their first four headers are compared.
            Assert.Equal(new[] { "Номер заявления", "Дата заявления", "Услуга", "Фамилия" }, Rows(form).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Take(4).Select(c => c.HeaderText));
            form.Close();
        }

        [Fact]
        public void ManualApplicationIsEditedWithANewEducationDocumentAndSaved()
        {
            Form form = MainWinForm.OpenTempCertificateStatements();
            // The hand-entered application is selected before the region is switched.
            Select(form, "2-01-06/1");
            // The education documents show in region 39 (hidden in 76), which asks for the training period too.
            IS.GTNExpert.Platform.DAL.Common.Current.RegionCode = 39;
            // reached is kept and asserted after the run, so the check doesn't throw while dialogs
            // are still open.
            Boolean reached = false;
            try
            {
                Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
                {
                    // The two date editors hold the training period that region 39 asks for.
                    Set(dialog, "autoCompleteEdit1", "Орлова");
                    Set(dialog, "currentDateEdit1", new DateTime(2024, 3, 1));
                    Set(dialog, "currentDateEdit2", new DateTime(2024, 6, 1));
                    DataGridControl documents = Dialogs.Find<DataGridControl>(dialog);
                    // Every tab page among the grid's ancestors is selected, up to the outermost
                    // one, so nested tabs all open on the way to the grid.
                    for (Control parent = documents.Parent; parent != null; parent = parent.Parent)
                    {
                        if (parent is DevExpress.XtraTab.XtraTabPage page)
                            ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = page;
                    }
                    // Within reach on its tab: shown, and inside the area its layout scrolls over.
                    reached = documents.Visible && documents.Parent.DisplayRectangle.Contains(documents.Bounds);
                    // Add in the dialog's own tool strips opens the education-document dialog,
                    // which the next handler takes.
                    ClickIn(dialog, "Добавить");
                }, document =>
                {
                    Dialogs.Find<TextBox>(document, "Number").Text = "УД-42";
                    Dialogs.Find<TextBox>(document, "Issued").Text = "Автошкола";
                    // The date is written in the current culture's short format, the culture the
                    // form runs in.
                    Dialogs.Find<TextBox>(document, "IssueDate").Text = new DateTime(2024, 6, 15).ToString("d");
                    Dialogs.Find<TextBox>(document, "Categories").Text = "C";
                    // Index 0 picks the first document type. The saved record is expected to carry
                    // that type's name.
                    Dialogs.Find<ComboBox>(document, "EducationDocumentType").SelectedIndex = 0;
                    Dialogs.Find<EditFormButtonsControl>(document).btnOk.PerformClick();
                    // The statement form is still open under the document dialog. It is found and
                    // saved from here once the document has been added.
                    Form statement = Application.OpenForms.OfType<EPGUTempCertificateIssueStatementEditWinForm>().Single();
                    Dialogs.Find<EditFormButtonsControl>(statement).btnOk.PerformClick();
                });
            }
            finally
            {
                // The region is put back even if a handler throws, so later tests run in the
                // database's region.
                IS.GTNExpert.Platform.DAL.Common.Current.RegionCode = Database.RegionCode;
            }

            Assert.True(reached);
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUTempCertificateIssueStatement saved = context.DbSet<EPGUTempCertificateIssueStatement>().Include("EPGUTempEducationDocument").Single(x => x.PguId == "2-01-06/1");
                Assert.Equal("Орлова", saved.PhysicalSurname);
                // The expected index 2 places the new document after one that already existed. Its
                // type is stored by name.
                Assert.Contains(saved.EPGUTempEducationDocument, x => x.Number == "УД-42" && x.DocIndex == 2 && x.EducationDocumentType == "Свидетельство о профессии");
            }
            // The list shows the saved surname without being reopened.
            Assert.Contains(Shown(form), x => x.PguId == "2-01-06/1" && x.PhysicalSurname == "Орлова");
            form.Close();
        }

        /// <summary>
        /// Enters a value in a field of the form and leaves the field, which writes it to the record.
        /// </summary>
        private static void Set(Form dialog, String name, Object value)
        {
            // Single needs exactly one editor with that name anywhere in the form.
            DevExpress.XtraEditors.BaseEdit editor = Dialogs.All(dialog).OfType<DevExpress.XtraEditors.BaseEdit>().Single(c => c.Name == name);
            // The field's tab is opened first.
            for (Control parent = editor.Parent; parent != null; parent = parent.Parent)
            {
                DevExpress.XtraTab.XtraTabPage page = parent as DevExpress.XtraTab.XtraTabPage;
                if (page != null)
                    ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = page;
            }
            // WinForms bindings update their source on validation by default, which needs focus to
            // leave the editor. WriteValue pushes the value at once instead.
            editor.EditValue = value;
            foreach (Binding binding in editor.DataBindings)
                binding.WriteValue();
        }

        [Fact]
        public void NewApplicationGetsANumberOfTheOfficeWorkAndItsFirstStatuses()
        {
            Form form = MainWinForm.OpenTempCertificateStatements();
            Int32 before = Shown(form).Length;
            String missing = null;
            // The new-application command sits in a drop-down, which ClickIn also searches.
            Dialogs.Run(() => ClickIn(form, "[ФЛ] Выдача временного удостоверения"), dialog =>
            {
                Set(dialog, "autoCompleteEdit1", "Новиков");
                Set(dialog, "autoCompleteEdit2", "Павел");
                Set(dialog, "currentDateEdit9", new DateTime(1980, 5, 5));
                Set(dialog, "dataTextEdit6", "7805 777888");
                Set(dialog, "autoCompleteEdit4", "ОВД района");
                Set(dialog, "currentDateEdit3", new DateTime(2005, 5, 20));
                Set(dialog, "dataTextEdit18", "М-77");
                Set(dialog, "autoCompleteEdit5", "Поликлиника № 2");
                // Without the address the application is not saved: the form lists what is missing.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            }, warning =>
            {
                // The warning's text is read from its msgbox_text field by reflection, so the test
                // can check which fields it names.
                missing = Convert.ToString(warning.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(warning));
                warning.Close();
                Form statement = Application.OpenForms.OfType<EPGUTempCertificateIssueStatementEditWinForm>().Single();
                AddressControl address = Dialogs.Find<AddressControl>(statement, "addressControl1");
                // The address is set as a whole object, and its first binding is written, just as
                // Set does for editors.
                address.Value = new Address { RegionName = "Ярославская обл.", City = "Рыбинск", Street = "ул. Ленина", HouseNumber = "7" };
                address.DataBindings[0].WriteValue();
                Set(statement, "currentDateEdit6", new DateTime(2026, 1, 10));
                // The first save keeps the form open for the registry requests; the second closes it.
                Dialogs.Find<EditFormButtonsControl>(statement).btnOk.PerformClick();
                Dialogs.Find<EditFormButtonsControl>(statement).btnOk.PerformClick();
            });

            Assert.Contains("Регион адреса", missing);
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUTempCertificateIssueStatement added = context.DbSet<EPGUTempCertificateIssueStatement>().Single(x => x.PhysicalSurname == "Новиков");
                // The office-work number continues after the hand-entered 2-01-06/1.
                Assert.Equal("2-01-06/2", added.PguId);
                Assert.Equal("Рыбинск", added.PhysicalCity);
                Assert.True(added.NotFromPortal);
                // Ordering by Id gives the order in which the statuses were written: the new
                // application starts with three of them.
                Assert.Equal(new Int64?[] { 1, 2, 6 }, context.DbSet<EPGUStatementStatus>().Where(x => x.Object_Id == added.PguId).OrderBy(x => x.Id).Select(x => x.StatusCode).ToArray());
            }
            // The list is refreshed after the save and shows one more row.
            Assert.Equal(before + 1, Shown(form).Length);
            form.Close();
        }

        [Fact]
        public void PortalApplicationsAreNeitherEditedNorDeletedAndAManualOneIsDeletedWithItsDocuments()
        {
            Int64 id;
            using (UnitOfWork context = new UnitOfWork())
            {
                // This hand-entered application is an hour old and has one education document. Its
                // Id is kept to check both tables after the delete.
                var statement = new EPGUTempCertificateIssueStatement { PguId = "2-01-06/90", ServiceCode = "TempCertificateIssue", Inspectorate = 2, StatementDate = DateTime.Now.AddHours(-1), NotFromPortal = true, IsPhysical = true, PhysicalSurname = "Удаляемый" };
                statement.EPGUTempEducationDocument.Add(new EPGUTempEducationDocument { DocIndex = 1, Number = "Д-1" });
                context.DbSet<EPGUTempCertificateIssueStatement>().Add(statement);
                context.SaveChanges();
                id = statement.Id;
            }
            Form form = MainWinForm.OpenTempCertificateStatements();
            // For this portal application, Delete first asks for confirmation, which is answered
            // yes, and only then warns.
            Select(form, "1100000002");
            // Each refusal is a warning (and no edit form opens); the application stays.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes, warning => warning.Close());
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), warning => warning.Close());
            Assert.Contains(Shown(form), x => x.PguId == "1100000002");

            Select(form, "2-01-06/90");
            // Confirming deletes the hand-entered application from the list.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes);
            Assert.DoesNotContain(Shown(form), x => x.PguId == "2-01-06/90");
            using (UnitOfWork context = new UnitOfWork())
            {
                // The statement and its education documents must both be gone from the database,
                // and the portal application must remain.
                Assert.False(context.DbSet<EPGUTempCertificateIssueStatement>().Any(x => x.Id == id));
                Assert.False(context.DbSet<EPGUTempEducationDocument>().Any(x => x.EPGUTempCertificateIssueStatement_Id == id));
                Assert.True(context.DbSet<EPGUTempCertificateIssueStatement>().Any(x => x.PguId == "1100000002"));
            }
            form.Close();
        }

        [Fact]
        public void OperationOpensTheCertificateFormOfTheOtherModuleForTheChosenOwner()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // The owner is added in the current inspectorate so the operation's search can
                // find it.
                context.DbSet<PhysicalPerson>().Add(new PhysicalPerson { Number = 501, Surname = "Кузнецова", Firstname = "Мария", BirthDate = new DateTime(1990, 9, 30), Inspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id });
                context.SaveChanges();
            }
            Form form = MainWinForm.OpenTempCertificateStatements();
            Select(form, "1100000002");
            // The handlers run in order: the search dialog's button chooses the owner, the host
            // form is closed, and the status question is answered No. The No button is matched
            // with the ampersand mnemonic removed, in English or Russian.
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"),
                found => Dialogs.Find<Button>(found).PerformClick(),
                host => host.Close(),
                status => status.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "No" || b.Text.Replace("&", "") == "Нет").PerformClick());

            // HostForm's LastCall is expected to start with the certificate operation's caption.
            Assert.StartsWith("Операция выдачи удостоверения (Einc)", HostForm<CommonCertificateOperation>.LastCall);
            form.Close();
        }
    }
}

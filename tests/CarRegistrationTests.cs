/*
 * UI-level tests drive the vehicle registration list form and its edit dialog as a user would,
 * then check the outcome in the database through a fresh UnitOfWork each time. Every test opens
 * the list through MainWinForm's factory and Execute(Page), and finds rows by the bound
 * EPGUCarRegistrationStatementView objects rather than by cell text. The edit form is opened by
 * raising the grid's double-click inside Dialogs.Run, whose handlers act on the dialogs that
 * appear. Values go in through Set, which writes the editor's bindings, and come back out through
 * Texts or the edit view model; a page must be shown with Tab before its fields are used. The
 * tests sit in the xUnit "Database" collection, so they do not run in parallel with each other,
 * yet several change rows such as 2-01-012 that others read, and two change process-wide settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.ViewModels;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Vehicle registration applications: the list of the period with the applications' statuses
    /// and machines; deleting, duplicating and printing applications.
    /// </summary>
    [Collection("Database")]
    public class CarRegistrationTests
    {
        /// <summary>
        /// Loads the list and checks both kinds of row: a hand-entered one (NotFromPortal true,
        /// with its service name) and a portal one with applicant, plate and a status filled. It
        /// also checks that the add menu offers the juridical registration item.
        /// </summary>
        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirStatusAndMachine()
        {
            // The helpers below read grid rows, so Execute(Page) must run first to fill the list.
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // Shown yields the bound view objects, so the asserts compare model fields, not
            // formatted cells.
            var rows = Shown(form);
            Assert.Contains(rows, x => x.PguId == "2-01-012" && x.NotFromPortal == true && x.ServiceName == "Снятие машины с учёта");
            EPGUCarRegistrationStatementView portal = rows.Single(x => x.PguId == "1000000111");
            Assert.Equal("Смирнов Алексей Николаевич", portal.Applicant);
            Assert.Equal("7611 АВ 76", portal.Grz);
            Assert.NotNull(portal.StatusName);
            Assert.Contains(Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().SelectMany(b => b.DropDownItems.Cast<ToolStripItem>()),
                i => i.Text == "[ЮЛ] Регистрация машины");
            form.Close();
        }

        /// <summary>
        /// Adds a hand-entered statement with one ownership document, then tries to delete a portal
        /// row, which must be refused with a message, and the new row, which must go together with
        /// its document.
        /// </summary>
        [Fact]
        public void PortalApplicationIsNotDeletedAndAManualOneIsDeleted()
        {
            // The key is kept outside the unit of work so the store can be checked for it after
            // the form deletes the row.
            Int64 id;
            using (UnitOfWork context = new UnitOfWork())
            {
                var statement = new EPGUCarRegistrationStatement { PguId = "2-0101-019", ServiceCode = "CarRegistrationMain", NotFromPortal = true, Inspectorate = 2, StatementDate = DateTime.Today };
                statement.EPGUOwnershipDocument = new[] { new EPGUOwnershipDocument { Number = "ДКП-019" } }.ToList();
                context.DbSet<EPGUCarRegistrationStatement>().Add(statement);
                context.SaveChanges();
                // Read after SaveChanges so it holds the stored key, not the default zero.
                id = statement.Id;
            }
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);

            // Delete acts on the grid's current row, which Select sets.
            Select(form, "1000000111");
            String refused = null;
            // ListCommandTests.Yes answers the confirmation; the third handler grabs the refusal
            // text and closes the box. Without it refused would stay null and the check below
            // would fail.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes, box => { refused = Dialogs.Message(box); box.Close(); });
            Assert.Contains("Запрещено удалять принятые с портала данные", refused);

            Select(form, "2-0101-019");
            // No box handler here: deleting a hand-entered row is expected to raise no error
            // message.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes);
            // Shown re-reads the grid, so the missing row proves the list refreshed; the portal
            // row must still be there.
            Assert.DoesNotContain(Shown(form), x => x.PguId == "2-0101-019");
            Assert.Contains(Shown(form), x => x.PguId == "1000000111");
            using (UnitOfWork context = new UnitOfWork())
            {
                Assert.False(context.DbSet<EPGUCarRegistrationStatement>().Any(x => x.Id == id));
                // Checked by number because the document's key was never read; its absence shows
                // the delete also removed the statement's documents.
                Assert.False(context.DbSet<EPGUOwnershipDocument>().Any(x => x.Number == "ДКП-019"));
            }
            form.Close();
        }

        /// <summary>
        /// Opens a row by double-click and checks that its edit form shows the applicant's name and
        /// the machine's work number.
        /// </summary>
        [Fact]
        public void ApplicationOpensFromTheListInItsEditForm()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            String shown = null;
            OpenRow(form, "2-01-012", dialog =>
            {
                // Texts gathers the text of every nested control, so a value is found whatever
                // control shows it, but only for the first page's fields.
                shown = String.Join(" ", Texts(dialog));
                dialog.Close();
            });
            Assert.Contains("ООО «Агротехника»", shown);
            Assert.Contains("42400102", shown);
            form.Close();
        }

        /// <summary>
        /// Edits the juridical name of an existing hand-entered statement and checks it in the
        /// store, in the list's Applicant column and in the reopened form.
        /// </summary>
        [Fact]
        public void ChangeOfAHandEnteredApplicationIsSavedShownInTheListAndOnReopening()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            OpenRow(form, "2-01-012", dialog =>
            {
                // Set pushes the value through the bindings so the record holds it before OK;
                // typing into the editor alone would not.
                Set(dialog, "dataTextEdit5", "ООО «Агротехника-Север»");
                // For an existing statement one OK both saves and closes the form, unlike new ones
                // at 178 and 251.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("ООО «Агротехника-Север»", context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.PguId == "2-01-012").JuridicalName);
            Assert.Contains(Shown(form), x => x.PguId == "2-01-012" && x.Applicant == "ООО «Агротехника-Север»");
            String shown = null;
            OpenRow(form, "2-01-012", dialog =>
            {
                shown = String.Join(" ", Texts(dialog));
                dialog.Close();
            });
            Assert.Contains("ООО «Агротехника-Север»", shown);
            form.Close();
        }

        /// <summary>
        /// Clears OGRN and presses OK; the save must be refused with a message naming the field,
        /// and the store must keep the old value.
        /// </summary>
        [Fact]
        public void ApplicationWithARequiredFieldClearedIsNotSavedAndTheFormListsTheField()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            String refused = null;
            OpenRow(form, "2-01-012", dialog =>
            {
                // A null EditValue, once written through the bindings, clears the field on the
                // record.
                Set(dialog, "ogrnEdit2", null);
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            }, box =>
            {
                refused = Dialogs.Message(box);
                box.Close();
                // The refused save leaves the edit form open, and this handler only gets the
                // message box, so the form is found among open forms by type name. Modal and
                // Visible narrow it to the shown dialog, and closing it lets the double-click
                // started in OpenRow return.
                Application.OpenForms.Cast<Form>().Single(f => f.Modal && f.Visible && f.GetType().Name == "EPGUCarRegistrationStatementEditWinForm").Close();
            });
            Assert.Contains("ОГРН", refused);
            using (UnitOfWork context = new UnitOfWork())
                Assert.NotNull(context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.PguId == "2-01-012").JuridicalOgrn);
            form.Close();
        }

        /// <summary>
        /// Sets the PSM number on the view model first to a mistyped value, then to empty; neither
        /// may throw, and the empty value must stick.
        /// </summary>
        [Fact]
        public void PsmNumberMistypedOrClearedOnAnOpenedApplicationIsTakenWithoutAnError()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            OpenRow(form, "2-01-012", dialog =>
            {
                // Going through the model rather than an editor puts both values straight through
                // the model's own setter.
                Model(dialog).Model.PsmNumber = "12А";
                Model(dialog).Model.PsmNumber = "";
                Assert.Equal("", Model(dialog).Model.PsmNumber);
                // Closed without OK, so the stored statement is left as it was.
                dialog.Close();
            });
            form.Close();
        }

        /// <summary>
        /// Creates a juridical application from the add menu with two ownership documents, checks
        /// how they are stored and numbered, then deletes one and renames the other on a reopened
        /// form. Finally it checks that every entered value is shown again on both pages.
        /// </summary>
        [Fact]
        public void NewApplicationAddedFromTheListIsSavedWithItsOwnershipDocumentsAndTheirChanges()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Dialogs.Run(() => Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().SelectMany(b => b.DropDownItems.Cast<ToolStripItem>())
                .First(i => i.Text == "[ЮЛ] Регистрация машины").PerformClick(), dialog =>
            {
                Set(dialog, "dataTextEdit5", "ООО «Полевод»");
                Set(dialog, "innEdit2", "7600000202");
                Set(dialog, "ogrnEdit2", "1027600000202");
                // Mouse.Choose picks a lookup item by the text it displays.
                Mouse.Choose(Dialogs.Find<DevExpress.XtraEditors.PopupBaseEdit>(dialog, "dataLookUpEdit6"), "Прочие организации");
                foreach (String name in new[] { "addressControl2", "addressControl3" })
                {
                    // Both address controls get the same address; a control's Value alone does not
                    // reach the record, so its first binding is written explicitly, which needs
                    // the control to have at least one binding.
                    AddressControl address = Dialogs.Find<AddressControl>(dialog, name);
                    address.Value = new Address { RegionName = "Ярославская обл.", City = "Тутаев", Street = "ул. Луговая", HouseNumber = "3" };
                    address.DataBindings[0].WriteValue();
                }
                // The next fields are on the second page, whose editors take values only once
                // shown.
                Tab(dialog, "Информация");
                Set(dialog, "dataTextEdit4", "Трактор Беларус-1221");
                Set(dialog, "buttonEdit1", "Беларус");
                Set(dialog, "dataTextEdit20", "2021");
                var documents = Model(dialog).EPGUOwnershipDocumentCollection;
                // Two adds make two entries; the indexes below follow the order of adding.
                documents.AddCommand.Execute(null);
                documents.AddCommand.Execute(null);
                documents[0].Document.Number = "ДКП-1";
                documents[1].Document.Number = "ДКП-2";
                // The first save keeps the form open for the registry requests; the second closes it.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            String pguId;
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUCarRegistrationStatement added = context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.JuridicalName == "ООО «Полевод»");
                pguId = added.PguId;
                // The number is assigned when the form saves, so only its prefix is checked.
                Assert.StartsWith("2-01-01", pguId);
                // DocIndex must number the documents 1 and 2 in the order added. ToList runs the
                // query first so the text joining happens in memory, not in the store query.
                Assert.Equal(new[] { "1:ДКП-1", "2:ДКП-2" }, context.DbSet<EPGUOwnershipDocument>().Where(x => x.EPGUCarRegistrationStatement_Id == added.Id)
                    .OrderBy(x => x.DocIndex).ToList().Select(x => x.DocIndex + ":" + x.Number).ToArray());
            }
            Assert.Contains(Shown(form), x => x.PguId == pguId && x.Applicant == "ООО «Полевод»");

            OpenRow(form, pguId, dialog =>
            {
                var documents = Model(dialog).EPGUOwnershipDocumentCollection;
                // After one delete Single on the next line needs exactly one document left, or it
                // throws.
                documents.First(x => x.Document.Number == "ДКП-1").DeleteCommand.Execute(null);
                documents.Single().Document.Number = "ДКП-2а";
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                Int64 id = context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.PguId == pguId).Id;
                Assert.Equal(new[] { "ДКП-2а" }, context.DbSet<EPGUOwnershipDocument>().Where(x => x.EPGUCarRegistrationStatement_Id == id).Select(x => x.Number).ToArray());
                // The deleted document must be gone from the store, not just unlinked from the
                // statement.
                Assert.False(context.DbSet<EPGUOwnershipDocument>().Any(x => x.Number == "ДКП-1"));
            }
            String[] reopened = null;
            String shown = null;
            OpenRow(form, pguId, dialog =>
            {
                reopened = Model(dialog).EPGUOwnershipDocumentCollection.Select(x => x.Document.Number).ToArray();
                shown = String.Join(" ", Texts(dialog));
                // Texts is taken again after switching pages because each page's fields show
                // values only once shown.
                Tab(dialog, "Информация");
                shown += " " + String.Join(" ", Texts(dialog));
                dialog.Close();
            });
            Assert.Equal(new[] { "ДКП-2а" }, reopened);
            // The address is checked as the control's joined text of city, street and house
            // number, and the lookup by the item's display text.
            foreach (String text in new[] { "ООО «Полевод»", "7600000202", "1027600000202", "Прочие организации", "Тутаев, ул. Луговая, 3", "Трактор Беларус-1221", "Беларус", "2021" })
                Assert.Contains(text, shown);
            form.Close();
        }

        /// <summary>
        /// Creates a physical-person application typed fully in the form, including birthplace and
        /// address entered through their part dialogs and a mark chosen from a pick list. It checks
        /// the stored fields and what the reopened form shows.
        /// </summary>
        [Fact]
        public void NewApplicationOfAPhysicalPersonTypedInTheFormIsSavedAndShownOnReopening()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Dialogs.Run(() => Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().SelectMany(b => b.DropDownItems.Cast<ToolStripItem>())
                .First(i => i.Text == "[ФЛ] Регистрация машины").PerformClick(), dialog =>
            {
                // The applicant kind is chosen first; the person's fields below follow it.
                Mouse.Choose(Dialogs.Find<DevExpress.XtraEditors.PopupBaseEdit>(dialog, "dataLookUpEdit9"), "Физическое лицо");
                Set(dialog, "autoCompleteEdit1", "Зайцев");
                Set(dialog, "autoCompleteEdit2", "Олег");
                Set(dialog, "currentDateEdit9", new DateTime(1980, 2, 1));
                Mouse.Choose(Dialogs.Find<DevExpress.XtraEditors.PopupBaseEdit>(dialog, "dataLookUpEdit3"), "Российская Федерация");
                // Пол shows no value until one is chosen (nothing is stored before).
                Assert.Equal("", Dialogs.Find<Control>(dialog, "cbSex").Text);
                Mouse.Choose(Dialogs.Find<DevExpress.XtraEditors.PopupBaseEdit>(dialog, "cbSex"), "М");
                var birthplace = Dialogs.Find<BirthplaceControl>(dialog, "birthplaceControl1");
                // The first button opens the birthplace part dialog, filled by the second handler
                // at 254.
                birthplace.PerformClick(birthplace.Properties.Buttons[0]);
                var address = Dialogs.Find<AddressControl>(dialog, "addressControl1");
                // This opens the address part dialog, filled by the third handler.
                address.PerformClick(address.Properties.Buttons[0]);
                Mouse.Choose(Dialogs.Find<DevExpress.XtraEditors.PopupBaseEdit>(dialog, "dataLookUpEdit4"), "Паспорт гражданина РФ");
                Set(dialog, "dataTextEdit3", "7800 123456");
                Set(dialog, "autoCompleteEdit4", "УФМС по Ярославской обл.");
                Set(dialog, "currentDateEdit3", new DateTime(2005, 3, 10));
                Tab(dialog, "Информация");
                var mark = Dialogs.Find<DevExpress.XtraEditors.ButtonEdit>(dialog, "buttonEdit1");
                // The mark button opens a pick list, answered by the last handler through Pick.
                mark.PerformClick(mark.Properties.Buttons[0]);
                Set(dialog, "dataTextEdit4", "Трактор Беларус-82");
                Set(dialog, "dataTextEdit20", "2019");
                // Two OK clicks, as for any new statement: the first saves and keeps the form
                // open, the second closes it.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            }, parts =>
            {
                // Only parts Part0 and Part3 are filled; the accept button closes the dialog with
                // them.
                Dialogs.Find<TextBox>(parts, "Part0").Text = "Россия";
                Dialogs.Find<TextBox>(parts, "Part3").Text = "Углич";
                ((Button)parts.AcceptButton).PerformClick();
            }, parts =>
            {
                Dialogs.Find<TextBox>(parts, "RegionName").Text = "Ярославская обл.";
                Dialogs.Find<TextBox>(parts, "City").Text = "Рыбинск";
                Dialogs.Find<TextBox>(parts, "Street").Text = "ул. Лесная";
                Dialogs.Find<TextBox>(parts, "HouseNumber").Text = "9";
                ((Button)parts.AcceptButton).PerformClick();
            }, marks => Pick(marks, "Беларус"));
            String pguId;
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUCarRegistrationStatement added = context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.PhysicalSurname == "Зайцев");
                pguId = added.PguId;
                Assert.True(added.IsPhysical);
                // Compared as one array so a mismatch shows every field at once; the sex chosen as
                // "М" is expected to be stored as 1.
                Assert.Equal(new Object[] { "Олег", 1, "Углич", "Рыбинск", "9", "7800 123456", "Беларус", "2019" },
                    new Object[] { added.PhysicalFirstname, added.PhysicalSex, added.PhysicalBirthCity, added.PhysicalCity, added.PhysicalHouseNumber, added.PhysicalIdentityDocumentNumber, added.Mark, added.IssueYear });
            }
            String shown = null, sex = null;
            OpenRow(form, pguId, dialog =>
            {
                shown = String.Join(" ", Texts(dialog));
                sex = Dialogs.Find<Control>(dialog, "cbSex").Text;
                Tab(dialog, "Информация");
                shown += " " + String.Join(" ", Texts(dialog));
                dialog.Close();
            });
            // Dates come back as day.month.year, e.g. 1 February 1980 as "01.02.1980", and the
            // birthplace as its parts joined with a comma.
            foreach (String text in new[] { "Зайцев", "Олег", "01.02.1980", "Российская Федерация", "Россия, Углич", "Рыбинск, ул. Лесная, 9", "Паспорт гражданина РФ", "7800 123456",
                "УФМС по Ярославской обл.", "10.03.2005", "Трактор Беларус-82", "Беларус", "2019" })
                Assert.Contains(text, shown);
            // Read from the sex box itself, so stored 1 must show again as "М".
            Assert.Equal("М", sex);
            form.Close();
        }

        /// <summary>
        /// Steps the engine power through 20, 100 and 150 and reads the category picked after each,
        /// expecting B, C and D. The last value, and so D, must be saved and come back on
        /// reopening.
        /// </summary>
        [Fact]
        public void CategoryOfAWheeledMachineFollowsItsEnginePowerIsStoredAndShownOnReopening()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            var categories = new System.Collections.Generic.List<String>();
            OpenRow(form, "2-01-012", dialog =>
            {
                Tab(dialog, "Информация");
                foreach (Decimal power in new[] { 20m, 100m, 150m })
                {
                    // The category box is read right after the binding write, so the category must
                    // be recalculated as part of that write, with no wait.
                    Set(dialog, "calcEdit1", power);
                    // EditValue is cast to Category; an empty box would give null and fail on
                    // Code.
                    categories.Add(((Category)Dialogs.Find<DevExpress.XtraEditors.BaseEdit>(dialog, "lookUpEdit5").EditValue).Code);
                }
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            Assert.Equal(new[] { "B", "C", "D" }, categories);
            using (UnitOfWork context = new UnitOfWork())
            {
                // The stored key is looked up in the Category set to compare by code, e.g. D for
                // the last power, 150.
                Int64? stored = context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.PguId == "2-01-012").Category_Id;
                Assert.Equal("D", context.DbSet<Category>().Single(x => x.Id == stored).Code);
            }
            Category shown = null;
            OpenRow(form, "2-01-012", dialog =>
            {
                Tab(dialog, "Информация");
                shown = Dialogs.Find<DevExpress.XtraEditors.BaseEdit>(dialog, "lookUpEdit5").EditValue as Category;
                dialog.Close();
            });
            Assert.Equal("D", shown.Code);
            form.Close();
        }

        /// <summary>
        /// Sends the tax service request from the form for an applicant the registry does not hold.
        /// It expects a red link, a stored request whose short result says nothing was found, and
        /// the result text with the request key written to the statement.
        /// </summary>
        [Fact]
        public void TaxServiceRequestOfTheFormIsStoredAndAnApplicantTheRegistryDoesNotHoldShowsNotFound()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            System.Drawing.Color shown = System.Drawing.Color.Empty;
            OpenRow(form, "2-01-012", dialog =>
            {
                Dialogs.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "btnFNSULSMEV").PerformClick();
                DateTime until = DateTime.Now.AddSeconds(20);
                // Application.DoEvents keeps the UI thread processing messages while the request
                // runs; the loop stops when the model has a created question or after 20 seconds,
                // whichever comes first.
                while (Model(dialog).CreatedFNSSMEVQuestion == null && DateTime.Now < until)
                    Application.DoEvents();
                // A fixed number of further passes lets the form apply the result to the link
                // label before its color is read.
                for (Int32 i = 0; i < 20; i++)
                    Application.DoEvents();
                shown = Dialogs.Find<LinkLabel>(dialog, "linkLabel1").LinkColor;
                dialog.Close();
            });
            Assert.Equal(System.Drawing.Color.Red, shown);
            using (UnitOfWork context = new UnitOfWork())
            {
                // The newest question for this number is taken, since the statement may have been
                // requested more than once.
                SMEVQuestion question = context.DbSet<SMEVQuestion>().Where(x => x.PguId == "2-01-012").OrderByDescending(x => x.Id).First();
                Assert.Contains("не найдены", question.ShortResultText);
                // The stored result is the text, '#', then the question key; e.g. question 57
                // gives "Данные не найдены#57".
                Assert.Equal("Данные не найдены#" + question.Id, context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.PguId == "2-01-012").RequestResultFNS);
            }
            form.Close();
        }

        /// <summary>
        /// Puts a stealing-register row with the machine's work number in the store, sends the
        /// stealing request from the form and expects a found result, both on the label and stored
        /// with the register row's key.
        /// </summary>
        [Fact]
        public void StealingRequestOfTheFormFindsTheMachineInTheStealingRegister()
        {
            Int64 stealingId;
            using (UnitOfWork context = new UnitOfWork())
            {
                var stealing = new Stealing { WorkNumber = "42400102" };
                context.DbSet<Stealing>().Add(stealing);
                context.SaveChanges();
                stealingId = stealing.Id;
            }
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            String shown = null;
            OpenRow(form, "2-01-012", dialog =>
            {
                Dialogs.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "btnStealing").PerformClick();
                LinkLabel label = Dialogs.Find<LinkLabel>(dialog, "linkLabel7");
                DateTime until = DateTime.Now.AddSeconds(20);
                // Waits while the label still shows the pending text, for at most 20 seconds, then
                // takes whatever it shows.
                while (label.Text == "Запрос принят в обработку" && DateTime.Now < until)
                    Application.DoEvents();
                shown = label.Text;
                dialog.Close();
            });
            Assert.Equal("Машина найдена в реестре угона", shown);
            using (UnitOfWork context = new UnitOfWork())
            {
                // Same format as the tax result: text, '#', then the key of the matching register
                // row.
                Assert.Equal("Машина найдена в реестре угона#" + stealingId, context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.PguId == "2-01-012").RequestResultStealing);
                // The added register row is removed so the register is back as before for the
                // other tests.
                context.DbSet<Stealing>().Remove(context.DbSet<Stealing>().Single(x => x.Id == stealingId));
                context.SaveChanges();
            }
            form.Close();
        }

        /// <summary>
        /// Adds a physical-person statement, types a name into autoCompleteEdit5, then prints each
        /// of five blanks from the form's print menu. Each blank must hold its own part of the
        /// data.
        /// </summary>
        [Fact]
        public void EachPrintOfTheFormWritesItsBlankWithTheApplicationsData()
        {
            // A new folder under the temp path for each run, named by a GUID's 32 hex digits, so
            // no print from another run is read.
            WordHelper.OutputFolder = Path.Combine(Path.GetTempPath(), "car-registration-prints-" + Guid.NewGuid().ToString("N"));
            WordHelper.OpenDocuments = false;
            String[] captions = { "Печать заявления", "Номер заявления", "Печать заявления (новый регламент)", "СОПД", "СОПД(представитель)" };
            var printed = new System.Collections.Generic.List<String>();
            using (UnitOfWork context = new UnitOfWork())
            {
                context.DbSet<EPGUCarRegistrationStatement>().Add(new EPGUCarRegistrationStatement
                {
                    PguId = "2-01-0126", ServiceCode = "CarRegistrationMain", IsPhysical = true, NotFromPortal = true, Inspectorate = 2, StatementDate = DateTime.Today,
                    PhysicalSurname = "Голубев", PhysicalFirstname = "Антон", PhysicalMiddlename = "Ильич", Mark = "Беларус", CarName = "Трактор Беларус-1221", WorkNumber = "12210126",
                });
                context.SaveChanges();
            }
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            OpenRow(form, "2-01-0126", dialog =>
            {
                Set(dialog, "autoCompleteEdit5", "Орлов");
                foreach (String caption in captions)
                {
                    // LastSaved is compared before and after so a caption that saves nothing shows
                    // up as null rather than the previous file.
                    String before = WordHelper.LastSaved;
                    Print(dialog, caption);
                    printed.Add(WordHelper.LastSaved == before ? null : WordHelper.LastSaved);
                }
                dialog.Close();
            });
            // texts[i] belongs to captions[i]; a null file becomes an empty string, so that
            // index's check fails.
            String[] texts = printed.Select(Text).ToArray();
            Assert.Contains("Голубев", texts[0]);
            Assert.Contains("Беларус", texts[0]);
            Assert.Contains("2-01-0126", texts[1]);
            Assert.Contains("Инспекция гостехнадзора области", texts[2]);
            Assert.Contains("Голубев Антон Ильич", texts[3]);
            // Only the last blank is checked for the name typed at 404.
            Assert.Contains("Орлов", texts[4]);
            form.Close();
        }

        /// <summary>
        /// Gives an existing statement one ownership document, duplicates it from the list, changes
        /// the copy's issue year and saves. The copy must get its own number, keep the source's
        /// other data and document, and leave the source untouched.
        /// </summary>
        [Fact]
        public void ApplicationDuplicatedFromTheListIsChangedAndSavedAsANewOne()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // The document lets the test check at 450 and 451 that duplicating copies
                // documents and the source keeps its own.
                context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.PguId == "2-01-012").EPGUOwnershipDocument.Add(new EPGUOwnershipDocument { Number = "ДКП-012", DocIndex = 1 });
                context.SaveChanges();
            }
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, "2-01-012");
            Dialogs.Run(() => Dialogs.Click(form, "Дублировать заявление"), dialog =>
            {
                Tab(dialog, "Информация");
                Set(dialog, "dataTextEdit20", "2017");
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUCarRegistrationStatement source = context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.PguId == "2-01-012");
                // The copy is found by the shared work number and a key other than the source's.
                EPGUCarRegistrationStatement copy = context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.WorkNumber == "42400102" && x.Id != source.Id);
                Assert.StartsWith("2-01-01", copy.PguId);
                // The source keeping 2016 shows the change went only to the copy.
                Assert.Equal(new[] { "2017", "2016" }, new[] { copy.IssueYear, source.IssueYear });
                Assert.Equal(source.ServiceCode, copy.ServiceCode);
                Assert.Equal(source.JuridicalOgrn, copy.JuridicalOgrn);
                // A duplicate counts as hand-entered even when its source came from the portal.
                Assert.True(copy.NotFromPortal);
                Assert.Equal(new[] { "ДКП-012" }, copy.EPGUOwnershipDocument.Select(x => x.Number));
                Assert.Equal(new[] { "ДКП-012" }, source.EPGUOwnershipDocument.Select(x => x.Number));
                Assert.Contains(Shown(form), x => x.PguId == copy.PguId);
            }
            form.Close();
        }

        /// <summary>
        /// Sets the MFC code and presses the finish button, which must save the statement and close
        /// the form.
        /// </summary>
        [Fact]
        public void FinishingTheInputSavesTheApplicationAndClosesTheForm()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Boolean open = true;
            OpenRow(form, "2-01-012", dialog =>
            {
                Set(dialog, "dataTextEdit62", "МФЦ-12");
                Dialogs.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "btnFinish").PerformClick();
                // Visibility is read right after the click; if the form stayed open it is closed
                // so the modal loop ends, and the assert at 471 fails instead.
                open = dialog.Visible;
                if (open)
                    dialog.Close();
            });
            Assert.False(open);
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("МФЦ-12", context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.PguId == "2-01-012").MFCCode);
            form.Close();
        }

        /// <summary>
        /// With region code 50 set, prints the juridical application, expecting the applicant's
        /// address line on it, then presses finish on the form, which must close it.
        /// </summary>
        [Fact]
        public void JuridicalStatementOfRegion50PrintsTheApplicantsAddressAndFinishingClosesItsReadOnlyForm()
        {
            WordHelper.OutputFolder = Path.Combine(Path.GetTempPath(), "car-registration-prints-" + Guid.NewGuid().ToString("N"));
            WordHelper.OpenDocuments = false;
            String printed = null;
            Boolean open = true;
            // RegionCode is process-wide, so the finally block restores Database.RegionCode even
            // when the form work throws; later tests see the usual region.
            IS.GTNExpert.Platform.DAL.Common.Current.RegionCode = 50;
            try
            {
                var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
                form.Execute(DataFormExecuteType.Page);
                OpenRow(form, "2-01-012", dialog =>
                {
                    Print(dialog, "Печать заявления");
                    printed = WordHelper.LastSaved;
                    Dialogs.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "btnFinish").PerformClick();
                    open = dialog.Visible;
                    if (open)
                        dialog.Close();
                });
                form.Close();
            }
            finally
            {
                IS.GTNExpert.Platform.DAL.Common.Current.RegionCode = Database.RegionCode;
            }
            // Asserted after the restore so a failure here cannot leave region 50 in place; a
            // missing print reads as "" and fails.
            Assert.Contains("ADDRESS: Ярославская обл., Ярославль", Text(printed));
            Assert.False(open);
        }

        /// <summary>
        /// Returns "" for no file; otherwise opens the Word document read-only and returns the
        /// body's InnerText, which joins all text with no separators between paragraphs, so checks
        /// are substring matches that may span them.
        /// </summary>
        private static String Text(String file)
        {
            if (file == null)
                return "";
            using (var document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(file, false))
                return document.MainDocumentPart.Document.Body.InnerText;
        }

        /// <summary>
        /// Opens the form's print menu and chooses an item of it.
        /// </summary>
        private static void Print(Form dialog, String caption)
        {
            // The print items are not plain controls of the form; showing the drop-down first
            // makes its popup menu ready.
            var button = Dialogs.Find<DevExpress.XtraEditors.DropDownButton>(dialog, "dropDownButton1");
            button.ShowDropDown();
            // Reads the non-public "menu" field of the DevExpress PopupMenu behind the button,
            // expected to hold a ContextMenuStrip, so an item can be clicked by caption. If the
            // field is missing, GetField returns null and the call throws.
            var menu = (ContextMenuStrip)typeof(DevExpress.XtraBars.PopupMenu).GetField("menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(button.DropDownControl);
            menu.Items.Cast<ToolStripItem>().Single(x => x.Text == caption).PerformClick();
            // Closed after each click so the next Print starts with the menu shut.
            menu.Close();
        }

        /// <summary>
        /// Chooses the row of that name in a pick list.
        /// </summary>
        private static void Pick(Form list, String name)
        {
            // The first row with any cell whose value as text equals the name becomes current;
            // Convert.ToString turns null cells into "", so they never match a non-empty name, and
            // First throws if no row matches.
            DataGridView grid = Dialogs.Find<DataGridView>(list, "gcData");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == name)).Cells[0];
            Dialogs.Find<Button>(list, "btnSelect").PerformClick();
        }

        /// <summary>
        /// The edit form's buttons control carries the view model; the cast throws for any other
        /// model type.
        /// </summary>
        private static EPGUCarRegistrationStatementEditViewModel Model(Form dialog)
        {
            return (EPGUCarRegistrationStatementEditViewModel)Dialogs.Find<EditFormButtonsControl>(dialog).ViewModel;
        }

        /// <summary>
        /// Shows a page of the form (its fields take their values only when shown).
        /// </summary>
        private static void Tab(Form dialog, String text)
        {
            // Single throws if no page or more than one page has that caption.
            var tabs = Dialogs.Find<DevExpress.XtraTab.XtraTabControl>(dialog);
            tabs.SelectedTabPage = tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Single(x => x.Text == text);
        }

        /// <summary>
        /// Enters a value in a field of the form and leaves the field, which writes it to the record.
        /// </summary>
        private static void Set(Form dialog, String name, Object value)
        {
            // Setting EditValue changes only the editor; each binding's WriteValue pushes the
            // value to the record now, without moving focus. An editor with no bindings changes
            // only its display.
            DevExpress.XtraEditors.BaseEdit editor = Dialogs.Find<DevExpress.XtraEditors.BaseEdit>(dialog, name);
            editor.EditValue = value;
            foreach (Binding binding in editor.DataBindings)
                binding.WriteValue();
        }

        /// <summary>
        /// Picks the first row whose bound statement has that number and makes its first cell
        /// current, so the edit form opens for that row. The protected OnCellDoubleClick is then
        /// invoked by reflection to raise the double-click as the user would; doing it inside
        /// Dialogs.Run hands the opened form and any later dialogs to onDialog's handlers in order.
        /// </summary>
        private static void OpenRow(Form form, String pguId, params Action<Form>[] onDialog)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCarRegistrationStatementView)r.DataBoundItem).PguId == pguId).Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                onDialog);
        }

        private static System.Collections.Generic.IEnumerable<String> Texts(Control control)
        {
            // Depth-first, each control's own text before its children's; empty texts are kept, so
            // joined results can hold extra spaces.
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }

        private static System.Collections.Generic.List<EPGUCarRegistrationStatementView> Shown(Form form)
        {
            // Every grid row's bound item is cast to the list view type; a row bound to anything
            // else throws.
            return Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCarRegistrationStatementView)r.DataBoundItem).ToList();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // First throws when no row has that number; commands such as delete and duplicate act
            // on this current row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCarRegistrationStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
        }
    }
}

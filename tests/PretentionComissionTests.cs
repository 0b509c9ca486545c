/*
 * Exercises the claims commission list and its edit view model against the shared seeded database:
 * lists are opened through MainWinForm and paged with Execute, a row is made current by its PguId,
 * and toolbar commands are clicked by their text, with Dialogs.Run answering each window that
 * follows, in the order it opens. The helpers add an application with one ownership document, find
 * DevExpress editors through their data bindings, and read the grid's bound views. Region and
 * user-right changes are undone in finally blocks. The new-application test drives
 * EPGUPretentionComissionEditViewModel directly with a form object that is never shown, and counts
 * on the seed's hand-entered numbers to predict the next PguId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;
using EditFormButtonsControl = IS.GTNExpert.UI.Common.WinControls.EditFormButtonsControl;
using DevExpress.XtraEditors;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Claims commission applications: the list with its commands and rules, and the edit form's
    /// view model (the form hosts WPF and cannot open under Mono).
    /// </summary>
    [Collection("Database")]
    public class PretentionComissionTests
    {
        private static EPGUPretentionComissionView[] Shown(Form form)
        {
            // A snapshot of the bound views; call it again after a command to see the rows the
            // list shows then.
            return Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUPretentionComissionView)r.DataBoundItem).ToArray();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // First throws if the list does not show this PguId.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUPretentionComissionView)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        /// <summary>
        /// The editor of the form bound to that property of the application.
        /// </summary>
        private static BaseEdit Bound(Control parent, String property)
        {
            // Depth-first search: a control is checked before its children, so the first editor in
            // control order wins when two are bound to the same property.
            foreach (Control control in parent.Controls)
            {
                // Matching on BindingField compares the property name alone, whatever data source
                // the binding has.
                if (control is BaseEdit && control.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == property))
                    return (BaseEdit)control;
                BaseEdit found = Bound(control, property);
                if (found != null)
                    return found;
            }
            // Null when nothing is bound to the property; callers then fail on the member they
            // use.
            return null;
        }

        private static String[] Buttons(Form form)
        {
            // Only top-level items are listed, not the entries of drop-downs.
            return Dialogs.Find<ToolStrip>(form).Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        private static void Yes(Form question)
        {
            // The & of a mnemonic is removed and both the English and Russian captions are
            // accepted, so the test works under either UI language.
            question.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes" || b.Text.Replace("&", "") == "Да").PerformClick();
        }

        private static EPGUPretentionComission Add(String pguId, Boolean notFromPortal)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // Every field the form checks is filled, so the application can be opened and
                // saved without validation messages.
                var statement = new EPGUPretentionComission
                {
                    PguId = pguId, ServiceCode = "PretentionComission", IsPhysical = false, NotFromPortal = notFromPortal, Inspectorate = 2,
                    StatementDate = DateTime.Now.AddHours(-1), JuridicalName = "ООО " + pguId, JuridicalInn = "7600000099",
                    JuridicalActivityType = 1, JuridicalOgrn = "1027600000099", JuridicalRegion = "Ярославская", JuridicalRegionFact = "Ярославская",
                    OriginFactory = "Ростсельмаш", WorkNumber = "1", PretentionPlaceRegion = "Ярославская", GuaranteePeriod = "12 месяцев",
                    GuaranteeCompany = "Ростсельмаш", GuaranteeCompanyRegion = "Ростовская", IssueDate = DateTime.Today.AddYears(-1),
                    WorkStartDate = DateTime.Today.AddMonths(-6), BreakageDate = DateTime.Today.AddDays(-2), WorkPeriod = "100 моточасов",
                    WorkConditions = "Полевые работы", BreakageDescription = "Отказ",
                };
                // The document is added to the application before it is added to the set, so one
                // SaveChanges stores both; the delete test later checks that both are gone.
                statement.EPGUOwnershipComissionDocument.Add(new EPGUOwnershipComissionDocument { DocIndex = 1, Number = "1" });
                context.DbSet<EPGUPretentionComission>().Add(statement);
                context.SaveChanges();
                // The Id of the returned application is what the delete test looks the rows up by.
                return statement;
            }
        }

        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirStatusReadOnlyInRegion76()
        {
            var form = MainWinForm.NewPretentionComissionDataWinForm();
            // Execute with Page loads the list's rows; without it the grid is empty.
            form.Execute(DataFormExecuteType.Page);
            // Seed applications are matched by number, status name and the applicant shown for a
            // person or for a company.
            Assert.Contains(Shown(form), x => x.PguId == "1000000001" && x.StatusName == "Заявление принято к рассмотрению" && x.Applicant == "Смирнов Алексей Петрович");
            Assert.Contains(Shown(form), x => x.PguId == "2-01-091" && x.StatusCode == 100 && x.Applicant == "СПК «Заря»");
            // In region 76 the list offers neither Edit nor Delete, but still offers a status
            // change.
            Assert.DoesNotContain("Изменить", Buttons(form));
            Assert.DoesNotContain("Удалить", Buttons(form));
            Assert.Contains("Изменить статус", Buttons(form));
            form.Close();
        }

        [Fact]
        public void StatusHistoryOfAnApplicationListsItsStatuses()
        {
            var form = MainWinForm.NewPretentionComissionDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, "1000000001");
            Dialogs.Click(form, "Просмотр статусов");
            // The history window is not modal here and is taken from Application.OpenForms, the
            // last one of its type.
            Form history = Application.OpenForms.OfType<EPGUStatementStatusHistoryDataWinForm>().Last();
            // The notes are sorted on both sides, so the order of the history rows does not
            // matter.
            Assert.Equal(new[] { "Принято к рассмотрению", "Заявление получено" }.OrderBy(x => x),
                Dialogs.Find<DataGridView>(history).Rows.Cast<DataGridViewRow>().Select(r => ((EPGUStatementStatusView)r.DataBoundItem).Note).OrderBy(x => x));
            history.Close();
            form.Close();
        }

        /// <summary>
        /// In region 76 the kind's list offers no Edit: the seed's hand-entered application is
        /// edited from the combined list and saved as it is, with a phone added.
        /// </summary>
        [Fact]
        public void SeedApplicationIsEditedFromTheCombinedListAndSaved()
        {
            var all = MainWinForm.NewStatementDataWinForm();
            all.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(all);
            // The hand-entered seed application 2-01-092 is chosen in the combined list, which
            // offers Edit in this region.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUStatementView)r.DataBoundItem).PguId == "2-01-092").Cells[0];
            Dialogs.Run(() => Dialogs.Click(all, "Изменить"), dialog =>
            {
                BaseEdit phone = Bound(dialog, "PhysicalPhone");
                phone.EditValue = "+7 900 555-11-22";
                // Each binding is written explicitly, so the new phone reaches the bound
                // application before OK saves it, without relying on focus leaving the editor.
                foreach (Binding binding in phone.DataBindings)
                    binding.WriteValue();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("+7 900 555-11-22", context.DbSet<EPGUPretentionComission>().Single(x => x.PguId == "2-01-092").PhysicalPhone);
            all.Close();
        }

        [Fact]
        public void StatusOfACancelledApplicationIsNotChanged()
        {
            var form = MainWinForm.NewPretentionComissionDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, "2-01-091");
            String refusal = null;
            // The end status is confirmed first; the cancellation then refuses the change.
            Dialogs.Run(() => Dialogs.Click(form, "Изменить статус"), confirm => Yes(confirm), box => { refusal = Dialogs.Message(box); box.Close(); });

            Assert.Contains("Заявление было отменено", refusal);
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(1, context.DbSet<EPGUStatementStatus>().Count(x => x.Object_Id == "2-01-091"));
            form.Close();
        }

        [Fact]
        public void PortalApplicationIsRedirectedToAnotherInspectorate()
        {
            Add("1000000009", false);
            var form = MainWinForm.NewPretentionComissionDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, "1000000009");
            // Windows come in order: the confirmation, then the inspectorate choice, where
            // inspectorate 1 is selected and the only button is pressed.
            Dialogs.Run(() => Dialogs.Click(form, "Перенаправить в другую инспекцию"),
                confirm => Yes(confirm),
                choose =>
                {
                    Dialogs.Find<ComboBox>(choose, "Inspectorate").SelectedValue = 1;
                    Dialogs.Find<Button>(choose).PerformClick();
                });

            // The redirected application leaves this inspectorate's list without a reload.
            Assert.DoesNotContain(Shown(form), x => x.PguId == "1000000009");
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(1, context.DbSet<EPGUPretentionComission>().Single(x => x.PguId == "1000000009").Inspectorate);
            form.Close();
        }

        [Fact]
        public void OutsideRegion76HandEnteredApplicationsAreAddedAndDeletedPortalOnesAreNot()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // A service type for region 48 gives the add menu its two entries, one for a
                // person and one for a company.
                context.DbSet<EPGUServiceType>().Add(new EPGUServiceType
                {
                    ServiceGroup = 9, ServiceCode = "PretentionComission", Name = "Претензионная комиссия", RegionCode = 48,
                    IsPhysical = true, IsJuridical = true, ShortDescription = "Претензия", ConsiderationPeriod = 5, ImplementationPeriod = 10,
                });
                context.SaveChanges();
            }
            // Added as hand-entered, before the region changes; its Id is kept for the check after
            // deletion.
            Int64 id = Add("ПК-000099", true).Id;
            Current.RegionCode = 48;
            // The right is removed again in finally, as it is shared by later tests.
            Current.UserRights.Add("IN");
            try
            {
                var form = MainWinForm.NewPretentionComissionDataWinForm();
                form.Execute(DataFormExecuteType.Page);
                // The add command is the first drop-down button of the tool strip.
                ToolStripDropDownButton add = Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().First();
                // The entries follow the service type's short description, one marked for a person
                // and one for a company.
                Assert.Equal(new[] { "[ФЛ] Претензия", "[ЮЛ] Претензия" }, add.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                // An entry of the add menu opens the form empty; cancelling is confirmed.
                Object emptyName = "";
                Dialogs.Run(() => add.DropDownItems[1].PerformClick(),
                    dialog =>
                    {
                        emptyName = Bound(dialog, "JuridicalName").EditValue;
                        Dialogs.Find<EditFormButtonsControl>(dialog).btnCancel.PerformClick();
                    },
                    confirm => confirm.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick());
                Assert.Null(emptyName);

                Select(form, "1000000001");
                // Deleting a portal application is confirmed with Yes and then refused with a
                // warning that is closed; Edit is refused the same way.
                Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes, warning => warning.Close());
                Dialogs.Run(() => Dialogs.Click(form, "Изменить"), warning => warning.Close());
                // The portal application is still listed after both refusals.
                Assert.Contains(Shown(form), x => x.PguId == "1000000001");

                // A hand-entered one opens in its edit form, which shows and saves its fields.
                Select(form, "ПК-000099");
                String shownName = null;
                Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
                {
                    BaseEdit name = Bound(dialog, "JuridicalName");
                    // Text is read before the new name is set, to see the name the form loaded.
                    shownName = name.Text;
                    name.EditValue = "ООО «Новое»";
                    // Writing the first binding pushes the new name into the application before OK
                    // saves it.
                    name.DataBindings[0].WriteValue();
                    Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                });
                Assert.Equal("ООО ПК-000099", shownName);
                // The list shows the saved name as the applicant.
                Assert.Contains(Shown(form), x => x.PguId == "ПК-000099" && x.Applicant == "ООО «Новое»");

                Select(form, "ПК-000099");
                // A hand-entered application is deleted after a single Yes, with no warning.
                Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes);
                Assert.DoesNotContain(Shown(form), x => x.PguId == "ПК-000099");
                using (UnitOfWork context = new UnitOfWork())
                {
                    Assert.False(context.DbSet<EPGUPretentionComission>().Any(x => x.Id == id));
                    // The application's ownership document was deleted with it.
                    Assert.False(context.DbSet<EPGUOwnershipComissionDocument>().Any(x => x.EPGUPretentionComission_Id == id));
                }
                form.Close();
            }
            finally
            {
                Current.RegionCode = Database.RegionCode;
                // Restored with the region, even when an assertion fails.
                Current.UserRights.Remove("IN");
            }
        }

        [Fact]
        public void NewApplicationIsCheckedNumberedAndSavedWithItsDocuments()
        {
            Int64 serviceTypeId;
            String unitNumber;
            using (UnitOfWork context = new UnitOfWork())
            {
                // The service type of the database's own region, which the view model is given
                // when it is created.
                serviceTypeId = context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "PretentionComission" && x.RegionCode == Database.RegionCode).Id;
                // The expected unit number is the lowest one among the current inspectorate's main
                // office-work rows.
                unitNumber = context.DbSet<EPGUOfficeWork>().Where(x => x.Inspectorate_Id == Current.Inspectorate_Id && x.IsMain == true).OrderBy(x => x.UnitNumber).First().UnitNumber;
            }
            // The view model works with the edit form (not shown: its documents list is WPF).
            var view = new EPGUPretentionComissionEditWinForm(null);
            // Insert with the service type id and false creates an application that is marked as
            // hand-entered.
            var viewModel = new EPGUPretentionComissionEditViewModel(ExecuteType.Insert, null, view, new object[] { serviceTypeId, false });
            Assert.Equal(unitNumber, viewModel.UnitNumber);
            Assert.True(viewModel.Model.NotFromPortal);

            // Nothing is filled in: the form is told which fields are missing, nothing is saved.
            String missing = null;
            // OK with nothing filled in reports the missing fields and saves nothing, so the Id
            // stays 0.
            Dialogs.Run(() => viewModel.OkCommand.Execute(null), box => { missing = Dialogs.Message(box); box.Close(); });
            Assert.Contains("Не заполнены обязательные поля формы:", missing);
            Assert.Contains("Наименование", missing);
            Assert.Equal(0, viewModel.Model.Id);

            EPGUPretentionComission model = viewModel.Model;
            model.JuridicalActivityType = 1; model.JuridicalName = "ООО «Нива»"; model.JuridicalInn = "7600000010"; model.JuridicalOgrn = "1027600000010";
            model.JuridicalRegion = "Ярославская"; model.JuridicalRegionFact = "Ярославская"; model.OriginFactory = "Ростсельмаш"; model.WorkNumber = "123";
            model.PretentionPlaceRegion = "Ярославская"; model.GuaranteePeriod = "12 месяцев"; model.GuaranteeCompany = "Ростсельмаш"; model.GuaranteeCompanyRegion = "Ростовская";
            model.IssueDate = DateTime.Today.AddYears(-1); model.WorkStartDate = DateTime.Today.AddMonths(-10); model.BreakageDate = DateTime.Today.AddDays(-3);
            model.WorkPeriod = "300 моточасов"; model.WorkConditions = "Полевые работы"; model.BreakageDescription = "Отказ двигателя";
            // Two documents are added through the collection's own command, as the form's add
            // button does.
            viewModel.EPGUOwnershipDocumentCollection.AddCommand.Execute(null);
            viewModel.EPGUOwnershipDocumentCollection.AddCommand.Execute(null);
            viewModel.EPGUOwnershipDocumentCollection[0].Document.Number = "ПСМ 1";
            viewModel.EPGUOwnershipDocumentCollection[1].Document.Number = "Талон 2";

            // The first save numbers the application and keeps the form open for the requests.
            viewModel.OkCommand.Execute(null);
            Assert.NotEqual(0, model.Id);
            // After the seed's hand-entered 2-01-091 and 2-01-092.
            String pguId = "2-" + unitNumber + "-093";
            Assert.Equal(pguId, model.PguId);
            // Once saved with a number, the view model allows the requests.
            Assert.True(viewModel.AllowSmev);
            viewModel.OkCommand.Execute(null);
            using (UnitOfWork context = new UnitOfWork())
            {
                // The statuses are compared in the order they were stored: 1, 2, then 6.
                Assert.Equal(new Int64?[] { 1, 2, 6 }, context.DbSet<EPGUStatementStatus>().Where(x => x.Object_Id == pguId).OrderBy(x => x.Id).Select(x => x.StatusCode).ToArray());
                // DocIndex follows the order the documents were added; ToList makes the
                // concatenation run in memory.
                Assert.Equal(new[] { "1:ПСМ 1", "2:Талон 2" }, context.DbSet<EPGUOwnershipComissionDocument>().Where(x => x.EPGUPretentionComission_Id == model.Id)
                    .OrderBy(x => x.DocIndex).ToList().Select(x => x.DocIndex + ":" + x.Number));
            }

            // Reopened, it shows what was saved; a removed document is deleted on saving.
            var edit = new EPGUPretentionComissionEditViewModel(ExecuteType.Update, new EPGUPretentionComission { Id = model.Id }, new EPGUPretentionComissionEditWinForm(null), null);
            Assert.Equal("ООО «Нива»", edit.Model.JuridicalName);
            Assert.Equal(2, edit.EPGUOwnershipDocumentCollection.Count);
            // Deleting from the collection marks the document; SaveAndExit then removes it from
            // the database.
            edit.EPGUOwnershipDocumentCollection.First(x => x.Document.Number == "ПСМ 1").DeleteCommand.Execute(null);
            edit.SaveAndExitCommand.Execute(null);
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(new[] { "Талон 2" }, context.DbSet<EPGUOwnershipComissionDocument>().Where(x => x.EPGUPretentionComission_Id == model.Id).Select(x => x.Number).ToArray());
        }
    }
}

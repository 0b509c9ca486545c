/*
 * Exercises the pledge registration list, whose rows are EPGUMortgageStatementView, together with
 * its edit form through the UI. Results are checked in the database through separate UnitOfWork
 * instances. Each test opens the list through a MainWinForm factory or the main menu and picks a
 * row by PguId. It opens the edit form with an invoked double-click in OpenRow or through a
 * toolbar caption, and Dialogs.Run passes each dialog that opens to its handler in turn. Rows that
 * one test writes stay in the shared database for the others unless that test removes them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Pledge registration applications: the list of the period with the applications' statuses
    /// and their count of machines.
    /// </summary>
    [Collection("Database")]
    public class MortgageTests
    {
        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirMachines()
        {
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // Each row's DataBoundItem is cast to the view type to read the computed columns.
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUMortgageStatementView)r.DataBoundItem).ToList();
            Assert.Contains(rows, x => x.PguId == "1000000311");
            // The seed's 2-01-031 has two machines. The machines test deletes one and adds one, so
            // this count stays 2 whatever the order of the tests.
            Assert.Equal(2, rows.Single(x => x.PguId == "2-01-031").NumberCars);
            Assert.Equal("Белов Игорь Андреевич", rows.Single(x => x.PguId == "1000000311").Applicant);
            // A non-null StatusName shows that the application's status was found for the row.
            Assert.NotNull(rows.Single(x => x.PguId == "1000000311").StatusName);
            form.Close();
        }

        [Fact]
        public void ApplicationOpensFromTheListInItsEditForm()
        {
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            String shown = null;
            Form opened = null;
            // The dialog is kept after it is closed so its view model can be inspected below.
            OpenRow(form, "2-01-031", dialog =>
            {
                shown = String.Join(" ", Texts(dialog));
                opened = dialog;
                dialog.Close();
            });
            Assert.Contains("7600000301", shown);
            // The form's poll of the request results ends with it.
            Object viewModel = opened.GetType().GetField("_viewModel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(opened);
            var timer = (System.Threading.Timer)viewModel.GetType().GetField("_timer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(viewModel);
            // Change on a disposed System.Threading.Timer throws ObjectDisposedException. The call
            // therefore proves that closing the form disposed the timer; its arguments matter only
            // as a way to make the call.
            Assert.Throws<ObjectDisposedException>(() => timer.Change(10000, 10000));
            form.Close();
        }

        [Fact]
        public void ChangeOfAHandEnteredApplicationIsSavedShownInTheListAndOnReopening()
        {
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            OpenRow(form, "2-01-031", dialog =>
            {
                // The database assert below shows which field dataTextEdit8 is bound to. Set
                // writes through the binding so that OK saves the new value.
                Set(dialog, "dataTextEdit8", "АО «Агролизинг-Север»");
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            // Read from the store, then from the grid, then from the reopened form, so the save,
            // the list refresh and the reload are each checked.
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("АО «Агролизинг-Север»", context.DbSet<EPGUMortgageStatement>().Single(x => x.PguId == "2-01-031").JuridicalName);
            Assert.Contains(Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUMortgageStatementView)r.DataBoundItem), x => x.PguId == "2-01-031" && x.Applicant == "АО «Агролизинг-Север»");
            String shown = null, unit = null;
            OpenRow(form, "2-01-031", dialog =>
            {
                shown = String.Join(" ", Texts(dialog));
                unit = Dialogs.Find<DataLookUpEdit>(dialog, "dataLookUpEdit11").Text;
                dialog.Close();
            });
            Assert.Contains("АО «Агролизинг-Север»", shown);
            // The office unit lookup must still show 01 when the changed application is reopened.
            Assert.Equal("01", unit);
            form.Close();
        }

        [Fact]
        public void DuplicateOfAnApplicationIsSavedUnderTheNextNumberOfItsOfficeUnit()
        {
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // The source row is made current so that the duplicate command copies it.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUMortgageStatementView)r.DataBoundItem).PguId == "2-01-031").Cells[0];
            // The duplicate opens in an edit form and OK saves it. The asserts expect it under
            // 2-01-032, with the source's INN, marked NotFromPortal, and with machines of its own.
            Dialogs.Run(() => Dialogs.Click(form, "Дублировать заявление"), dialog => Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick());
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUMortgageStatement copy = context.DbSet<EPGUMortgageStatement>().Single(x => x.PguId == "2-01-032");
                Assert.Equal("7600000301", copy.JuridicalInn);
                Assert.True(copy.NotFromPortal);
                // The count is by the copy's own Id, so two means the machines were copied as new
                // rows and not moved.
                Assert.Equal(2, context.DbSet<EPGUMortgagedCar>().Count(x => x.EPGUMortgageStatement_Id == copy.Id));
            }
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>().Select(r => (EPGUMortgageStatementView)r.DataBoundItem), x => x.PguId == "2-01-032");
            form.Close();
        }

        [Fact]
        public void MachinesAddedChangedAndDeletedInTheEditFormAreSavedWithTheApplication()
        {
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            OpenRow(form, "2-01-031", dialog =>
            {
                // Handle 0 is the first machine, the one the edit below changes.
                Machines(dialog).FocusedRowHandle = 0;
                Dialogs.Run(() => Command(dialog, "Изменить").PerformClick(), car =>
                {
                    Dialogs.Find<TextBox>(car, "Color").Text = "Синий";
                    Dialogs.Find<TextBox>(car, "IssueYear").Text = "2016";
                    Dialogs.Find<EditFormButtonsControl>(car).btnOk.PerformClick();
                });
                // Handle 1 is the second machine, which Delete removes after Yes; Add then appends
                // a new one. The result is the first machine with a new colour plus the added one,
                // still two.
                Machines(dialog).FocusedRowHandle = 1;
                Dialogs.Run(() => Command(dialog, "Удалить").PerformClick(), ListCommandTests.Yes);
                Dialogs.Run(() => Command(dialog, "Добавить").PerformClick(), car =>
                {
                    Dialogs.Find<TextBox>(car, "Grz").Text = "7604 АВ 76";
                    Dialogs.Find<TextBox>(car, "Mark").Text = "Ростсельмаш";
                    Dialogs.Find<TextBox>(car, "CarName").Text = "Комбайн Акрос-595";
                    Dialogs.Find<TextBox>(car, "IssueYear").Text = "2019";
                    Dialogs.Find<TextBox>(car, "Color").Text = "Красный";
                    Dialogs.Find<EditFormButtonsControl>(car).btnOk.PerformClick();
                });
                // The machine edits are checked in the store only after this OK, so they are saved
                // together with the application.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                // Ordered by DocIndex so the positions asserted below are stable.
                var cars = context.DbSet<EPGUMortgagedCar>().Where(x => x.EPGUMortgageStatement.PguId == "2-01-031").OrderBy(x => x.DocIndex).ToList();
                Assert.Equal(new[] { "7602 АВ 76", "7604 АВ 76" }, cars.Select(x => x.Grz));
                // The added machine takes DocIndex 2 after the kept machine's 1, so the indexes
                // have no gap after the delete.
                Assert.Equal(new[] { 1, 2 }, cars.Select(x => x.DocIndex));
                Assert.Equal("Синий", cars[0].Color);
                Assert.Equal("Комбайн Акрос-595", cars[1].CarName);
            }
            form.Close();
        }

        [Fact]
        public void MachinesOfTheApplicationShowInTheRowsOfItsEditFormsGrid()
        {
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Int32 shown = 0;
            OpenRow(form, "2-01-031", dialog =>
            {
                // The machines' tab is selected first, because DisplayedRowCount(false) counts
                // only rows actually displayed in full.
                var page = Dialogs.Find<DevExpress.XtraTab.XtraTabPage>(dialog, "xtraTabPage4");
                ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = page;
                // The inner DataGridView is searched within the DataGridControl named
                // dataGridControl1.
                shown = Dialogs.Find<DataGridView>(Dialogs.Find<DataGridControl>(dialog, "dataGridControl1")).DisplayedRowCount(false);
                dialog.Close();
            });
            Assert.Equal(2, shown);
            form.Close();
        }

        [Fact]
        public void ChangeApplicationOffersTheMachinesOfThePledgeFoundBySerieAndNumberAndItsCopyIsSavedWithThem()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // A portal change application with the certificate serie but no number; the number
                // is entered in the form below.
                context.DbSet<EPGUMortgageStatement>().Add(new EPGUMortgageStatement
                {
                    PguId = "1000000395", ServiceCode = "MortgageChange", IsPhysical = true, NotFromPortal = false, Inspectorate = 2, StatementDate = DateTime.Today,
                    PhysicalPersonGroup = 1, PhysicalSurname = "Белов", PhysicalFirstname = "Игорь", PhysicalBirthDate = new DateTime(1979, 8, 21), PhysicalCitizenship = 643,
                    PhysicalRegion = "Ярославская обл.", PhysicalIdentityDocumentType = 21, PhysicalIdentityDocumentNumber = "7805 123456",
                    PhysicalIdentityDocumentIssued = "ОВД", PhysicalIdentityDocumentIssueDate = new DateTime(2005, 1, 1), MortgageCertificateSerie = "ЗЛ",
                });
                context.SaveChanges();
            }
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, "1000000395");
            String offer = null;
            Dialogs.Run(() => Dialogs.Click(form, "Дублировать заявление"), dialog =>
            {
                var page = Dialogs.Find<DevExpress.XtraTab.XtraTabPage>(dialog, "xtraTabPage4");
                ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = page;
                // Entering the number in dataTextEdit20 leads to two dialogs. The first handler
                // reads the offer and answers Yes; the second ticks every machine in the pick
                // dialog and confirms.
                Dialogs.Run(() => Set(dialog, "dataTextEdit20", "000301"), box => { offer = Dialogs.Message(box); ListCommandTests.Yes(box); }, pick =>
                {
                    Set(pick, "cbCheckAll", true);
                    ((IButtonControl)Dialogs.Find<Control>(pick, "btnOk")).PerformClick();
                });
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            form.Close();
            // Checked after the list is closed, so a failure does not leave the form open.
            Assert.Contains("была найдена 1 операция залога", offer);
            using (UnitOfWork context = new UnitOfWork())
            {
                // && binds tighter than ||, so the filter takes the seed row plus every
                // hand-entered MortgageChange application. Single below needs exactly one such
                // copy, holding exactly one machine.
                var added = context.DbSet<EPGUMortgageStatement>().Include("EPGUMortgagedCar").Where(x => x.PguId == "1000000395" || x.ServiceCode == "MortgageChange" && x.NotFromPortal == true).ToList();
                EPGUMortgagedCar car = added.Single(x => x.PguId != "1000000395").EPGUMortgagedCar.Single();
                Assert.Equal(new[] { "7601 АВ 76", "12210301", "ТС", "000301" }, new[] { car.Grz, car.WorkNumber, car.PsmSerie, car.PsmNumber });
                // Machines are removed together with their applications, so the next run of the
                // test starts from the same data.
                context.DbSet<EPGUMortgagedCar>().RemoveRange(added.SelectMany(x => x.EPGUMortgagedCar).ToList());
                context.DbSet<EPGUMortgageStatement>().RemoveRange(added);
                context.SaveChanges();
            }
        }

        [Fact]
        public void PrintWithOpenOfficeTemplatesSaysInRussianThatItIsNotSupported()
        {
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // The current template type is kept so the finally block can restore it for the other
            // tests.
            String message = null, templates = UI.Common.ClientOptionManager.TemplatesType;
            UI.Common.ClientOptionManager.TemplatesType = UI.Common.Helpers.PrintHelper.PrintType.OpenOffice;
            try
            {
                OpenRow(form, "2-01-031", dialog =>
                {
                    // With OpenOffice templates, printing through barButtonItem11 must raise a
                    // message box instead of a document. Its text is captured before the box is
                    // closed.
                    Dialogs.Run(() => ListCommandTests.Click(dialog, "barButtonItem11"), box => { message = Dialogs.Message(box); box.Close(); });
                    dialog.Close();
                });
            }
            finally { UI.Common.ClientOptionManager.TemplatesType = templates; }
            Assert.Contains("В OpenOffice данный отчет не поддерживается.", message);
            form.Close();
        }

        /// <summary>
        /// The grid of the application's machines.
        /// </summary>
        private static DevExpress.XtraGrid.Views.Base.ColumnView Machines(Form dialog)
        {
            // MainView is cast to ColumnView to reach FocusedRowHandle, which selects the machine
            // that the commands act on.
            return (DevExpress.XtraGrid.Views.Base.ColumnView)Dialogs.Find<DataGridControl>(dialog, "dataGridControl1").MainView;
        }

        /// <summary>
        /// A command of the toolbar of the application's machines.
        /// </summary>
        private static DevExpress.XtraBars.BarItem Command(Form dialog, String caption)
        {
            // The BarManager is read from the form's field bmMortgagedCar, public or not. First
            // takes the first item with the caption.
            var bar = (DevExpress.XtraBars.BarManager)dialog.GetType().GetField("bmMortgagedCar", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dialog);
            return bar.Items.Cast<DevExpress.XtraBars.BarItem>().First(x => x.Caption == caption);
        }

        /// <summary>
        /// Enters a value in a field of the form and leaves the field, which writes it to the record.
        /// </summary>
        private static void Set(Form dialog, String name, Object value)
        {
            DevExpress.XtraEditors.BaseEdit editor = Dialogs.Find<DevExpress.XtraEditors.BaseEdit>(dialog, name);
            editor.EditValue = value;
            // Writing every binding stores the value in the record at once, so a later OK saves it
            // even though focus never leaves the editor.
            foreach (Binding binding in editor.DataBindings)
                binding.WriteValue();
        }

        private static void OpenRow(Form form, String pguId, params Action<Form>[] onDialog)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // First throws when the list has no such application. The handlers are passed to
            // Dialogs.Run in the order given.
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUMortgageStatementView)r.DataBoundItem).PguId == pguId).Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                onDialog);
        }

        private static System.Collections.Generic.IEnumerable<String> Texts(Control control)
        {
            // Pre-order: the control's Text, then each descendant's, recursively.
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }

        [Fact]
        public void StatusHistoryOfAnApplicationListsItsOwnStatuses()
        {
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, "1000000311");
            Dialogs.Click(form, "Просмотр статусов");
            // The history window is not handled as a dialog here. Last takes the most recently
            // opened such form in Application.OpenForms.
            Form history = Application.OpenForms.OfType<IS.GTNExpert.UI.EPGU.WinForms.EPGUStatementStatusHistoryDataWinForm>().Last();
            // Only the one status of this application must be listed, and none of another
            // application's.
            Assert.Equal(new[] { "Заявление получено ведомством" }, Dialogs.Find<DataGridView>(history).Rows.Cast<DataGridViewRow>().Select(r => ((EPGUStatementStatusView)r.DataBoundItem).StatusName));
            history.Close();
            form.Close();
        }

        [Fact]
        public void ApplicationWithAnOperationIsNotDeletedAndShowsItsOperationOwnerAndRegisterThroughTheOtherModules()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // The owner belongs to the current inspectorate, so the owner view can find it.
                var owner = new PhysicalPerson { Number = 621, Surname = "Зайцев", Firstname = "Олег", Inspectorate_Id = IS.GTNExpert.Platform.DAL.Common.Current.Inspectorate_Id };
                context.DbSet<PhysicalPerson>().Add(owner);
                context.DbSet<EPGUMortgageStatement>().Add(new EPGUMortgageStatement
                {
                    PguId = "2-01-039", ServiceCode = "MortgageNew", IsPhysical = true, NotFromPortal = true, Inspectorate = 2, StatementDate = DateTime.Today,
                    PhysicalSurname = "Зайцев", PhysicalFirstname = "Олег",
                });
                context.SaveChanges();
                // A second SaveChanges is needed because owner.Id is assigned only when the first
                // save stores the person, and Person_Id uses it.
                context.DbSet<IS.GTNExpert.Core.Data.Operation>().Add(new IS.GTNExpert.Core.Data.Operation { PguId = "2-01-039", Person_Id = owner.Id });
                context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = "2-01-039", StatusCode = 79, StatusChangeDate = DateTime.Now });
                context.SaveChanges();
            }
            // The list is opened through the menu so that it is wired as at start-up, including
            // the owners' form. It is then found among the open forms.
            MortgageOpenedFromTheMenu();
            var form = Application.OpenForms.OfType<IS.GTNExpert.UI.EPGU.WinForms.EPGUMortgageStatementDataWinForm>().Last();
            Select(form, "2-01-039");
            String refusal = null;
            // The first handler answers Yes to the question, and the second reads the refusal that
            // follows. The application has an operation, so it must stay.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes, box => { refusal = Dialogs.Message(box); box.Close(); });
            Assert.Contains("Запрещено удалять заявление, по которому есть созданная операция", refusal);
            // Each command opens a host window that is closed at once. HostForm<T>.LastCall then
            // shows which module the command called.
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), host => host.Close());
            Assert.StartsWith("Операция регистрации залога (", HostForm<MortgageOperation>.LastCall);
            Dialogs.Run(() => Dialogs.Click(form, "Показать данные о владельце"), host => host.Close());
            Assert.StartsWith("Владелец (View): " + typeof(PersonView).FullName, HostForm<PersonView>.LastCall);
            Dialogs.Run(() => Dialogs.Click(form, "Связать с операцией"), host => host.Close());
            Assert.StartsWith("Реестр операций залога", HostForm<OperationView>.LastCall);
            // The row must still be in the list and flagged HasOperation.
            Assert.Contains(Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUMortgageStatementView)r.DataBoundItem), x => x.PguId == "2-01-039" && x.HasOperation == true);
            form.Close();
        }

        /// <summary>
        /// Opens the list through the main window's menu, as the start does (it also joins the owners' form).
        /// </summary>
        private static void MortgageOpenedFromTheMenu()
        {
            // The main window is disposed after the click. The list form that the menu item opened
            // stays in Application.OpenForms, and the caller reads it from there.
            using (var main = new MainWinForm())
            {
                ToolStripMenuItem top = Dialogs.Find<MenuStrip>(main).Items.Cast<ToolStripMenuItem>().Single(x => x.Text == "Заявления");
                top.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Заявления на регистрацию залога").PerformClick();
            }
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // First throws when no row has the PguId; the current cell makes it the row that the
            // list's commands act on.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUMortgageStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
        }
    }
}

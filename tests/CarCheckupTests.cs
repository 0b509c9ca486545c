/*
 * Exercises the vehicle checkup list and its application edit form against the shared test
 * database. OpenRow selects a list row, raises the grid's protected double-click inside
 * Dialogs.Run and passes the dialogs that open to its callbacks in turn. Command reaches the
 * form's DevExpress bar managers by reflection to press toolbar items. Set writes an editor's
 * value through its bindings, while Type enters, fills and leaves the editor's inner TextBox so
 * the form's own handlers run. After each edit the application is read back with its machines or
 * licences through a fresh UnitOfWork, and the list's bound rows are checked for the refresh.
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
    /// Vehicle checkup applications: the list of the period with the applications' statuses and
    /// their count of machines.
    /// </summary>
    [Collection("Database")]
    public class CarCheckupTests
    {
        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirMachines()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // NumberCars is the view's machine count, checked for the portal application with one
            // machine.
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCarCheckupStatementView)r.DataBoundItem).ToList();
            // Sorted before comparing, so the grid's order does not matter; any third record in
            // the period fails this.
            Assert.Equal(new[] { "1000000221", "2-01-022" }, rows.Select(x => x.PguId).OrderBy(x => x));
            Assert.Equal(1, rows.Single(x => x.PguId == "1000000221").NumberCars);
            Assert.Equal("Кузнецов Олег Викторович", rows.Single(x => x.PguId == "1000000221").Applicant);
            Assert.NotNull(rows.Single(x => x.PguId == "1000000221").StatusName);
            form.Close();
        }

        /// <summary>
        /// An application received from the portal must refuse both deletion and editing and stay
        /// in the database.
        /// </summary>
        [Fact]
        public void PortalApplicationIsNeitherEditedNorDeletedFromTheList()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCarCheckupStatementView)r.DataBoundItem).PguId == "1000000221").Cells[0];
            String refused = null;
            // Delete first asks for confirmation, answered by ListCommandTests.Yes; the refusal
            // box goes to the last callback.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes, box => { refused = Dialogs.Message(box); box.Close(); });
            // Appended to the first refusal, so both messages are checked below.
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), box => { refused += Dialogs.Message(box); box.Close(); });
            Assert.Contains("Запрещено удалять принятые с портала данные", refused);
            Assert.Contains("Запрещено редактировать принятые с портала данные", refused);
            // The row still exists, so the refusal came before any deletion.
            using (UnitOfWork context = new UnitOfWork())
                Assert.True(context.DbSet<EPGUCarCheckupStatement>().Any(x => x.PguId == "1000000221"));
            form.Close();
        }

        [Fact]
        public void ApplicationOpensFromTheListInItsEditForm()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            String shown = null;
            OpenRow(form, "2-01-022", dialog =>
            {
                shown = String.Join(" ", Texts(dialog));
                dialog.Close();
            });
            Assert.Contains("7600000201", shown);
            form.Close();
        }

        /// <summary>
        /// Changing the organisation name of a hand-entered application must be saved and shown as
        /// the list's applicant.
        /// </summary>
        [Fact]
        public void ChangeOfAHandEnteredApplicationIsSavedAndShownInTheList()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            OpenRow(form, "2-01-022", dialog =>
            {
                // The editor named dataTextEdit8 is bound to JuridicalName, which is what the
                // check below reads back.
                Set(dialog, "dataTextEdit8", "СПК «Заря»");
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                // Include loads the machines together with the application.
                EPGUCarCheckupStatement saved = context.DbSet<EPGUCarCheckupStatement>().Include("EPGUCheckupCar").Single(x => x.PguId == "2-01-022");
                Assert.Equal("СПК «Заря»", saved.JuridicalName);
            }
            Assert.Contains(Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUCarCheckupStatementView)r.DataBoundItem), x => x.PguId == "2-01-022" && x.Applicant == "СПК «Заря»");
            form.Close();
        }

        /// <summary>
        /// A machine added with every field typed must be saved with the application, and no
        /// visible editor of its form may lie outside its layout.
        /// </summary>
        [Fact]
        public void MachineTypedInEveryFieldOfItsFormIsSavedWithTheApplication()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // Names of visible editors outside their layout; left null if the machine form never
            // opens, which makes Assert.Empty throw.
            System.Collections.Generic.List<String> outside = null;
            OpenRow(form, "2-01-022", dialog =>
            {
                // The machine form as region 59 lays it out, with its year, factory, colour and engine model (region 76 hides them, as the code says).
                IS.GTNExpert.Platform.DAL.Common.Current.RegionCode = 59;
                // The region is switched only around the click that builds the machine form, and
                // restored in finally so a failure cannot leave other tests on region 59.
                try { Command(dialog, "Добавить").PerformClick(); }
                finally { IS.GTNExpert.Platform.DAL.Common.Current.RegionCode = Database.RegionCode; }
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            }, car =>
            {
                // The machine form is already laid out under region 59 by now; the database's
                // region is put back at once so the rest, including the save, runs under it.
                IS.GTNExpert.Platform.DAL.Common.Current.RegionCode = Database.RegionCode;
                // Collects the names of visible editor items whose control Dialogs.Within does not
                // accept for their layout.
                outside = Dialogs.All(car).OfType<DevExpress.XtraLayout.LayoutControl>().SelectMany(layout => layout.Items.OfType<DevExpress.XtraLayout.LayoutControlItem>()
                    .Where(item => item.IsVisible && item.Control is DevExpress.XtraEditors.BaseEdit && !Dialogs.Within(layout, item.Control))
                    .Select(item => item.Control.Name)).ToList();
                // Typed through the inner TextBox with enter and leave, so the editors' own
                // handlers take and write the text.
                Type(car, "dataTextEdit1", "Трактор МТЗ-1221");
                Type(car, "buttonEdit1", "МТЗ");
                Type(car, "dataTextEdit20", "2021");
                // Passed over on the way, the unticked "Нестандартный ГРЗ" puts the standard plate's mask on.
                typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Dialogs.All(car).Single(c => c.Name == "checkEdit1"), new object[] { new System.ComponentModel.CancelEventArgs() });
                Type(car, "grzEdit1", "7624 АВ 76");
                // These strings are stored as typed: the assert below expects exactly them in the
                // machine's fields.
                Type(car, "carNumberEdit2", "12210204");
                Type(car, "dataTextEdit5", "1");
                Type(car, "dataTextEdit6", "3");
                Type(car, "dataTextEdit7", "245");
                Dialogs.Find<EditFormButtonsControl>(car).btnOk.PerformClick();
            });
            // Every visible editor lies within its layout.
            Assert.Empty(outside);
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUCarCheckupStatement saved = context.DbSet<EPGUCarCheckupStatement>().Include("EPGUCheckupCar").Single(x => x.PguId == "2-01-022");
                // The count includes the machine just added.
                Assert.Equal(3, saved.EPGUCheckupCar.Count);
                Assert.Contains(saved.EPGUCheckupCar, x => x.Grz == "7624 АВ 76" && x.CarName == "Трактор МТЗ-1221" && x.Mark == "МТЗ" && x.IssueYear == "2021" && x.WorkNumber == "12210204"
                    && x.OriginFactory == "1" && x.Color == "3" && x.EngineModel == "245");
            }
            form.Close();
        }

        /// <summary>
        /// A tractor licence added in the edit form must be saved with the application.
        /// </summary>
        [Fact]
        public void TractorLicenceAddedInTheEditFormIsSavedWithTheApplication()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            OpenRow(form, "2-01-022", dialog =>
            {
                // The licences have their own bar manager, dataBarManager2, so their Add command
                // comes from there.
                Command(dialog, "Добавить", "dataBarManager2").PerformClick();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            }, licence =>
            {
                Dialogs.Find<TextBox>(licence, "TrakMashSerie").Text = "76 СК";
                Dialogs.Find<TextBox>(licence, "TrakMashNumber").Text = "123456";
                Dialogs.Find<TextBox>(licence, "TrakMashIssued").Text = "Гостехнадзор района";
                // The date is typed in the current culture's short date format.
                Dialogs.Find<TextBox>(licence, "TrakMashIssueDate").Text = new DateTime(2020, 5, 12).ToString("d");
                Dialogs.Find<EditFormButtonsControl>(licence).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUCarCheckupStatement saved = context.DbSet<EPGUCarCheckupStatement>().Include("EPGUCheckupTrakMash").Single(x => x.PguId == "2-01-022");
                // The stored licence must carry DocIndex 1001 alongside the typed series and
                // number.
                Assert.Contains(saved.EPGUCheckupTrakMash, x => x.TrakMashSerie == "76 СК" && x.TrakMashNumber == "123456" && x.DocIndex == 1001);
            }
            form.Close();
        }

        /// <summary>
        /// A machine deleted in the edit form must be gone from the saved application while the
        /// other keeps its index.
        /// </summary>
        [Fact]
        public void MachineDeletedInTheEditFormIsDeletedWithTheApplication()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            OpenRow(form, "2-01-022", dialog =>
            {
                // The machine grid is the first grid with a row bound to EPGUCheckupCarView.
                DataGridView machines = Dialogs.All(dialog).OfType<DataGridView>().First(g => g.Rows.Cast<DataGridViewRow>().Any(r => r.DataBoundItem is EPGUCheckupCarView));
                machines.CurrentCell = machines.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCheckupCarView)r.DataBoundItem).Grz == "7622 АВ 76").Cells[0];
                // The delete confirmation is answered yes.
                Dialogs.Run(() => Command(dialog, "Удалить").PerformClick(), ListCommandTests.Yes);
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUCarCheckupStatement saved = context.DbSet<EPGUCarCheckupStatement>().Include("EPGUCheckupCar").Single(x => x.PguId == "2-01-022");
                Assert.DoesNotContain(saved.EPGUCheckupCar, x => x.Grz == "7622 АВ 76");
                // The remaining machine keeps DocIndex 1 after the deletion.
                Assert.Contains(saved.EPGUCheckupCar, x => x.Grz == "7623 АВ 76" && x.DocIndex == 1);
            }
            form.Close();
        }

        /// <summary>
        /// After one delete and one add, deleting another selected machine must remove exactly that
        /// one, so the grid's selection and the list behind it stay in step.
        /// </summary>
        [Fact]
        public void MachinesDeletedAfterOneIsAddedAreTheChosenOnes()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            String[] shown = null;
            OpenRow(form, "2-01-022", dialog =>
            {
                DataGridView machines = Dialogs.All(dialog).OfType<DataGridView>().First(g => g.Rows.Cast<DataGridViewRow>().Any(r => r.DataBoundItem is EPGUCheckupCarView));
                machines.CurrentCell = machines.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCheckupCarView)r.DataBoundItem).Grz == "7622 АВ 76").Cells[0];
                Dialogs.Run(() => Command(dialog, "Удалить").PerformClick(), ListCommandTests.Yes);
                Dialogs.Run(() => Command(dialog, "Добавить").PerformClick(), car =>
                {
                    Type(car, "dataTextEdit1", "Трактор МТЗ-82");
                    Type(car, "buttonEdit1", "МТЗ");
                    typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(Dialogs.All(car).Single(c => c.Name == "checkEdit1"), new object[] { new System.ComponentModel.CancelEventArgs() });
                    Type(car, "grzEdit1", "7626 АВ 76");
                    Dialogs.Find<EditFormButtonsControl>(car).btnOk.PerformClick();
                });
                // The second delete picks its machine by plate after the add changed the rows,
                // checking that the selected machine, not one at an old position, goes.
                machines.CurrentCell = machines.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCheckupCarView)r.DataBoundItem).Grz == "7623 АВ 76").Cells[0];
                Dialogs.Run(() => Command(dialog, "Удалить").PerformClick(), ListCommandTests.Yes);
                // Plates are read from the grid, not the database, and the dialog is closed
                // without OK.
                shown = machines.Rows.Cast<DataGridViewRow>().Select(r => ((EPGUCheckupCarView)r.DataBoundItem).Grz).ToArray();
                dialog.Close();
            });
            Assert.Equal(new[] { "7626 АВ 76" }, shown);
            form.Close();
        }

        /// <summary>
        /// A command of a toolbar of the application's form (its machines' by default).
        /// </summary>
        private static DevExpress.XtraBars.BarItem Command(Form dialog, String caption, String manager = "dataBarManager1")
        {
            // The bar manager is a field of the form class, read by reflection under its designer
            // name; First throws if no item has the caption.
            var bar = (DevExpress.XtraBars.BarManager)dialog.GetType().GetField(manager, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dialog);
            return bar.Items.Cast<DevExpress.XtraBars.BarItem>().First(x => x.Caption == caption);
        }

        /// <summary>
        /// Enters a value in a field of the form and leaves the field, which writes it to the record.
        /// </summary>
        private static void Set(Form dialog, String name, Object value)
        {
            // Single fails unless exactly one editor in the whole form has the name.
            DevExpress.XtraEditors.BaseEdit editor = Dialogs.All(dialog).OfType<DevExpress.XtraEditors.BaseEdit>().Single(c => c.Name == name);
            editor.EditValue = value;
            // Every binding is written, so the record takes the value without the editor being
            // left.
            foreach (Binding binding in editor.DataBindings)
                binding.WriteValue();
        }

        /// <summary>
        /// Types text in a field as a user does: enters the field, types, leaves it.
        /// </summary>
        private static void Type(Form dialog, String name, String text)
        {
            // The TextBox inside the DevExpress editor is the control a user types into, so the
            // text goes there.
            TextBox box = Dialogs.Find<TextBox>(Dialogs.All(dialog).OfType<DevExpress.XtraEditors.BaseEdit>().Single(c => c.Name == name));
            MethodInfo enter = typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo leave = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
            // OnEnter and OnLeave are protected, so they are raised by reflection around the text
            // change; handlers tied to entering and leaving run as after real typing.
            enter.Invoke(box, new object[] { EventArgs.Empty });
            box.Text = text;
            leave.Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Selects the row of the application with that number and raises a double-click on its
        /// first cell; each callback in onDialog handles one dialog opened on the way, in order.
        /// </summary>
        private static void OpenRow(Form form, String pguId, params Action<Form>[] onDialog)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCarCheckupStatementView)r.DataBoundItem).PguId == pguId).Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                onDialog);
        }

        /// <summary>
        /// The control's Text followed by all descendants' texts, depth first, empty ones included.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<String> Texts(Control control)
        {
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }
    }
}

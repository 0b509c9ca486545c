/*
 * Exercises the status change of an application from its lists: the list is opened through the
 * main window's menu, the application is selected, and the change dialog is driven with simulated
 * mouse and keyboard. Each test then checks the stored last status through EPGUStatementStatusDAO,
 * the list row and the status history form. ChangeStatus is shared by most tests and feeds
 * Dialogs.Run a handler for the dialog, plus one for a message box when no note is given. A region
 * option is set in the database for one test and restored in a finally block, so later tests in
 * the collection see it unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The change of an application's status from the lists, and the overdue applications.
    /// </summary>
    [Collection("Database")]
    public class StatusFormTests
    {
        /// <summary>
        /// The main window is disposed after the menu click, but the form it opened stays open and
        /// is taken as the newest of its type in Application.OpenForms.
        /// </summary>
        private static T OpenFromMenu<T>(String menu, String item) where T : Form
        {
            using (var main = new IS.GTNExpert.Start.MainWinForm())
            {
                ToolStripMenuItem top = Dialogs.Find<MenuStrip>(main).Items.Cast<ToolStripMenuItem>().Single(x => x.Text == menu);
                top.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == item).PerformClick();
            }
            return Application.OpenForms.OfType<T>().Last();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // dynamic is used because each list binds a different view type; all of them expose
            // PguId.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((dynamic)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        /// <summary>
        /// Changes the status of the application chosen in the list through its command: the status
        /// chosen in the drop-down, a note typed, then Сохранить. Returns the messages shown.
        /// </summary>
        private static List<String> ChangeStatus(Form form, String pguId, String status, String note = null)
        {
            Select(form, pguId);
            ToolStripItem change = ChangeCommand(form);
            List<String> messages = new List<String>();
            Form shown = null;
            // Handlers are applied to windows in order. With a note, only the dialog is handled
            // and no message is expected. Without one, a second handler records the refusal
            // message, closes the box and then closes the dialog left open. For example, a refusal
            // with no note returns that single message.
            Dialogs.Run(() => change.PerformClick(), new Action<Form>[] { dialog =>
            {
                shown = dialog;
                ChooseStatus(dialog, status);
                if (note != null)
                    Mouse.Type(Dialogs.Find<TextBox>(Dialogs.Find<DevExpress.XtraEditors.MemoEdit>(dialog, "memoEdit1")), note);
                Mouse.Press(Dialogs.Find<EditFormButtonsControl>(dialog).btnOk);
            } }.Concat(note != null ? new Action<Form>[0] : new Action<Form>[] { box =>
            {
                messages.Add(Dialogs.Message(box));
                box.Close();
                shown.Close();
            } }).ToArray());
            return messages;
        }

        private static ToolStripItem ChangeCommand(Form form)
        {
            // Looks at the top-level toolbar items and one level of their drop-down items, so the
            // command is found whether or not it sits in a menu.
            return Dialogs.Find<ToolStrip>(form).Items.Cast<ToolStripItem>()
                .SelectMany(x => new[] { x }.Concat(x is ToolStripDropDownItem d ? d.DropDownItems.Cast<ToolStripItem>() : new ToolStripItem[0]))
                .First(x => x.Text == "Изменить статус");
        }

        /// <summary>
        /// Opens the drop-down of Статус by a click on its ▼, which lies within the window, and
        /// chooses the status in it.
        /// </summary>
        private static void ChooseStatus(Form dialog, String status)
        {
            DataLookUpEdit edit = Dialogs.Find<DataLookUpEdit>(dialog);
            Button arrow = Dialogs.Find<Button>(edit);
            // The arrow must lie within the dialog's client area; otherwise the test fails here,
            // before the simulated press.
            Assert.True(dialog.ClientRectangle.Contains(dialog.RectangleToClient(arrow.RectangleToScreen(arrow.ClientRectangle))));
            Mouse.Press(arrow);
            // Processing pending messages lets the popup open before IsPopupOpen is checked.
            Application.DoEvents();
            Assert.True(edit.IsPopupOpen);
            Mouse.Choose(edit, status);
        }

        /// <summary>
        /// The stored last status of the application and the statuses its history form shows.
        /// </summary>
        private static String[] History(String pguId)
        {
            var history = new EPGUStatementStatusHistoryDataWinForm();
            // Executing with the portal id fills the grid with that application's status rows,
            // whose names are returned.
            history.Execute(DataFormExecuteType.Simple, null, pguId);
            String[] shown = Dialogs.Find<DataGridView>(history).Rows.Cast<DataGridViewRow>().Select(r => ((EPGUStatementStatusView)r.DataBoundItem).StatusName).ToArray();
            history.Close();
            return shown;
        }

        [Fact]
        public void StatusChosenInTheKindsListIsSavedAndShownInTheListAndItsHistory()
        {
            var form = OpenFromMenu<EPGUTechnicalEstimationDataWinForm>("Заявления", "Заявления на выдачу экспертного заключения");
            // An empty list means no message was shown, so the status was accepted.
            Assert.Empty(ChangeStatus(form, "1000000801", "Заявление готово к выдаче", "Можно забрать"));
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUStatementStatus last = new EPGUStatementStatusDAO(context).GetByPguId("1000000801");
                Assert.Equal(34, last.StatusCode);
                Assert.Equal("Можно забрать", last.Note);
            }
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Assert.Equal("Заявление готово к выдаче", grid.Rows.Cast<DataGridViewRow>().Select(r => (EPGUTechnicalEstimationView)r.DataBoundItem).Single(x => x.PguId == "1000000801").StatusName);
            Assert.Contains("Заявление готово к выдаче", History("1000000801"));
            form.Close();
        }

        [Fact]
        public void NotePickedByItsButtonFillsTheNoteWithTheInspectionsAddressAndIsStoredWhileCancelLeavesTheNote()
        {
            var form = OpenFromMenu<EPGUCarRegistrationStatementDataWinForm>("Заявления", "Заявления на регистрацию машин");
            Select(form, "1000000111");
            Dialogs.Run(() => ChangeCommand(form).PerformClick(), dialog =>
            {
                ChooseStatus(dialog, "Заявление готово к выдаче");
                TextBox note = Dialogs.Find<TextBox>(Dialogs.Find<DevExpress.XtraEditors.MemoEdit>(dialog, "memoEdit1"));
                Mouse.Type(note, "Своё");
                Control pick = Dialogs.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "simpleButton1");
                // The note picker is first cancelled, which must leave the typed note as it was.
                Dialogs.Run(() => { Mouse.Press(pick); Application.DoEvents(); }, list => Dialogs.Click(list, "Отмена"));
                Assert.Equal("Своё", note.Text);
                Dialogs.Run(() => { Mouse.Press(pick); Application.DoEvents(); }, list =>
                {
                    DataGridView grid = Dialogs.Find<DataGridView>(list);
                    // Picks the template that contains the address placeholder. The placeholder is
                    // replaced with the inspection's address, and the result replaces the typed
                    // text rather than being appended to it.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUStatementStatusNoteView)r.DataBoundItem).Name.Contains("{АДРЕС ИНСПЕКЦИИ}")).Cells[0];
                    Dialogs.Click(list, "Выбрать");
                });
                Assert.Equal("Заявление готово к выдаче по адресу: ул. Ленина, 5", note.Text);
                Mouse.Press(Dialogs.Find<EditFormButtonsControl>(dialog).btnOk);
            });
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("Заявление готово к выдаче по адресу: ул. Ленина, 5", new EPGUStatementStatusDAO(context).GetByPguId("1000000111").Note);
            form.Close();
        }

        [Fact]
        public void StatusChosenInTheCombinedListIsSavedAndShownInTheListAndItsHistory()
        {
            var form = OpenFromMenu<EPGUStatementDataWinForm>("Заявления", "Заявления (все виды)");
            Assert.Empty(ChangeStatus(form, "2-01-081", "Заявление готово к выдаче", "Готово"));
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(34, new EPGUStatementStatusDAO(context).GetByPguId("2-01-081").StatusCode);
            Assert.Equal("Заявление готово к выдаче", Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUStatementView)r.DataBoundItem).Single(x => x.PguId == "2-01-081").StatusName);
            Assert.Contains("Заявление готово к выдаче", History("2-01-081"));
            form.Close();
        }

        [Fact]
        public void StatusChosenInTheOverdueListIsSavedAndItsApplicationLeavesTheList()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // Adds a status dated six days ago so that the application appears in the overdue
                // list, where Select can find it.
                new EPGUStatementStatusDAO(context).Add(new EPGUStatementStatus { Object_Id = "2-01-092", StatusCode = 43, StatusChangeDate = DateTime.Today.AddDays(-6), Inspector = Current.Inspector_Id });
                context.SaveChanges();
            }
            var form = OpenFromMenu<EPGUOverdueStatementDataWinForm>("Заявления", "Просроченные заявления");
            Assert.Empty(ChangeStatus(form, "2-01-092", "Заявление принято к рассмотрению", "Принято"));
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(6, new EPGUStatementStatusDAO(context).GetByPguId("2-01-092").StatusCode);
            // After the new status is saved, the list refreshes and the application is no longer
            // in it.
            Assert.DoesNotContain("2-01-092", Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => ((EPGUStatementView)r.DataBoundItem).PguId));
            // The new status is the last entry in the history, after the one added above.
            Assert.Equal("Заявление принято к рассмотрению", History("2-01-092").Last());
            form.Close();
        }

        [Fact]
        public void RefusalWithoutANoteIsNotSavedWhereTheRegionRequiresIt()
        {
            // Sets the region option with code 187 to "1" for this test; the finally block sets it
            // back to "0" even when an assertion fails.
            SetOption(187, "1");
            try
            {
                var form = OpenFromMenu<EPGUTechnicalEstimationDataWinForm>("Заявления", "Заявления на выдачу экспертного заключения");
                List<String> refused = ChangeStatus(form, "2-01-081", "Отказ в предоставлении услуги");
                Assert.Contains("Не заполнено примечание статуса 'Отказ'", refused.Single());
                using (UnitOfWork context = new UnitOfWork())
                    Assert.NotEqual(44, new EPGUStatementStatusDAO(context).GetByPguId("2-01-081")?.StatusCode);
                form.Close();
            }
            finally
            {
                SetOption(187, "0");
            }
        }

        /// <summary>
        /// Loads the region option by its code in a fresh context and saves the new value at once,
        /// so forms opened afterwards read it.
        /// </summary>
        internal static void SetOption(Int64 code, String value)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                new RegionOptionDAO(context).Get(code).ValueData = value;
                context.SaveChanges();
            }
        }
    }
}

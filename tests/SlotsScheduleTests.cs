/*
 * Exercises the slot schedule windows against the shared database: the grid of times in
 * EPGUSlotsScheduleWinForm, its working time dialog, the list of one time's slots in
 * EPGUSlotsScheduleShowDataWinForm, and the DAO lookup of a slot by portal id. Each test drives a
 * form through the Dialogs helpers, which find controls, click buttons and hand each modal window
 * in turn to the next handler given to Dialogs.Run. Each test then checks the outcome by counting
 * SlotsSchedule rows through a fresh UnitOfWork. The tests rely on seeded slots tomorrow: two at
 * 9:00, one of them booked by application 1900000001, one at 9:30 and one at 10:00.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.WinControls;
using DataGridView = System.Windows.Forms.DataGridView;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The slot schedule: the interval view, working time added through
    /// EPGUSlotsScheduleAddNewWinForm, and the slots of one time added and deleted.
    /// </summary>
    [Collection("Database")]
    public class SlotsScheduleTests
    {
        /// <summary>
        /// Every slot time is an hour offset from this value; for example, AddHours(11.5) is 11:30
        /// tomorrow and must equal the stored VisitTime exactly to be counted.
        /// </summary>
        private static readonly DateTime Tomorrow = DateTime.Today.AddDays(1);

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test.
        /// </summary>
        public SlotsScheduleTests()
        {
            // Sends the client options that the dialog saves, such as the slot duration checked
            // after adding working time, to a file in the temp folder.
            ClientOptionManager.FileName = Path.Combine(Path.GetTempPath(), "epgu-tests-client-options.txt");
        }

        /// <summary>
        /// Clicks the first control under parent that implements IButtonControl and has exactly
        /// this caption; First throws when there is none, which fails the test.
        /// </summary>
        private static void Press(Control parent, String text)
        {
            ((IButtonControl)Dialogs.All(parent).First(b => b is IButtonControl && b.Text == text)).PerformClick();
        }

        /// <summary>
        /// Answers a message box with its button of that caption (OK, Yes, No).
        /// </summary>
        private static Action<Form> Answer(String button)
        {
            // Unlike Press, this matches only plain Button controls, which are the ones a message
            // box holds.
            return dialog => Dialogs.All(dialog).OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>
        /// Single throws unless exactly one service type has this IdCode, so a missing or
        /// duplicated seed row fails the test.
        /// </summary>
        private static Int64 RegistrationService()
        {
            using (UnitOfWork context = new UnitOfWork())
                return context.DbSet<EPGUSlotServiceType>().Single(x => x.IdCode == 10000101).Id;
        }

        /// <summary>
        /// A new context is used so that the count reflects what the forms committed, not an
        /// earlier cached state.
        /// </summary>
        private static Int32 SlotsAt(DateTime time)
        {
            using (UnitOfWork context = new UnitOfWork())
                return context.DbSet<SlotsSchedule>().Count(x => x.VisitTime == time);
        }

        [Fact]
        public void ScheduleShowsTheTimesOfTheIntervalAndOpensTheSlotsOfOne()
        {
            var form = new EPGUSlotsScheduleWinForm();
            // The form must be shown before its grid is searched and its rows are bound.
            form.Show();
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // Picks the 9:00 row from the seed: two slots, one free, and the booking application's
            // portal id in Applications.
            var nine = grid.Rows.Cast<DataGridViewRow>().Select(r => (EPGUSlotsScheduleWinForm.TimeRow)r.DataBoundItem).Single(r => r.VisitTime == Tomorrow.AddHours(9));
            Assert.Equal(2, nine.Slots);
            Assert.Equal(1, nine.Free);
            Assert.Equal("1900000001", nine.Applications);

            // Selecting a cell of that row makes Открыть open the slots of 9:00 rather than those
            // of another time.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.DataBoundItem == nine).Cells[0];
            Press(form, "Открыть");
            // Last takes the most recently opened slot list.
            var slots = Application.OpenForms.OfType<EPGUSlotsScheduleShowDataWinForm>().Last();
            var rows = Dialogs.Find<DataGridView>(slots).Rows.Cast<DataGridViewRow>().Select(r => (EPGUSlotsScheduleView)r.DataBoundItem).ToList();
            Assert.Equal(2, rows.Count);
            // Only the booked slot carries a PguId; the free one has null.
            Assert.Equal(new[] { "1900000001" }, rows.Where(r => r.PguId != null).Select(r => r.PguId));
            Assert.All(rows, r => Assert.Equal("Запись на регистрацию машины", r.ServiceName));
            slots.Close();
            form.Close();
        }

        [Fact]
        public void WorkingTimeAddsItsSlotsAndAClashOrAnIncompleteTimeIsRefused()
        {
            var form = new EPGUSlotsScheduleWinForm();
            form.Show();

            // 11:00-12:00 at 30 minutes, two slots a time: four slots stored and shown.
            Dialogs.Run(() => Press(form, "Добавить время работы"), dialog =>
            {
                // SpinEdit values are set as decimals, hence the M suffix.
                Dialogs.Find<SpinEdit>(dialog, "durationSpin").EditValue = 30M;
                Dialogs.Find<SpinEdit>(dialog, "countSlotSpin").EditValue = 2M;
                Dialogs.Find<DataTextEdit>(dialog, "lblStartDate").EditValue = "11:00";
                Dialogs.Find<DataTextEdit>(dialog, "lblEndDate").EditValue = "12:00";
                Press(dialog, "Добавить");
            });
            // Starting at 11:00 with a 30-minute step gives 11:00 and 11:30, two slots each, so
            // four in all; 12:00 is the end and gets none.
            Assert.Equal(2, SlotsAt(Tomorrow.AddHours(11)));
            Assert.Equal(2, SlotsAt(Tomorrow.AddHours(11.5)));
            Assert.Equal(0, SlotsAt(Tomorrow.AddHours(12)));
            Assert.Contains(Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>(), r => ((EPGUSlotsScheduleWinForm.TimeRow)r.DataBoundItem).VisitTime == Tomorrow.AddHours(11.5));
            // The chosen duration is kept in the client options file set in the constructor.
            Assert.Equal(30, ClientOptionManager.DurationSlot);

            // A time that overlaps slots is asked about: No adds nothing; no end time is refused.
            // (Posted, so that the timer that drives the dialogs answers the messages it raises.)
            Dialogs.Run(() => Press(form, "Добавить время работы"), dialog => dialog.BeginInvoke((Action)(() =>
            {
                // A range of 09:00 to 10:00 overlaps the seeded slots at 9:00 and 9:30, so a
                // question is raised and answered No.
                Dialogs.Find<DataTextEdit>(dialog, "lblStartDate").EditValue = "09:00";
                Dialogs.Find<DataTextEdit>(dialog, "lblEndDate").EditValue = "10:00";
                Press(dialog, "Добавить");
                // The empty end time draws a message that is answered OK, and the dialog is then
                // closed without adding.
                Dialogs.Find<DataTextEdit>(dialog, "lblEndDate").EditValue = "";
                Press(dialog, "Добавить");
                dialog.Close();
            })), Answer("No"), Answer("OK"));
            // The seeded counts are unchanged, which shows that neither press stored a slot.
            Assert.Equal(2, SlotsAt(Tomorrow.AddHours(9)));
            Assert.Equal(1, SlotsAt(Tomorrow.AddHours(9.5)));
            form.Close();
        }

        [Fact]
        public void AStartLaterThanTheEndEmptiesThePreview()
        {
            var form = new EPGUSlotsScheduleWinForm();
            form.Show();
            String memo = null;
            Dialogs.Run(() => Press(form, "Добавить время работы"), dialog => dialog.BeginInvoke((Action)(() =>
            {
                // The range 11:00 to 12:00 first fills the preview; moving the start to 13:00,
                // past the end, draws a message answered OK.
                Dialogs.Find<SpinEdit>(dialog, "durationSpin").EditValue = 30M;
                Dialogs.Find<DataTextEdit>(dialog, "lblStartDate").EditValue = "11:00";
                Dialogs.Find<DataTextEdit>(dialog, "lblEndDate").EditValue = "12:00";
                Dialogs.Find<DataTextEdit>(dialog, "lblStartDate").EditValue = "13:00";
                // The memo is read before the dialog closes, while the preview still reflects the
                // bad range.
                memo = Dialogs.Find<MemoEdit>(dialog).Text;
                dialog.Close();
            })), Answer("OK"));
            Assert.Equal("", memo);
            form.Close();
        }

        [Fact]
        public void SlotIsAddedAndAFreeOneDeletedButNotABookedOne()
        {
            var form = new EPGUSlotsScheduleShowDataWinForm();
            // Opens the 9:00 slots directly for the registration service, with the service row's
            // Id and its IdCode.
            form.Execute(DataFormExecuteType.Page, null, Tomorrow.AddHours(9), RegistrationService(), 10000101L);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // Selects the booked slot; its deletion is refused with a message answered OK, so 9:00
            // still has two slots.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUSlotsScheduleView)r.DataBoundItem).PguId != null).Cells[0];
            Dialogs.Run(() => Dialogs.Click(form, "Удалить слот"), Answer("OK"));
            Assert.Equal(2, SlotsAt(Tomorrow.AddHours(9)));
            form.Close();

            form = new EPGUSlotsScheduleShowDataWinForm();
            // The 10:00 list starts from the single seeded slot, so adding one gives two.
            form.Execute(DataFormExecuteType.Page, null, Tomorrow.AddHours(10), RegistrationService(), 10000101L);
            Dialogs.Run(() => Dialogs.Click(form, "Добавить слот"), Answer("OK"));
            Assert.Equal(2, SlotsAt(Tomorrow.AddHours(10)));
            grid = Dialogs.Find<DataGridView>(form);
            Assert.Equal(2, grid.Rows.Count);
            // The second row is deleted; the count falling to one shows that it was free, and the
            // grid refreshes to one row.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Dialogs.Run(() => Dialogs.Click(form, "Удалить слот"), Answer("OK"));
            Assert.Equal(1, SlotsAt(Tomorrow.AddHours(10)));
            Assert.Equal(1, grid.Rows.Count);
            form.Close();

            // The kinds' lists find the slot of an application by its portal id.
            using (UnitOfWork context = new UnitOfWork())
            {
                // GetSlotByPguId returns the booked slot at 9:00, and null for a portal id that
                // books nothing.
                Assert.Equal(Tomorrow.AddHours(9), new EPGUSlotsScheduleDAO(context).GetSlotByPguId("1900000001").VisitTime);
                Assert.Null(new EPGUSlotsScheduleDAO(context).GetSlotByPguId("1900000002"));
            }
        }

        [Fact]
        public void AnApplicationWithABookedSlotIsNotRedirectedFromItsList()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                context.DbSet<EPGUEducationLicenseStatement>().Add(new EPGUEducationLicenseStatement
                {
                    PguId = "1900000011", ServiceCode = "EducationLicense", Inspectorate = 2, StatementDate = DateTime.Now.AddHours(-1),
                    NotFromPortal = false, JuridicalName = "ООО «Слот»",
                });
                context.SaveChanges();
                // Adds a slot at 15:00 tomorrow and books it for the new application by setting
                // its PguId before the second save.
                SlotsSchedule slot = new EPGUSlotsScheduleDAO(context).AddSlot(Tomorrow.AddHours(15), RegistrationService(), 30);
                slot.PguId = "1900000011";
                context.SaveChanges();
            }
            Form form = MainWinForm.OpenEducationLicenseStatements();
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUEducationLicenseStatementView)r.DataBoundItem).PguId == "1900000011").Cells[0];
            String message = null;
            // The message is captured before the box is answered, because answering closes it.
            Dialogs.Run(() => Dialogs.Click(form, "Перенаправить в другую инспекцию"), box => { message = Dialogs.Message(box); Answer("OK")(box); });
            Assert.Contains("назначена запись на прием", message);
            // The inspectorate stays 2, which shows that the redirect was refused rather than only
            // warned about.
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(2, context.DbSet<EPGUEducationLicenseStatement>().Single(x => x.PguId == "1900000011").Inspectorate);
            form.Close();
        }
    }
}

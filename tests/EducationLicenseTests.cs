/*
 * Drives the education licence statements list window through its real controls, then checks both
 * the grid and the database. Small helpers find the grid, read its bound view rows, make a row
 * current, answer a confirmation box, type into text boxes and commit bound values. AddStatement
 * seeds a statement with one programme directly through a UnitOfWork, so a test can act on a row
 * it owns. Each test opens the list from MainWinForm and passes Dialogs.Run the action together
 * with handlers, listed in the order the windows are expected to open. It then asserts on values
 * captured inside those handlers and closes the list. The Database collection keeps these tests
 * from running in parallel with other classes of that collection.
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
    /// Education licence applications: the list from the start's menu and the rules of its
    /// commands.
    /// </summary>
    [Collection("Database")]
    public class EducationLicenseTests
    {
        /// <summary>
        /// Every other helper reads or selects through this grid, the first DataGridView that
        /// Dialogs.Find locates on the form.
        /// </summary>
        private static DataGridView Rows(Form form)
        {
            return Dialogs.Find<DataGridView>(form);
        }

        private static EPGUEducationLicenseStatementView[] Shown(Form form)
        {
            // Each row's DataBoundItem is cast to the view type, so the array holds the objects
            // the grid is bound to, in display order.
            return Rows(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUEducationLicenseStatementView)r.DataBoundItem).ToArray();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Rows(form);
            // Making the row's first cell current makes that row the one the list commands act on.
            // First throws when no row has that PguId, so a missing statement fails here rather
            // than in a later assertion.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUEducationLicenseStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        private static void Yes(Form question)
        {
            // Removing the ampersand mnemonic lets one search match the Yes button whether the
            // message box is captioned in English or Russian. First throws if neither caption is
            // there.
            question.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes" || b.Text.Replace("&", "") == "Да").PerformClick();
        }

        private static void Type(Form dialog, String editor, String text)
        {
            // The named editor is found first and then the TextBox inside it, so the text goes
            // into the inner box the user would type into.
            Dialogs.Find<TextBox>(Dialogs.Find<Control>(dialog, editor)).Text = text;
        }

        /// <summary>
        /// Sets an editor's bound value and commits it, as leaving the editor would.
        /// </summary>
        private static void Set(Form dialog, String editor, String property, Object value)
        {
            // The property is set by reflection, by name. A wrong name makes GetProperty return
            // null and the SetValue call then throws.
            Control control = Dialogs.Find<Control>(dialog, editor);
            control.GetType().GetProperty(property).SetValue(control, value, null);
            // WriteValue pushes the new value to the data source now, without waiting for
            // validation when the editor loses focus.
            foreach (Binding binding in control.DataBindings)
                binding.WriteValue();
        }

        private static void Tool(Form dialog, String caption)
        {
            // Single needs exactly one item with that caption on the strip named Tools, so a
            // duplicate caption fails as well as a missing one.
            Dialogs.Find<ToolStrip>(dialog, "Tools").Items.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick();
        }

        /// <summary>
        /// Inserts a statement for inspectorate 2, dated one hour before now and then daysAgo days
        /// earlier, and returns its generated Id. For daysAgo 40 that is 40 days and one hour back.
        /// </summary>
        private static Int64 AddStatement(String pguId, Boolean notFromPortal, Int32 daysAgo = 0)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                var statement = new EPGUEducationLicenseStatement
                {
                    PguId = pguId, ServiceCode = "EducationLicense", Inspectorate = 2, StatementDate = DateTime.Now.AddHours(-1).AddDays(-daysAgo),
                    NotFromPortal = notFromPortal, JuridicalName = "ООО " + pguId, JuridicalInn = "7600000099",
                };
                // The programme is added through the navigation collection, so SaveChanges inserts
                // it with the statement's key.
                statement.EPGUEducationInfo.Add(new EPGUEducationInfo { DocIndex = 1, Code = "01", Name = "Программа", Category = "B", EducationType = "Очная", StudentCount = 5 });
                context.DbSet<EPGUEducationLicenseStatement>().Add(statement);
                context.SaveChanges();
                // Id is read after SaveChanges, once the store has assigned it.
                return statement.Id;
            }
        }

        [Fact]
        public void ListShowsTheInspectoratesApplicationsAndDeletesAManualOne()
        {
            // The statement is marked as not from the portal, which is what allows the delete
            // below.
            Int64 id = AddStatement("0200000501", true);
            Form form = MainWinForm.OpenEducationLicenseStatements();
            // The seeded portal application must be listed with its flag and service name, next to
            // the manual one just added.
            Assert.Contains(Shown(form), x => x.PguId == "1000000101" && x.NotFromPortal == false && x.ServiceName == "Лицензия на обучение");
            Assert.Contains(Shown(form), x => x.PguId == "0200000501");
            // The add drop-downs of the toolbar must offer the legal-entity licence item.
            Assert.Contains(Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().SelectMany(b => b.DropDownItems.Cast<ToolStripItem>()),
                i => i.Text == "[ЮЛ] Лицензия на образовательную деятельность");

            Select(form, "0200000501");
            // ListCommandTests.Yes answers the delete confirmation. No further handler is given,
            // so no warning is expected.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes);

            Assert.DoesNotContain(Shown(form), x => x.PguId == "0200000501");
            using (UnitOfWork context = new UnitOfWork())
            {
                // Both the statement and its programme rows must be gone, so the delete removes
                // the child rows too.
                Assert.False(context.DbSet<EPGUEducationLicenseStatement>().Any(x => x.Id == id));
                Assert.False(context.DbSet<EPGUEducationInfo>().Any(x => x.EPGUEducationLicenseStatement_Id == id));
            }
            form.Close();
        }

        [Fact]
        public void PortalApplicationsAreNeitherDeletedNorEdited()
        {
            // The seeded portal application is the target of both refused commands.
            Form form = MainWinForm.OpenEducationLicenseStatements();
            Select(form, "1000000101");
            // Each refusal is a warning (and no edit form opens); the application stays.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes, warning => warning.Close());
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), warning => warning.Close());

            // Neither the grid nor the database may lose the application.
            Assert.Contains(Shown(form), x => x.PguId == "1000000101");
            using (UnitOfWork context = new UnitOfWork())
                Assert.True(context.DbSet<EPGUEducationLicenseStatement>().Any(x => x.PguId == "1000000101"));
            form.Close();
        }

        [Fact]
        public void RedirectedApplicationLeavesTheListAndTheOtherInspectorateIsNotified()
        {
            // A statement added through AddStatement belongs to inspectorate 2, the one whose list
            // is open.
            AddStatement("1000000502", false);
            Form form = MainWinForm.OpenEducationLicenseStatements();
            Select(form, "1000000502");
            // The first handler confirms the redirect. The second picks inspectorate 1 in the
            // chooser's Inspectorate combo and presses its button; SelectedValue 1 works only if
            // the combo's values are inspectorate numbers.
            Dialogs.Run(() => Dialogs.Click(form, "Перенаправить в другую инспекцию"),
                confirm => Yes(confirm),
                choose =>
                {
                    ComboBox list = Dialogs.Find<ComboBox>(choose, "Inspectorate");
                    list.SelectedValue = 1;
                    Dialogs.Find<Button>(choose).PerformClick();
                });

            // Once it belongs to another inspectorate, the statement drops out of this list at
            // once.
            Assert.DoesNotContain(Shown(form), x => x.PguId == "1000000502");
            using (UnitOfWork context = new UnitOfWork())
            {
                // The stored inspectorate changes, and a notification naming the statement number
                // is written for the other side.
                Assert.Equal(1, context.DbSet<EPGUEducationLicenseStatement>().Single(x => x.PguId == "1000000502").Inspectorate);
                Assert.True(context.DbSet<Notification>().Any(x => x.Text == "Вам было переадресовано заявление №1000000502"));
            }
            form.Close();
        }

        [Fact]
        public void EditFormSavesTheApplicationAndItsProgrammes()
        {
            Form form = MainWinForm.OpenEducationLicenseStatements();
            DataGridView grid = Rows(form);
            // The row is picked by the INN of a seeded statement instead of by PguId.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUEducationLicenseStatementView)r.DataBoundItem).JuridicalInn == "7600000002").Cells[0];

            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
            {
                // The seeded name is checked before it is replaced, so the later assertion proves
                // the edit was saved.
                Assert.Equal("АНО ДПО \"Автошкола\"", Dialogs.Find<Control>(dialog, "dataTextEdit4").Text);
                Type(dialog, "dataTextEdit4", "АНО ДПО \"Автошкола плюс\"");
                // The first programme goes, the second becomes the first, a new one is the second.
                Dialogs.Run(() => Tool(dialog, "Удалить"), ListCommandTests.Yes);
                Dialogs.Run(() => Tool(dialog, "Добавить"), row =>
                {
                    Type(row, "dataTextEdit1", "03");
                    Type(row, "dataTextEdit2", "Подготовка водителей погрузчиков");
                    Type(row, "dataTextEdit3", "D");
                    Type(row, "dataTextEdit4", "Заочная");
                    Type(row, "dataTextEdit5", "8");
                    // OK on the row dialog adds the new programme to the edit form's list. Nothing
                    // is stored until the outer OK below.
                    Dialogs.Find<EditFormButtonsControl>(row).btnOk.PerformClick();
                });
                // The outer OK saves the statement together with its programme changes.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });

            using (UnitOfWork context = new UnitOfWork())
            {
                // Include loads the programmes in the same query, so the check below sees the
                // stored children.
                EPGUEducationLicenseStatement saved = context.DbSet<EPGUEducationLicenseStatement>().Include("EPGUEducationInfo").Single(x => x.JuridicalInn == "7600000002");
                Assert.Equal("АНО ДПО \"Автошкола плюс\"", saved.JuridicalName);
                // After deleting the first programme, DocIndex is renumbered: the former second
                // becomes 1 and the new one 2. Each entry joins index, name and student count.
                Assert.Equal(new[] { "1 Подготовка машинистов экскаваторов 12", "2 Подготовка водителей погрузчиков 8" },
                    saved.EPGUEducationInfo.OrderBy(x => x.DocIndex).Select(x => x.DocIndex + " " + x.Name + " " + x.StudentCount));
            }
            // The list is refreshed after the dialog closes and shows the new name.
            Assert.Contains(Shown(form), x => x.JuridicalName == "АНО ДПО \"Автошкола плюс\"");
            form.Close();
        }

        [Fact]
        public void OrganisationChosenShowsItsAddressAtOnce()
        {
            Form form = MainWinForm.OpenEducationLicenseStatements();
            DataGridView grid = Rows(form);
            // The first manual row is taken, because portal rows refuse Edit.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUEducationLicenseStatementView)r.DataBoundItem).NotFromPortal == true).Cells[0];
            // The handler runs inside Dialogs.Run, so the address is captured in this local and
            // asserted afterwards.
            String shown = null;
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
            {
                // btnAddExisting opens the owners picker, which the second handler deals with.
                // When it returns, the address control already shows the picked organisation's
                // address, without any save.
                Dialogs.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "btnAddExisting").PerformClick();
                shown = Dialogs.Find<AddressControl>(dialog, "addressControl1").Text;
                // The edit dialog is closed without saving, so the chosen owner is never stored.
                dialog.Close();
            }, owners =>
            {
                DataGridView persons = Dialogs.Find<DataGridView>(owners, "gcData");
                // Rows in the picker are bound to PersonView, and the organisation is picked by
                // name.
                persons.CurrentCell = persons.Rows.Cast<DataGridViewRow>().First(r => ((PersonView)r.DataBoundItem).Name == "ООО «Агротехника»").Cells[0];
                Dialogs.Find<Button>(owners, "btnSelect").PerformClick();
            });
            Assert.Equal("150000, Ярославская обл., Ярославль, ул. Полевая, 12", shown);
            form.Close();
        }

        [Fact]
        public void AddedApplicationIsCheckedNumberedAndGetsItsFirstStatuses()
        {
            Form form = MainWinForm.OpenEducationLicenseStatements();
            // The first drop-down button of the list's toolbar is the one holding the add items.
            ToolStripDropDownButton add = Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().First();
            String number = null;
            // This starts true, so the assertion fails if the handler never reaches the visibility
            // check.
            Boolean closedAfterFirstSave = true;
            Dialogs.Run(() => add.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "[ЮЛ] Лицензия на образовательную деятельность").PerformClick(), dialog =>
            {
                // Nothing filled: the missing fields are reported and nothing is saved.
                Dialogs.Run(() => Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick(), warning => warning.Close());
                // The number field is still empty, showing that the refused save assigned no
                // number.
                Assert.Equal("", Dialogs.Find<Control>(dialog, "dataTextEdit1").Text);

                // Set is used for the lookup and address editors, whose values are not text, and
                // commits them at once.
                Set(dialog, "dataLookUpEdit3", "EditValue", 1L);
                Type(dialog, "dataTextEdit4", "ООО \"Новая автошкола\"");
                Type(dialog, "innEdit1", "7600000055");
                Type(dialog, "ogrnEdit1", "1027600000055");
                Set(dialog, "addressControl1", "Value", new Address { RegionName = "Ярославская обл.", City = "Рыбинск", Street = "ул. Ленина", HouseNumber = "7" });
                Set(dialog, "addressControl2", "Value", new Address { RegionName = "Ярославская обл.", City = "Рыбинск", Street = "ул. Ленина", HouseNumber = "7" });
                // The first save numbers the application and keeps the form open for the requests.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                // The dialog is still visible after the first OK, which is what the assertion
                // below requires.
                closedAfterFirstSave = !dialog.Visible;
                number = Dialogs.Find<Control>(dialog, "dataTextEdit1").Text;
                // The second OK finishes and closes the dialog.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });

            Assert.False(closedAfterFirstSave);
            // Only the prefix up to the slash, which includes the current year, is fixed; what
            // follows the slash is not checked.
            Assert.StartsWith("2-01-07[" + DateTime.Now.Year + "]/", number);
            using (UnitOfWork context = new UnitOfWork())
            {
                // The new statement is found by its INN, since its number is generated.
                EPGUEducationLicenseStatement saved = context.DbSet<EPGUEducationLicenseStatement>().Single(x => x.JuridicalInn == "7600000055");
                Assert.Equal(number, saved.PguId);
                Assert.True(saved.NotFromPortal);
                Assert.Equal("Ярославская обл.", saved.JuridicalRegionFact);
                // Three status rows are written for the new number, checked in insertion order by
                // Id.
                Assert.Equal(new Int64?[] { 1, 2, 6 }, context.DbSet<EPGUStatementStatus>().Where(x => x.Object_Id == number).OrderBy(x => x.Id).Select(x => x.StatusCode).ToArray());
            }
            // The list shows the new row with the status name of acceptance for consideration.
            Assert.Contains(Shown(form), x => x.PguId == number && x.StatusName == "Заявление принято к рассмотрению");
            form.Close();
        }

        [Fact]
        public void ApplicationPastItsPeriodIsShownRed()
        {
            // The service is to be done in 10 days; this one waits for 40 with no final status.
            AddStatement("1000000503", false, 40);
            Form form = MainWinForm.OpenEducationLicenseStatements();
            // With the period's start unchecked the list reads the earlier applications too.
            Dialogs.Find<DateTimePicker>(form, "beginDate").Checked = false;
            // Refresh is needed for the unchecked start to take effect.
            Dialogs.Click(form, "Обновить");
            DataGridViewRow row = Rows(form).Rows.Cast<DataGridViewRow>().Single(r => ((EPGUEducationLicenseStatementView)r.DataBoundItem).PguId == "1000000503");
            // The view computes MissedImplementation, and the grid colours such rows with the
            // helper's light red.
            Assert.True(((EPGUEducationLicenseStatementView)row.DataBoundItem).MissedImplementation);
            Assert.Equal(UI.EPGU.Helpers.EpguTableHelper.LightRedColor, row.DefaultCellStyle.BackColor);
            form.Close();
        }

        [Fact]
        public void CancelledOrRefusedApplicationKeepsItsStatus()
        {
            // 100: cancelled by the applicant; 44: refusal (order number 10). Each is first asked
            // about, then refused.
            foreach (var status in new[] { new { PguId = "1000000504", Code = 100L }, new { PguId = "1000000505", Code = 44L } })
            {
                // Each pass seeds its own statement and then a single status row carrying the code
                // under test.
                AddStatement(status.PguId, false);
                using (UnitOfWork context = new UnitOfWork())
                {
                    // The status is recorded for the inspector of the current session.
                    context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = status.PguId, StatusCode = status.Code, StatusChangeDate = DateTime.Now, Inspector = Platform.DAL.Common.Current.Inspector_Id });
                    context.SaveChanges();
                }
                Form form = MainWinForm.OpenEducationLicenseStatements();
                Select(form, status.PguId);
                // The status command first asks, is answered Yes, and then a warning is closed.
                Dialogs.Run(() => Dialogs.Click(form, "Изменить статус"), question => Yes(question), warning => warning.Close());
                using (UnitOfWork context = new UnitOfWork())
                    Assert.Equal(1, context.DbSet<EPGUStatementStatus>().Count(x => x.Object_Id == status.PguId));
                // The list is closed on every pass so that the next pass opens a fresh one.
                form.Close();
            }
        }
    }
}

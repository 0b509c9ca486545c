/*
 * Checks the dictionary forms behind the start menu against the database. Each list form is filled
 * with Execute in Page mode and a row is made current. An edit dialog opened through the list's
 * buttons is then driven by callbacks that set its fields and press OK or Отмена. The saved result
 * is read back through a fresh UnitOfWork, and the grid is read again to see that the row was
 * refreshed. The last test opens every named list through the menus and checks their column
 * captions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The three dictionaries of the start's menu: service groups, service types and the
    /// inspectorate mapping, each through its list and edit form.
    /// </summary>
    [Collection("Database")]
    public class DictionaryTests
    {
        private static DataGridView Rows(Form form)
        {
            return Dialogs.Find<DataGridView>(form);
        }

        /// <summary>
        /// Makes current the first row whose bound item satisfies the predicate, which is the row
        /// the list's buttons act on; First throws if no row matches.
        /// </summary>
        private static void Select(Form form, Func<object, bool> row)
        {
            DataGridView grid = Rows(form);
            DataGridViewRow found = grid.Rows.Cast<DataGridViewRow>().First(r => row(r.DataBoundItem));
            grid.CurrentCell = found.Cells[0];
        }

        [Fact]
        public void ServiceGroupsAreShownReadOnlyAndEdited()
        {
            var form = new EPGUServiceGroupDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // The group list shows exactly eleven stored groups.
            Assert.Equal(11, Rows(form).Rows.Count);
            Select(form, r => ((EPGUServiceGroup)r).Code == 4);

            // Starts true, so the assertion also fails when no view dialog was opened at all.
            Boolean saveShown = true;
            Dialogs.Run(() => Dialogs.Click(form, "Просмотр"), dialog =>
            {
                saveShown = Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.Visible;
                Dialogs.Find<EditFormButtonsControl>(dialog).btnCancel.PerformClick();
            });
            Assert.False(saveShown);

            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
            {
                Dialogs.Find<TextBox>(dialog, "Name").Text = "Удостоверения";
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            // A new UnitOfWork reads what was committed, not what the form's own context holds.
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("Удостоверения", context.DbSet<EPGUServiceGroup>().Single(x => x.Code == 4).Name);
            Assert.Contains(Rows(form).Rows.Cast<DataGridViewRow>(), r => ((EPGUServiceGroup)r.DataBoundItem).Name == "Удостоверения");
            form.Close();
        }

        [Fact]
        public void ServiceTypesOfTheRegionAreEditedAndTheRowRefreshed()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // A service type of another region is stored first, so the list's region filter
                // has something to leave out.
                context.DbSet<EPGUServiceType>().Add(new EPGUServiceType { ServiceCode = "Other", Name = "Другой регион", RegionCode = 48, ServiceGroup = 1, ConsiderationPeriod = 1, ImplementationPeriod = 1 });
                context.SaveChanges();
            }
            var form = new EPGUServiceTypeDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // No row may belong to a region other than Database.RegionCode, which keeps out the
            // row just added.
            Assert.DoesNotContain(Rows(form).Rows.Cast<DataGridViewRow>(), r => ((EPGUServiceType)r.DataBoundItem).RegionCode != Database.RegionCode);
            Select(form, r => ((EPGUServiceType)r).ServiceCode == "TimeResolution");

            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
            {
                Dialogs.Find<TextBox>(dialog, "ConsiderationPeriod").Text = "7";
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });

            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(7, context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "TimeResolution").ConsiderationPeriod);
            Assert.Contains(Rows(form).Rows.Cast<DataGridViewRow>(), r => ((EPGUServiceType)r.DataBoundItem).ConsiderationPeriod == 7);
            form.Close();
        }

        [Theory]
        [InlineData("ConsiderationPeriod", "Период рассмотрения должен быть больше 0.")]
        [InlineData("ImplementationPeriod", "Период оказания услуги должен быть больше 0.")]
        public void ServiceTypeWithoutAPositivePeriodIsNotSaved(String period, String message)
        {
            var form = new EPGUServiceTypeDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, r => ((EPGUServiceType)r).ServiceCode == "CarCheckup");
            // Stays null unless the message box handler runs, in which case Assert.Contains fails.
            String shown = null;
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"),
                dialog =>
                {
                    // With the period at zero, OK is refused with a message box, which the third
                    // callback handles; Отмена then closes the edit form without saving.
                    Dialogs.Find<TextBox>(dialog, period).Text = "0";
                    Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                    Dialogs.Find<EditFormButtonsControl>(dialog).btnCancel.PerformClick();
                },
                messageBox =>
                {
                    shown = Dialogs.Message(messageBox);
                    messageBox.Close();
                });
            Assert.Contains(message, shown);
            // Both cases check ConsiderationPeriod, which must keep its stored 5 whichever period
            // was zeroed.
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(5, context.DbSet<EPGUServiceType>().Single(x => x.ServiceCode == "CarCheckup").ConsiderationPeriod);
            form.Close();
        }

        [Fact]
        public void InspectorateMappingIsAddedForTheCurrentInspectorateAndDeleted()
        {
            var form = new EPGUInspectorateMappingDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // The count before adding; the add and the delete must each move it by exactly one.
            Int32 before = Rows(form).Rows.Count;

            Dialogs.Run(() => Dialogs.Click(form, "Добавить"), dialog =>
            {
                Dialogs.Find<TextBox>(dialog, "EPGUCode").Text = "20000002";
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            Assert.Equal(before + 1, Rows(form).Rows.Count);
            EPGUInspectorateMapping added;
            using (UnitOfWork context = new UnitOfWork())
                added = context.DbSet<EPGUInspectorateMapping>().Single(x => x.EPGUCode == "20000002");
            // The new mapping carries the inspectorate of the current session, though the dialog
            // was given only the code.
            Assert.Equal(Platform.DAL.Common.Current.Inspectorate_Id, added.Inspectorate_Id);

            Select(form, r => ((EPGUInspectorateMapping)r).Id == added.Id);
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), ListCommandTests.Yes);
            Assert.Equal(before, Rows(form).Rows.Count);
            form.Close();
        }

        [Fact]
        public void ListsBuiltInTheProgramCaptionTheirColumnsInRussian()
        {
            // Menu captions of the lists opened here; items are matched by exact text across every
            // top menu.
            String[] lists = { "Примечания к статусам заявлений", "Группы услуг", "Виды услуг", "Сопоставление территориальных органов",
                "Реестр документов МФЦ", "Отправленные заявления", "Расписание слотов" };
            // Forms already open before the test are left out of the count.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            using (var main = new MainWinForm())
            {
                foreach (ToolStripMenuItem menu in Dialogs.Find<MenuStrip>(main).Items)
                    foreach (ToolStripItem item in menu.DropDownItems.Cast<ToolStripItem>().Where(x => lists.Contains(x.Text)).ToList())
                        item.PerformClick();
                // Three lists that are not reached from the menu are opened directly, with empty
                // or minimal data.
                new EPGUSlotsScheduleShowDataWinForm().Execute(DataFormExecuteType.Page, null, DateTime.Today, 0L, 0L);
                new EPGUStatementGISGMPPaymentDataWinForm().Execute(DataFormExecuteType.Show, null, new List<GISGMPPayment>());
                new FoundPersonWinForm(new List<PersonView> { new PersonView { Name = "Белов" } }, "1", null).Show();
                List<Form> opened = Application.OpenForms.Cast<Form>().Except(before).Where(f => f != main).ToList();
                // Each matched menu item and each of the three direct forms must open exactly one
                // form: seven plus three makes ten.
                Assert.Equal(lists.Length + 3, opened.Count);
                foreach (Form form in opened)
                {
                    List<DataGridViewColumn> columns = Rows(form).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
                    Assert.NotEmpty(columns);
                    // A visible column whose header equals its DataPropertyName still carries the
                    // property name instead of a Russian caption.
                    Assert.All(columns, c => Assert.NotEqual(c.DataPropertyName, c.HeaderText));
                    form.Close();
                }
            }
        }
    }
}

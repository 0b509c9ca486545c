/*
 * Drives the list and edit forms for applications to issue PSM blanks to manufacturers, checking
 * the grid, the form's editors and the stored rows. Editors are located by the field name of their
 * data binding rather than by control name. Type sets a value and commits its bindings, as leaving
 * the editor would. ClickItem presses a tool strip item by caption anywhere in a form. Closing
 * wraps a dialog handler so that the dialog is closed even when an assertion inside it throws.
 * AddManual seeds a manual application with one blank. Values read inside handlers are kept in
 * locals and asserted after Dialogs.Run returns, and stored state is read back through new
 * UnitOfWork instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Start;
using DataGridControl = IS.GTNExpert.UI.Common.WinControls.DataGridControl;
using AddressControl = IS.GTNExpert.UI.Common.WinControls.AddressControl;
using EditFormButtonsControl = IS.GTNExpert.UI.Common.WinControls.EditFormButtonsControl;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Applications to issue PSM blanks to manufacturers: the list from the start's menu, the
    /// application's form with its blanks, and the rules of the list's commands.
    /// </summary>
    [Collection("Database")]
    public class IssueBlankToManufacturerTests
    {
        /// <summary>
        /// Each row's DataBoundItem is cast to the list's view type, in display order.
        /// </summary>
        private static EPGUIssueBlankToManufacturerView[] Shown(Form form)
        {
            return Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUIssueBlankToManufacturerView)r.DataBoundItem).ToArray();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // Making the row's first cell current selects it for the list commands. First throws
            // if no row has that PguId.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUIssueBlankToManufacturerView)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        /// <summary>
        /// The editor of the form bound to that property of the application or its view model.
        /// </summary>
        private static BaseEdit Bound(Form form, String property)
        {
            // Every control of the form is searched for the first BaseEdit that has a binding to
            // this field. If two editors bind the same field, the first one found wins; if none
            // does, First throws.
            return Dialogs.All(form).OfType<BaseEdit>().First(c => c.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == property));
        }

        /// <summary>
        /// Enters a value into the editor of that property, as typing does.
        /// </summary>
        private static void Type(Form form, String property, Object value)
        {
            BaseEdit editor = Bound(form, property);
            // The address control is a BaseEdit whose value goes through its Value property rather
            // than EditValue.
            if (editor is AddressControl)
                ((AddressControl)editor).Value = value;
            else
                editor.EditValue = value;
            // Writing every binding stores the value in the bound object now, so a later OK or
            // check sees it.
            foreach (Binding binding in editor.DataBindings)
                binding.WriteValue();
        }

        private static void ClickItem(Form form, String caption)
        {
            // All tool strips of the form are searched and the first item with the caption wins;
            // this differs from a Single lookup, which would fail on duplicates.
            Dialogs.All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
        }

        /// <summary>
        /// Runs the handler on the dialog and closes it whatever happens.
        /// </summary>
        private static Action<Form> Closing(Action<Form> handler)
        {
            // The finally block closes a dialog left open by a failing handler, so it does not
            // stay open and block the test. The exception still propagates, and a dialog that
            // closed itself on OK is not closed again.
            return form =>
            {
                try
                {
                    handler(form);
                }
                finally
                {
                    if (form.Visible)
                        form.Close();
                }
            };
        }

        /// <summary>
        /// Inserts a manual application for inspectorate 2, filled enough for its list and form,
        /// with one blank numbered 200001. Returns the generated Id.
        /// </summary>
        private static Int64 AddManual(String pguId)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                var statement = new EPGUIssueBlankToManufacturer
                {
                    PguId = pguId, ServiceCode = "IssueBlankToManufacturer", Inspectorate = 2, StatementDate = DateTime.Now.AddHours(-1),
                    NotFromPortal = true, JuridicalName = "ООО " + pguId, JuridicalInn = "7600000099", JuridicalActivityType = 1,
                    JuridicalRegion = "Ярославская обл.", JuridicalRegionFact = "Ярославская обл.",
                };
                context.DbSet<EPGUIssueBlankToManufacturer>().Add(statement);
                // The blank is linked through its navigation property, so SaveChanges stores it
                // with the application's key.
                context.DbSet<EPGUIssueBlankToManufacturerPSM>().Add(new EPGUIssueBlankToManufacturerPSM { EPGUIssueBlankToManufacturer = statement, Serie = "ТС", Number = "200001" });
                context.SaveChanges();
                return statement.Id;
            }
        }

        [Fact]
        public void ListFromTheMainMenuShowsTheApplicationsWithTheirStatus()
        {
            // The main form is disposed after the menu click, but the list window it opened stays
            // open and is found below.
            using (var main = new MainWinForm())
            {
                ToolStripMenuItem top = Dialogs.Find<MenuStrip>(main).Items.Cast<ToolStripMenuItem>().Single(x => x.Text == "Заявления");
                top.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Заявления на выдачу бланков ПСМ изготовителям").PerformClick();
            }
            // Last takes the most recently opened list window of that type.
            Form form = Application.OpenForms.OfType<UI.EPGU.WinForms.EPGUIssueBlankToManufacturerDataWinForm>().Last();
            var rows = Shown(form);
            // Status and applicant come from the seeded portal application and the seeded manual
            // one.
            Assert.Equal("Заявление принято к рассмотрению", rows.Single(x => x.PguId == "1000000301").StatusName);
            Assert.Equal("Смирнов Алексей Петрович", rows.Single(x => x.PguId == "1000000301").Applicant);
            Assert.Equal("АО \"Тракторный завод\"", rows.Single(x => x.PguId == "*IB1").Applicant);
            // The toolbar's add drop-downs must offer the legal-entity blank issue item.
            Assert.Contains(Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().SelectMany(b => b.DropDownItems.Cast<ToolStripItem>()),
                i => i.Text == "[ЮЛ] Выдача бланков ПСМ изготовителю");
            form.Close();
        }

        [Fact]
        public void EditFormChecksTheRequiredFieldsAndSavesTheApplicationWithANewBlank()
        {
            // The application belongs to this test, so its name, blanks and saved phone can be
            // predicted.
            Int64 id = AddManual("*IB901");
            Form list = MainWinForm.OpenIssueBlankToManufacturerStatements();
            Select(list, "*IB901");
            String name = null;
            String refused = null;
            Int32 blanksShown = 0;
            Dialogs.Run(() => Dialogs.Click(list, "Изменить"), Closing(form =>
            {
                // The name and the number of blanks are read as loaded, before anything is
                // changed.
                name = (String)Bound(form, "JuridicalName").EditValue;
                blanksShown = Dialogs.Find<DataGridControl>(form).DataCollection.Count;
                Type(form, "JuridicalPhone", "(4852) 00-00-01");
                // The new blank goes into the form's list; it is stored only when the application
                // is saved.
                Dialogs.Run(() => ClickItem(form, "Добавить"), Closing(blank =>
                {
                    Type(blank, "Serie", "ТС");
                    Type(blank, "Number", "200002");
                    Dialogs.Find<EditFormButtonsControl>(blank).btnOk.PerformClick();
                }));
                // This first OK is refused because OGRN is empty. Closing reads the message box
                // text and then closes it.
                Dialogs.Run(() => Dialogs.Find<EditFormButtonsControl>(form).btnOk.PerformClick(), Closing(box => refused = Dialogs.Message(box)));
                // Once OGRN is supplied, the second OK saves the phone and the new blank together.
                Type(form, "JuridicalOgrn", "1027600000099");
                Dialogs.Find<EditFormButtonsControl>(form).btnOk.PerformClick();
            }));
            // The refusal names the missing OGRN but not the name field, which is already filled.
            Assert.Contains("Не заполнены обязательные поля формы:", refused);
            Assert.Contains("ОГРН", refused);
            Assert.DoesNotContain("Наименование", refused);
            Assert.Equal("ООО *IB901", name);
            Assert.Equal(1, blanksShown);
            using (UnitOfWork context = new UnitOfWork())
            {
                Assert.Equal("(4852) 00-00-01", context.DbSet<EPGUIssueBlankToManufacturer>().Single(x => x.Id == id).JuridicalPhone);
                // Both the seeded blank and the added one are stored, compared sorted by number.
                Assert.Equal(new[] { "200001", "200002" }, context.DbSet<EPGUIssueBlankToManufacturerPSM>().Where(x => x.EPGUIssueBlankToManufacturerId == id).Select(x => x.Number).OrderBy(x => x).ToArray());
            }
            list.Close();
        }

        [Fact]
        public void NewOfficeCodeRenumbersTheApplicationWithItsStatuses()
        {
            // The number carries the current year, so the renumbering code treats it as one of its
            // own.
            String pguId = "2-01-10[" + DateTime.Now.Year + "]/7";
            // The seeded status below refers to the application by this number.
            AddManual(pguId);
            var status = new EPGUStatementStatus { Object_Id = pguId, StatusCode = 1, StatusChangeDate = DateTime.Now };
            using (UnitOfWork context = new UnitOfWork())
            {
                // After SaveChanges the status object holds its generated Id, which the check
                // below uses.
                context.DbSet<EPGUStatementStatus>().Add(status);
                context.SaveChanges();
            }
            Form list = MainWinForm.OpenIssueBlankToManufacturerStatements();
            Select(list, pguId);
            // Changing UnitNumber brings up a confirmation, answered Yes. The form is then closed
            // without OK, so the renumbering is stored by the change itself.
            Dialogs.Run(() => Dialogs.Click(list, "Изменить"), Closing(form => Dialogs.Run(() => Type(form, "UnitNumber", "02"), ListCommandTests.Yes)));
            using (UnitOfWork context = new UnitOfWork())
            {
                // The application is found by name, because its number has changed.
                String renumbered = context.DbSet<EPGUIssueBlankToManufacturer>().Single(x => x.JuridicalName == "ООО " + pguId).PguId;
                Assert.NotEqual(pguId, renumbered);
                // The status row follows the application to its new number.
                Assert.Equal(renumbered, context.DbSet<EPGUStatementStatus>().Single(x => x.Id == status.Id).Object_Id);
            }
            list.Close();
        }

        [Fact]
        public void PeriodChosenShowsItsApplicationsOnlyUnderCaptions()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // Two manual applications are dated in different months, both outside the list's
                // default period.
                foreach (var filed in new[] { Tuple.Create("*IB881", new DateTime(2023, 4, 10)), Tuple.Create("*IB882", new DateTime(2023, 6, 20)) })
                    context.DbSet<EPGUIssueBlankToManufacturer>().Add(new EPGUIssueBlankToManufacturer { PguId = filed.Item1, ServiceCode = "IssueBlankToManufacturer", Inspectorate = 2, StatementDate = filed.Item2, NotFromPortal = true, JuridicalName = "ООО " + filed.Item1 });
                context.SaveChanges();
            }
            Form list = MainWinForm.OpenIssueBlankToManufacturerStatements();
            // The default period does not include the first one.
            Assert.DoesNotContain(Shown(list), x => x.PguId == "*IB881");
            Dialogs.Find<DateTimePicker>(list, "beginDate").Value = new DateTime(2023, 4, 1);
            Dialogs.Find<DateTimePicker>(list, "endDate").Value = new DateTime(2023, 4, 30);
            // After the period is set to the first one's month and refreshed, only that
            // application is listed.
            Dialogs.Click(list, "Обновить");

            Assert.Equal(new[] { "*IB881" }, Shown(list).Select(x => x.PguId));
            // The first four visible columns, in display order, carry these captions.
            Assert.Equal(new[] { "№ заявления", "Дата заявления", "Услуга", "Заявитель" }, Dialogs.Find<DataGridView>(list).Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Take(4).Select(c => c.HeaderText));
            list.Close();
        }

        /// <summary>
        /// Clicks the row of that blank in the form's list of PSM blanks.
        /// </summary>
        private static void SelectBlank(Form form, String number)
        {
            // The blanks grid is the DataGridView inside the form's DataGridControl.
            DataGridView grid = Dialogs.Find<DataGridView>(Dialogs.Find<DataGridControl>(form));
            // Rows of that grid are bound to the blank entities themselves.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUIssueBlankToManufacturerPSM)r.DataBoundItem).Number == number).Cells[0];
        }

        /// <summary>
        /// The PSM blanks of the application (shown in region 48): two added, one of them changed
        /// and the stored one deleted, saved and reopened.
        /// </summary>
        [Fact]
        public void BlanksAddedChangedAndDeletedAreSavedAndShownOnReopening()
        {
            // The application's required fields are filled here, so the form's OK saves without a
            // refusal.
            Int64 id = AddManual("*IB903");
            using (UnitOfWork context = new UnitOfWork())
            {
                var statement = context.DbSet<EPGUIssueBlankToManufacturer>().Single(x => x.Id == id);
                statement.JuridicalOgrn = "1027600000099"; statement.ExpenseReportDocumentNumber = "О-1"; statement.ExpenseReportDocumentDate = DateTime.Today; statement.StatmentDocumentNumber = "В-1";
                statement.StatmentDocumentDate = DateTime.Today; statement.ConformityDocumentType = 1; statement.ConformityDocumentSerie = "С";
                statement.ConformityDocumentNumber = "1"; statement.ConformityDocumentDate = DateTime.Today; statement.ConformityDocumentIssued = "Орган по сертификации";
                // The region's list offers Edit when the region has the service to add.
                context.DbSet<EPGUServiceType>().Add(new EPGUServiceType { ServiceGroup = 10, ServiceCode = "IssueBlankToManufacturer", Name = "Выдача бланков ПСМ", RegionCode = 48, IsJuridical = true, ShortDescription = "Бланки ПСМ" });
                context.SaveChanges();
            }
            // The current region is a shared setting; the finally block restores the database's
            // region so that other tests are unaffected.
            IS.GTNExpert.Platform.DAL.Common.Current.RegionCode = 48;
            try
            {
                Form list = MainWinForm.OpenIssueBlankToManufacturerStatements();
                Select(list, "*IB903");
                Dialogs.Run(() => Dialogs.Click(list, "Изменить"), Closing(form =>
                {
                    // Two blanks are added one after the other, each in its own dialog.
                    foreach (String number in new[] { "300001", "300002" })
                        Dialogs.Run(() => ClickItem(form, "Добавить"), Closing(blank =>
                        {
                            Type(blank, "Serie", "ТС");
                            Type(blank, "Number", number);
                            Dialogs.Find<EditFormButtonsControl>(blank).btnOk.PerformClick();
                        }));
                    // The first added blank is edited before anything is saved, so the form keeps
                    // the change on an unsaved row.
                    SelectBlank(form, "300001");
                    Dialogs.Run(() => ClickItem(form, "Редактировать"), Closing(blank =>
                    {
                        Type(blank, "Notation", "Погрузчик");
                        Dialogs.Find<EditFormButtonsControl>(blank).btnOk.PerformClick();
                    }));
                    // The stored blank is deleted after a Yes to the confirmation.
                    SelectBlank(form, "200001");
                    Dialogs.Run(() => ClickItem(form, "Удалить"), question => question.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes" || b.Text.Replace("&", "") == "Да").PerformClick());
                    // OK saves the additions, the change and the deletion together.
                    Dialogs.Find<EditFormButtonsControl>(form).btnOk.PerformClick();
                }));
                // ToList brings the rows into memory before the strings are joined; a null
                // Notation joins as empty, which gives the trailing space.
                using (UnitOfWork context = new UnitOfWork())
                    Assert.Equal(new[] { "300001 Погрузчик", "300002 " }, context.DbSet<EPGUIssueBlankToManufacturerPSM>().Where(x => x.EPGUIssueBlankToManufacturerId == id)
                        .OrderBy(x => x.Number).ToList().Select(x => x.Number + " " + x.Notation));

                String[] shown = null;
                // Reopening reads the blanks from the database, so the form must show the same
                // two.
                Select(list, "*IB903");
                Dialogs.Run(() => Dialogs.Click(list, "Изменить"), Closing(form =>
                    shown = Dialogs.Find<DataGridControl>(form).DataCollection.Cast<EPGUIssueBlankToManufacturerPSM>().Select(x => x.Number).OrderBy(x => x).ToArray()));
                Assert.Equal(new[] { "300001", "300002" }, shown);
                list.Close();
            }
            finally
            {
                IS.GTNExpert.Platform.DAL.Common.Current.RegionCode = Database.RegionCode;
            }
        }

        [Fact]
        public void AddedApplicationGetsItsNumberAndFirstStatuses()
        {
            Form list = MainWinForm.OpenIssueBlankToManufacturerStatements();
            Boolean finishShown = false;
            // The add item is found among all drop-down buttons by its caption.
            Dialogs.Run(() => Dialogs.Find<ToolStrip>(list).Items.OfType<ToolStripDropDownButton>().SelectMany(b => b.DropDownItems.Cast<ToolStripItem>())
                .First(i => i.Text == "[ЮЛ] Выдача бланков ПСМ изготовителю").PerformClick(), Closing(form =>
            {
                // The activity type is passed as a long, matching the lookup's value type.
                Type(form, "JuridicalActivityType", 1L);
                Type(form, "JuridicalName", "ООО \"Новый изготовитель\"");
                Type(form, "JuridicalInn", "7600000077");
                Type(form, "JuridicalOgrn", "1027600000077");
                Type(form, "JuridicalAddress", new Address { RegionName = "Ярославская обл.", City = "Ярославль" });
                Type(form, "JuridicalFactAddress", new Address { RegionName = "Ярославская обл.", City = "Ярославль" });
                Dialogs.Find<EditFormButtonsControl>(form).btnOk.PerformClick();
                // After the first OK the form stays open and shows btnFinish. The second OK then
                // closes it.
                finishShown = form.Visible && Dialogs.All(form).First(c => c.Name == "btnFinish").Visible;
                Dialogs.Find<EditFormButtonsControl>(form).btnOk.PerformClick();
            }));
            Assert.True(finishShown);
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUIssueBlankToManufacturer added = context.DbSet<EPGUIssueBlankToManufacturer>().Single(x => x.JuridicalName == "ООО \"Новый изготовитель\"");
                // The generated number is checked in full, including the current year.
                Assert.Equal("IB02-01-1[" + DateTime.Now.Year + "]", added.PguId);
                Assert.True(added.NotFromPortal);
                Assert.Equal("Ярославль", added.JuridicalCityFact);
                // The three status codes are compared sorted by code, not in insertion order.
                Assert.Equal(new Int64?[] { 1, 2, 6 }, context.DbSet<EPGUStatementStatus>().Where(x => x.Object_Id == added.PguId).Select(x => x.StatusCode).OrderBy(x => x).ToArray());
            }
            Assert.Contains(Shown(list), x => x.JuridicalName == "ООО \"Новый изготовитель\"" && x.StatusName == "Заявление принято к рассмотрению");
            list.Close();
        }

        [Fact]
        public void ShownApplicationIsPrinted()
        {
            Form list = MainWinForm.OpenIssueBlankToManufacturerStatements();
            Select(list, "1000000301");
            // With OpenDocuments off, printing only saves the document, and LastSaved keeps its
            // path for the check below.
            UI.Common.Helpers.WordHelper.OpenDocuments = false;
            String surname = null;
            Dialogs.Run(() => Dialogs.Click(list, "Просмотр"), Closing(form =>
            {
                // The surname is read from its bound editor while the form shows the portal
                // application.
                surname = (String)Bound(form, "PhysicalSurname").EditValue;
                // Печать заявления: the application's blank.
                ((DevExpress.XtraBars.BarItem)form.GetType().GetField("biPrintStatement", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).PerformClick();
            }));
            Assert.Equal("Смирнов", surname);
            // Only the saved file's name prefix is checked.
            Assert.StartsWith("Print76IssueBlankToManufacturer", System.IO.Path.GetFileName(UI.Common.Helpers.WordHelper.LastSaved));
            list.Close();
        }

        [Fact]
        public void TaxServiceIsAskedFromTheFormAndItsAnswerShown()
        {
            Form list = MainWinForm.OpenIssueBlankToManufacturerStatements();
            Select(list, "*IB1");
            String answer = null;
            Dialogs.Run(() => Dialogs.Click(list, "Изменить"), Closing(form =>
            {
                ((DevExpress.XtraEditors.SimpleButton)Dialogs.All(form).First(c => c.Name == "btnFNSULSMEV")).PerformClick();
                // The label shows the request's state; the loop waits while it reads not requested
                // or being requested.
                Control link = Dialogs.All(form).First(c => c.Name == "linkLabel1");
                // At most 100 passes of 50 ms, about five seconds, each pumping messages so the
                // label can update.
                for (Int32 i = 0; i < 100 && (link.Text == "Не запрашивались" || link.Text == "Данные запрашиваются"); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                // Whatever the label shows when the loop ends is kept, even if the wait ran out.
                answer = link.Text;
            }));
            using (UnitOfWork context = new UnitOfWork())
            {
                // The newest tax service question for this application is taken, and must have
                // been asked for a legal entity.
                SMEVQuestion question = context.DbSet<SMEVQuestion>().Where(x => x.PguId == "*IB1").OrderByDescending(x => x.Id).First();
                Assert.Equal(true, question.IsUL);
                // The label must show that question's short result text.
                Assert.Equal(question.ShortResultText, answer);
            }
            list.Close();
        }

        [Fact]
        public void PortalApplicationsAreNeitherEditedNorDeletedAndAManualOneIsDeletedWithItsBlanks()
        {
            Int64 id = AddManual("*IB902");
            Form list = MainWinForm.OpenIssueBlankToManufacturerStatements();
            String refused = null;
            Select(list, "1000000301");
            // Edit on a portal application shows only a refusal message, which Closing reads and
            // closes.
            Dialogs.Run(() => Dialogs.Click(list, "Изменить"), Closing(box => refused = Dialogs.Message(box)));
            Assert.Contains("Запрещено редактировать принятые с портала данные", refused);
            // Delete first asks, is answered Yes, and is then refused with its own message.
            Dialogs.Run(() => Dialogs.Click(list, "Удалить"), ListCommandTests.Yes, Closing(box => refused = Dialogs.Message(box)));
            Assert.Contains("Запрещено удалять принятые с портала данные", refused);

            Select(list, "*IB902");
            // The manual application is deleted after confirmation and leaves the grid.
            Dialogs.Run(() => Dialogs.Click(list, "Удалить"), ListCommandTests.Yes);
            Assert.DoesNotContain(Shown(list), x => x.PguId == "*IB902");
            using (UnitOfWork context = new UnitOfWork())
            {
                Assert.False(context.DbSet<EPGUIssueBlankToManufacturer>().Any(x => x.Id == id));
                // Its blank rows are removed together with it.
                Assert.False(context.DbSet<EPGUIssueBlankToManufacturerPSM>().Any(x => x.EPGUIssueBlankToManufacturerId == id));
            }
            list.Close();
        }
    }
}

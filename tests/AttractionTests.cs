/*
 * Drives the attraction registration list form end to end against the shared test database. Each
 * test opens the list through MainWinForm.NewAttractionStatementDataWinForm and executes it as a
 * page. It then finds the grid and toolbar through Dialogs and reads rows back as the
 * EPGUAttractionStatementView objects they are bound to. Edit forms are opened by raising the
 * grid's protected double-click handler, or by toolbar captions inside Dialogs.Run, whose
 * callbacks act on the dialogs that open. Fields are found by binding member through Bound,
 * brought onto their tab, set and written through the binding before OK is pressed. Saved results
 * are read back through a fresh UnitOfWork, and tests that add records remove them so the seeded
 * list and numbering stay as other tests expect.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.WinControls;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Attraction registration applications: the list of the period with the applications'
    /// statuses and rides.
    /// </summary>
    [Collection("Database")]
    public class AttractionTests
    {
        /// <summary>
        /// The list of the period must hold exactly the two seeded applications, with applicant,
        /// work number and status joined into the view, and offer the status change command.
        /// </summary>
        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirRides()
        {
            var form = MainWinForm.NewAttractionStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // Rows are cast back to their bound view objects, so the asserts check data rather
            // than cell text; a row bound to any other type would throw here.
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUAttractionStatementView)r.DataBoundItem).ToList();
            // Sorted before comparing, so the grid's own order does not matter; a third record
            // left in the period makes this fail.
            Assert.Equal(new[] { "1000001101", "2-01-111" }, rows.Select(x => x.PguId).OrderBy(x => x));
            Assert.Equal("Зайцев Олег Петрович", rows.Single(x => x.PguId == "1000001101").Applicant);
            Assert.Equal("КР-1102", rows.Single(x => x.PguId == "2-01-111").WorkNumber);
            // Only that a status name was joined in is checked, not its wording.
            Assert.NotNull(rows.Single(x => x.PguId == "1000001101").StatusName);
            // Only top-level toolbar items are searched; commands inside drop-downs would not be
            // found here.
            Assert.Contains("Изменить статус", Dialogs.Find<ToolStrip>(form).Items.Cast<ToolStripItem>().Select(i => i.Text));
            form.Close();
        }

        /// <summary>
        /// Double-clicking a row must open the edit form of that application, recognised by a value
        /// that only its controls show.
        /// </summary>
        [Fact]
        public void ApplicationOpensFromTheListInItsEditForm()
        {
            var form = MainWinForm.NewAttractionStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // The index comes from the row bound to the wanted application, so the event arguments
            // and CurrentCell point at the same row whatever the sort.
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUAttractionStatementView)r.DataBoundItem).PguId == "2-01-111").Index;
            // CurrentCell is set as well as the event's row index, so code reading either the
            // current row or the event sees the same application.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            String shown = null;
            // OnCellDoubleClick is protected, so it is invoked by reflection to raise
            // CellDoubleClick as a user's double-click would; the edit form it opens is handed to
            // the callback.
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                dialog =>
                {
                    // Texts gathers every control's Text recursively, so the check passes wherever
                    // in the form the value is shown.
                    shown = String.Join(" ", Texts(dialog));
                    dialog.Close();
                });
            Assert.Contains("7600001101", shown);
            form.Close();
        }

        /// <summary>
        /// A changed work number must be written to the database by OK and show in the list
        /// afterwards.
        /// </summary>
        [Fact]
        public void ChangedApplicationIsSavedAndShownInTheList()
        {
            var form = MainWinForm.NewAttractionStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUAttractionStatementView)r.DataBoundItem).PguId == "2-01-111").Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            String message = null;
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                dialog =>
                {
                    // Exceptions are caught into message instead of escaping the callback, so the
                    // assert below reports them with their stack trace.
                    try
                    {
                        // Bound yields children before their parent, so First takes the innermost
                        // control bound to WorkNumber.
                        Control edit = Bound(dialog, "WorkNumber").First();
                        // Walking up the parents selects every enclosing tab page, putting the
                        // editor on a shown tab before its value is set, as a user would have to.
                        for (Control page = edit; page != null; page = page.Parent)
                            if (page is TabPage)
                                ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                        // EditValue is reached by reflection because Bound returns plain Control,
                        // not the editor type.
                        edit.GetType().GetProperty("EditValue").SetValue(edit, "КР-2000");
                        // WriteValue pushes the value into the bound record at once instead of
                        // waiting for the editor to be left; Single also asserts the editor has
                        // exactly one binding.
                        edit.DataBindings.Cast<Binding>().Single().WriteValue();
                        Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                    }
                    catch (Exception e) { message = e.ToString(); }
                    // A dialog still visible after OK counts as a failed save; it is noted in
                    // message and closed so Dialogs.Run can return.
                    if (dialog.Visible) { message = (message ?? "") + " still open"; dialog.Close(); }
                });
            // The message is passed as the failure text, so a caught exception or the open dialog
            // is shown when this fails.
            Assert.True(message == null, message);
            // A fresh UnitOfWork reads the committed row back from the database rather than the
            // form's objects.
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("КР-2000", context.DbSet<EPGUAttractionStatement>().Single(x => x.PguId == "2-01-111").WorkNumber);
            // The list's bound rows must already carry the new number, so the list is refreshed
            // after the edit form saves.
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => ((EPGUAttractionStatementView)r.DataBoundItem).WorkNumber == "КР-2000");
            form.Close();
        }

        /// <summary>
        /// Clearing the organisation's OGRN and pressing OK must bring up a message naming the
        /// field and leave the stored OGRN as seeded.
        /// </summary>
        [Fact]
        public void ApplicationWithoutARequiredFieldIsNotSaved()
        {
            var form = MainWinForm.NewAttractionStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUAttractionStatementView)r.DataBoundItem).PguId == "2-01-111").Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            String message = null;
            // The second callback handles the message box raised by the refused save, and its text
            // is kept for the assert.
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                dialog =>
                {
                    Control edit = Bound(dialog, "JuridicalOgrn").First();
                    for (Control page = edit; page != null; page = page.Parent)
                        if (page is TabPage)
                            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                    // Writing null through EditValue and the binding leaves the record's OGRN
                    // empty, which the save must refuse.
                    edit.GetType().GetProperty("EditValue").SetValue(edit, null);
                    edit.DataBindings.Cast<Binding>().Single().WriteValue();
                    Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                    // The refused save leaves the form open, so it is closed without saving.
                    dialog.Close();
                },
                box => { message = Dialogs.Message(box); box.Close(); });
            Assert.Contains("ОГРН", message);
            // The seeded OGRN is still stored, so nothing of the edit reached the database.
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal("1027600001102", context.DbSet<EPGUAttractionStatement>().Single(x => x.PguId == "2-01-111").JuridicalOgrn);
            form.Close();
        }

        /// <summary>
        /// Duplicating an application must save a copy with the source's data, the next running
        /// number of its series and statuses of its own.
        /// </summary>
        [Fact]
        public void DuplicatedApplicationIsSavedWithItsNumberAndFirstStatuses()
        {
            var form = MainWinForm.NewAttractionStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // The selected row is the source the duplicate command copies.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUAttractionStatementView)r.DataBoundItem).PguId == "2-01-111").Cells[0];
            // Dialogs.Click presses the form's command with that caption; the copy's edit form
            // goes to the callback.
            Dialogs.Run(() => Dialogs.Click(form, "Дублировать заявление"), dialog =>
            {
                // The first save of a new application keeps the form open for the registry requests.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                dialog.Close();
            });
            using (UnitOfWork context = new UnitOfWork())
            {
                // The copy is taken as the highest Id, so it must be the newest record in the
                // table.
                EPGUAttractionStatement copy = context.DbSet<EPGUAttractionStatement>().OrderByDescending(x => x.Id).First();
                Assert.Equal("КР-1102", copy.WorkNumber);
                // Region 76: inspectorate, office unit of the source, theme code and the running number.
                Assert.Equal("2-01-112", copy.PguId);
                // The copy's statuses are found by its PguId, so they were stored after it got its
                // number.
                Assert.True(context.DbSet<EPGUStatementStatus>().Any(x => x.Object_Id == copy.PguId));
                // No status may be stored with an empty object id, as statuses written before the
                // copy had its number would be.
                Assert.False(context.DbSet<EPGUStatementStatus>().Any(x => x.Object_Id == ""));
            }
            form.Close();
        }

        /// <summary>
        /// A new organisation application with every required field filled must save with its OK
        /// button on screen, numbered in the source office's series.
        /// </summary>
        [Fact]
        public void NewApplicationOfAnOrganisationIsSavedFromItsFormOnScreen()
        {
            var form = MainWinForm.NewAttractionStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Boolean saveOnScreen = false;
            // The add commands sit in toolbar drop-downs, so their items are flattened and the
            // organisation variant is picked by caption.
            var add = Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownItem>().SelectMany(i => i.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "[ЮЛ] Регистрация аттракциона");
            Dialogs.Run(() => add.PerformClick(), dialog =>
            {
                Button save = Dialogs.Find<EditFormButtonsControl>(dialog).btnOk;
                // The OK button's screen rectangle must lie wholly inside the working area of the
                // screen showing the dialog, so a form taller than the screen fails here.
                saveOnScreen = Screen.FromControl(dialog).WorkingArea.Contains(save.RectangleToScreen(save.ClientRectangle));
                var address = new Address { RegionName = "Ярославская обл.", City = "Ярославль", Street = "ул. Мира", HouseNumber = "3" };
                // Each pair is a binding member and the value to write, typed as the bound
                // property wants: a long for the activity type, an Address object, DateTime
                // values.
                foreach (var field in new Object[][] { new Object[] { "JuridicalActivityType", 1L }, new Object[] { "JuridicalName", "ООО «Карусель»" },
                    new Object[] { "JuridicalInn", "7604012345" }, new Object[] { "JuridicalOgrn", "1027600012345" }, new Object[] { "JuridicalAddress", address },
                    new Object[] { "JuridicalFactAddress", address }, new Object[] { "AttractionMark", "Ромашка" }, new Object[] { "IssueYear", "2019" },
                    new Object[] { "WorkNumber", "КР-3003" }, new Object[] { "PotentialBiomechanicalRisk", "RB-2" }, new Object[] { "RegistrationNumber", "76 0012" },
                    new Object[] { "AttractionInstallationPositionName", "Парк культуры" }, new Object[] { "CheckupSerieNumber", "ТО 123456" },
                    new Object[] { "CheckupIssueOrganization", "ООО «Эксперт»" }, new Object[] { "CheckupDate", new DateTime(2026, 12, 1) }, new Object[] { "CheckupEndDate", new DateTime(2027, 12, 1) } })
                {
                    Control edit = Bound(dialog, (String)field[0]).First();
                    for (Control page = edit; page != null; page = page.Parent)
                        if (page is TabPage)
                            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                    // The binding is chosen by its field because one editor may carry several, and
                    // its PropertyName says which editor property to set, so text, lookup and date
                    // editors are handled alike.
                    Binding binding = edit.DataBindings.Cast<Binding>().First(b => b.BindingMemberInfo.BindingField == (String)field[0]);
                    edit.GetType().GetProperty(binding.PropertyName).SetValue(edit, field[1]);
                    binding.WriteValue();
                }
                // The first save of a new application keeps the form open for the registry requests.
                save.PerformClick();
                dialog.Close();
            });
            Assert.True(saveOnScreen);
            using (UnitOfWork context = new UnitOfWork())
            {
                // Single by work number fails if the save ran twice or not at all.
                EPGUAttractionStatement added = context.DbSet<EPGUAttractionStatement>().Single(x => x.WorkNumber == "КР-3003");
                // JuridicalCity comes from the Address object written into the form, showing the
                // address was split into the record's fields.
                Assert.Equal(new[] { "ООО «Карусель»", "Ярославль", "RB-2", "Парк культуры" }, new[] { added.JuridicalName, added.JuridicalCity, added.PotentialBiomechanicalRisk, added.AttractionInstallationPositionName });
                // Only the prefix is fixed; the running number depends on which numbers are taken
                // already.
                Assert.StartsWith("2-01-11", added.PguId);
                // Taken out again, so the list and the numbering other tests see stay the seed's.
                context.DbSet<EPGUStatementStatus>().RemoveRange(context.DbSet<EPGUStatementStatus>().Where(x => x.Object_Id == added.PguId).ToList());
                context.DbSet<EPGUAttractionStatement>().Remove(added);
                // One SaveChanges commits both removals together.
                context.SaveChanges();
            }
            form.Close();
        }

        /// <summary>
        /// The legend drop-down must colour its items in order, and the status history grid must
        /// caption its visible columns.
        /// </summary>
        [Fact]
        public void ColourLegendIsInColourAndStatusHistoryHasCaptions()
        {
            var form = MainWinForm.NewAttractionStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // The legend is the toolbar's last drop-down button; its items' back colours are
            // compared in order.
            var legend = Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().Last().DropDownItems.Cast<ToolStripItem>();
            Assert.Equal(new[] { System.Drawing.Color.Red, System.Drawing.Color.Yellow, System.Drawing.Color.LightGreen, System.Drawing.Color.Gray }, legend.Select(i => i.BackColor));

            DataGridView grid = Dialogs.Find<DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUAttractionStatementView)r.DataBoundItem).PguId == "1000001101").Cells[0];
            // Not wrapped in Dialogs.Run: the history form stays open after the click and is found
            // among Application.OpenForms.
            Dialogs.Click(form, "Просмотр статусов");
            Form history = Application.OpenForms.OfType<IS.GTNExpert.UI.EPGU.WinForms.EPGUStatementStatusHistoryDataWinForm>().Last();
            // Hidden columns are skipped, so only what the user sees is compared, in column
            // collection order.
            String[] captions = Dialogs.Find<DataGridView>(history).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
            Assert.Equal(new[] { "Дата изменения статуса", "Статус", "Примечание", "Дополнительное примечание", "Инспектор", "Отправлен" }, captions);
            history.Close();
            form.Close();
        }

        /// <summary>
        /// Printing from the view form must fill the statement template with each application's
        /// applicant, risk and address.
        /// </summary>
        [Fact]
        public void StatementIsPrintedWithItsRiskAddressAndApplicant()
        {
            var form = MainWinForm.NewAttractionStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // Documents are saved without being opened, so the test can read the file LastSaved
            // names.
            UI.Common.Helpers.WordHelper.OpenDocuments = false;
            // Each application is printed and its document read straight away, since LastSaved
            // only names the latest file.
            String[] printed = new[] { "1000001101", "2-01-111" }.Select(pguId =>
            {
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUAttractionStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
                // finally closes the view form even if the print command throws, so Dialogs.Run
                // can return.
                Dialogs.Run(() => Dialogs.Click(form, "Просмотр"), dialog => { try { ListCommandTests.Click(dialog, "biPrintStatement"); } finally { dialog.Close(); } });
                using (var document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(UI.Common.Helpers.WordHelper.LastSaved, false))
                    return String.Join("\n", document.MainDocumentPart.Document.Body.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(p => p.InnerText));
            }).ToArray();
            Assert.Contains("PersonName1: Зайцев Олег Петрович\n", printed[0]);
            Assert.Contains("BiomechanicalRisk: 2\n", printed[0]);
            Assert.Contains("PersonAddress: 150000, Ярославская обл., г. Ярославль, ул. Кирова, д. 5\n", printed[1]);
            Assert.Contains("BiomechanicalRisk: 1\n", printed[1]);
            form.Close();
        }

        /// <summary>
        /// The office work lookup of a duplicate must show the source's code and offer the
        /// inspectorate's codes, and the chosen code must set the unit part of the copy's number.
        /// </summary>
        [Fact]
        public void OfficeWorkCodeOffersTheInspectoratesCodesAndTheChosenOneNumbersTheApplication()
        {
            var form = MainWinForm.NewAttractionStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUAttractionStatementView)r.DataBoundItem).PguId == "2-01-111").Cells[0];
            String shown = null, offered = null;
            Dialogs.Run(() => Dialogs.Click(form, "Дублировать заявление"), dialog =>
            {
                // The lookup is found by its designer name.
                DataLookUpEdit code = Dialogs.Find<DataLookUpEdit>(dialog, "dataLookUpEdit10");
                shown = code.Text;
                // GetRows lists the lookup's data rows; their unit numbers are joined in source
                // order.
                offered = String.Join(" ", code.Properties.GetRows().Cast<EPGUOfficeWork>().Select(x => x.UnitNumber));
                // Choosing 02 over the source's 01 moves the copy into that unit's series, where
                // it is found below as 2-02-111.
                code.EditValue = "02";
                code.DataBindings.Cast<Binding>().Single().WriteValue();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                dialog.Close();
            });
            Assert.Equal("01", shown);
            Assert.Equal("01 02", offered);
            // The copy's row is found in the list by its new number, and its edit form must show
            // 02 as the chosen code.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUAttractionStatementView)r.DataBoundItem).PguId == "2-02-111").Cells[0];
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog => { shown = Dialogs.Find<DataLookUpEdit>(dialog, "dataLookUpEdit10").Text; dialog.Close(); });
            Assert.Equal("02", shown);
            using (UnitOfWork context = new UnitOfWork())
            {
                // Taken out again, so the list and the numbering other tests see stay the seed's.
                context.DbSet<EPGUStatementStatus>().RemoveRange(context.DbSet<EPGUStatementStatus>().Where(x => x.Object_Id == "2-02-111").ToList());
                context.DbSet<EPGUAttractionStatement>().Remove(context.DbSet<EPGUAttractionStatement>().Single(x => x.PguId == "2-02-111"));
                // One SaveChanges commits the removal of the copy and its statuses.
                context.SaveChanges();
            }
            form.Close();
        }

        /// <summary>
        /// Depth first, yields every control under and including the given one that has a binding
        /// to the named field; children come before their parent, so First gives the innermost
        /// bound editor.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Bound(Control control, String property)
        {
            return control.Controls.Cast<Control>().SelectMany(c => Bound(c, property))
                .Concat(control.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == property) ? new[] { control } : new Control[0]);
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

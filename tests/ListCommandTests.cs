/*
 * Drives the lists' WinForms windows as a user would, then checks both the screen and the
 * database. Each test opens a list through a MainWinForm factory, loads a page, and picks a row by
 * PguId with Select. It then clicks toolbar items or invokes a grid double-click, while
 * Dialogs.Run passes the dialogs that open to callbacks. Tests that change Current.RegionCode or
 * Current.Inspectorate.IsMain restore them in finally, because other tests of the Database
 * collection read the same state. Rows, Button, Bound and Texts search the control tree, and Click
 * and ShownOnDoubleClick reach non-public members by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.WinControls;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The commands of the lists as the platform runs them: Delete asks first, a list's rule on
    /// Edit holds; and what the checkup list's view shows and prints.
    /// </summary>
    [Collection("Database")]
    public class ListCommandTests
    {
        /// <summary>
        /// Answers Yes to the question a list asks before it deletes.
        /// </summary>
        public static void Yes(Form question)
        {
            // Public so that MortgageTests can pass it as a dialog handler for the same delete
            // question.
            Answer(question, "Yes");
        }

        private static void Answer(Form question, String button)
        {
            // Ampersands are stripped because a button's Text may carry a mnemonic marker such as
            // "&Yes". First throws when the dialog has no such button, which fails the test.
            question.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        [Fact]
        public void DeleteAsksAndNoKeepsTheApplication()
        {
            // Page fills the grid; Select and Rows search the grid's bound rows, so they need it
            // loaded.
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select<EPGUCarCheckupStatementView>(form, x => x.PguId == "2-01-022");
            String question = null;
            // The message is read before answering. Answering No must leave the record both in the
            // grid and in the store, which the next asserts check.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), box => { question = Dialogs.Message(box); Answer(box, "No"); });
            Assert.Contains("Удалить выбранную запись?", question);
            Assert.Contains(Rows<EPGUCarCheckupStatementView>(form), x => x.PguId == "2-01-022");
            // A separate UnitOfWork reads the stored row, not the list's in-memory copy.
            using (UnitOfWork context = new UnitOfWork())
                Assert.True(context.DbSet<EPGUCarCheckupStatement>().Any(x => x.PguId == "2-01-022"));
            form.Close();
        }

        [Fact]
        public void InRegion50TheListsOfferNoEditAndTheFormsShowTheClaimNumber()
        {
            // AddServiceTypes50 adds only the kinds still missing, so running it in several tests
            // leaves one row per kind.
            AddServiceTypes50();
            // RegionCode is shared state; the finally block sets it back to Database.RegionCode so
            // later tests see the seed's region even when an assert fails.
            Current.RegionCode = 50;
            try
            {
                var cars = MainWinForm.NewCarRegistrationStatementDataWinForm();
                cars.Execute(DataFormExecuteType.Page);
                Select<EPGUCarRegistrationStatementView>(cars, x => x.PguId == "2-01-012");
                Assert.False(Button(cars, "Изменить").Enabled);
                // ShownOnDoubleClick joins the texts of every control of the opened form, so
                // Contains finds the claim number in whichever field shows it.
                Assert.Contains("50-0000112", ShownOnDoubleClick<EPGUCarRegistrationStatementView>(cars, x => x.PguId == "2-01-012"));
                cars.Close();

                var attractions = MainWinForm.NewAttractionStatementDataWinForm();
                attractions.Execute(DataFormExecuteType.Page);
                Select<EPGUAttractionStatementView>(attractions, x => x.PguId == "2-01-111");
                Assert.False(Button(attractions, "Изменить").Enabled);
                Assert.Contains("50-0001102", ShownOnDoubleClick<EPGUAttractionStatementView>(attractions, x => x.PguId == "2-01-111"));
                attractions.Close();
            }
            finally
            {
                Current.RegionCode = Database.RegionCode;
            }
        }

        [Fact]
        public void AtTheMainInspectorateTheOperationButtonsAreDisabled()
        {
            // The old value is kept so the finally block can restore it for the rest of the
            // collection.
            Boolean isMain = Current.Inspectorate.IsMain;
            Current.Inspectorate.IsMain = true;
            try
            {
                var form = MainWinForm.NewAttractionStatementDataWinForm();
                form.Execute(DataFormExecuteType.Page);
                Select<EPGUAttractionStatementView>(form, x => x.PguId == "2-01-111");
                Assert.False(Button(form, "Создать/показать операцию").Enabled);
                Assert.False(Button(form, "Связать с операцией").Enabled);
                form.Close();
            }
            finally
            {
                Current.Inspectorate.IsMain = isMain;
            }
        }

        [Fact]
        public void InRegion50TheSeedsHandEnteredVehicleRegistrationIsSaved()
        {
            // The record's Id is read first, so the edit form can be opened on it directly with a
            // stub entity.
            Int64 id;
            using (UnitOfWork context = new UnitOfWork())
                id = context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.PguId == "2-01-012").Id;
            AddServiceTypes50();
            Current.RegionCode = 50;
            String refusal = null;
            try
            {
                var cars = MainWinForm.NewCarRegistrationStatementDataWinForm();
                cars.Execute(DataFormExecuteType.Page);
                // The edit form as the list's Edit opens it where the region allows it.
                var edit = ((UI.EPGU.Views.IEPGUCarRegistrationStatementDataView)cars).EditForm;
                // The stub holds only the Id. The callback runs while the edit form is open as a
                // dialog.
                Dialogs.Run(() => edit.Execute(ExecuteType.Update, new EPGUCarRegistrationStatement { Id = id }, null, null), dialog =>
                {
                    // Bound lists descendants before the control itself, so First takes the
                    // innermost control bound to WorkNumber. Each TabPage above it is then
                    // selected, so the editor lies on shown pages when its value is set.
                    Control workNumber = Bound(dialog, "WorkNumber").First();
                    for (Control page = workNumber; page != null; page = page.Parent)
                        if (page is TabPage)
                            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                    // The editor is known only as Control, so EditValue is set by reflection.
                    // WriteValue then pushes the value into the bound record without waiting for
                    // focus to leave the field.
                    workNumber.GetType().GetProperty("EditValue").SetValue(workNumber, "42400150");
                    workNumber.DataBindings.Cast<Binding>().Single().WriteValue();
                    try
                    {
                        // A nested Run captures any message box the OK click raises into refusal.
                        Dialogs.Run(() => Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick(), box => { refusal = Dialogs.Message(box); box.Close(); });
                    }
                    catch (InvalidOperationException)
                    {
                        // No message: the form saved.
                    }
                    // The form stays open when a message refused the save, so it is closed here
                    // only in that case.
                    if (dialog.Visible)
                        dialog.Close();
                });
                cars.Close();
            }
            finally
            {
                Current.RegionCode = Database.RegionCode;
            }
            // Checked after the finally, so the region is already restored whatever the result.
            Assert.Null(refusal);
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUCarRegistrationStatement saved = context.DbSet<EPGUCarRegistrationStatement>().Single(x => x.Id == id);
                Assert.Equal("42400150", saved.WorkNumber);
                // The other tests read the seed's number.
                saved.WorkNumber = "42400102";
                context.SaveChanges();
            }
        }

        [Fact]
        public void PortalCheckupApplicationShowsItsInspectorateAndPrintsTheEmptyDeclaration()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select<EPGUCarCheckupStatementView>(form, x => x.PguId == "1000000221");
            // With OpenDocuments false the printed document is not opened. The file-name assert
            // below relies on WordHelper.LastSaved holding its path.
            WordHelper.OpenDocuments = false;
            String inspectorate = null;
            Dialogs.Run(() => Dialogs.Click(form, "Просмотр"), dialog =>
            {
                // Read before printing, because the finally block closes the view.
                inspectorate = Dialogs.Find<Control>(dialog, "dataLookUpEdit2").Text;
                try
                {
                    // Click reaches the bar item through the form's non-public field of that name;
                    // finally closes the view even if printing throws.
                    Click(dialog, "barButtonPrintDeclarationInspectionCheckupPersonOneCarEmpty");
                }
                finally
                {
                    dialog.Close();
                }
            });
            Assert.Equal("Инспекция гостехнадзора района", inspectorate);
            // GetFileName drops the folder, so only the start of the saved file's name is
            // compared.
            Assert.StartsWith("Заявление на проведение ТО для физ. лиц на одну машину", System.IO.Path.GetFileName(WordHelper.LastSaved));
            form.Close();
        }

        /// <summary>
        /// Clicks an item of a form's bars (a field of the form).
        /// </summary>
        public static void Click(Form form, String item)
        {
            ((DevExpress.XtraBars.BarItem)form.GetType().GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
        }

        /// <summary>
        /// The service types of the kinds region 50 offers, as its own seed has them.
        /// </summary>
        private static void AddServiceTypes50()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // Each tuple is (ServiceGroup, ServiceCode). For example, (11,
                // AttractionRegistration) is added only when no region-50 row has that code, and
                // its Name and ShortDescription repeat the code.
                foreach (var kind in new[] { Tuple.Create(1L, "CarRegistrationMain"), Tuple.Create(1L, "CarDeregistration"), Tuple.Create(11L, "AttractionRegistration") })
                    if (!context.DbSet<EPGUServiceType>().Any(x => x.ServiceCode == kind.Item2 && x.RegionCode == 50))
                        context.DbSet<EPGUServiceType>().Add(new EPGUServiceType
                        {
                            ServiceGroup = kind.Item1, ServiceCode = kind.Item2, Name = kind.Item2, ShortDescription = kind.Item2, RegionCode = 50,
                            IsPhysical = true, IsJuridical = true, ConsiderationPeriod = 5, ImplementationPeriod = 10,
                        });
                // One save for all added kinds; when every kind already exists there is nothing to
                // write.
                context.SaveChanges();
            }
        }

        private static String ShownOnDoubleClick<T>(Form form, Func<T, Boolean> row)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // OnCellDoubleClick is protected, so it is invoked by reflection with column 0 and the
            // selected row's index, raising the grid's CellDoubleClick as a user's double-click
            // would.
            Int32 index = Select(form, row);
            String shown = null;
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, index) }),
                dialog => { shown = String.Join(" ", Texts(dialog)); dialog.Close(); });
            return shown;
        }

        private static ToolStripItem Button(Form form, String caption)
        {
            // Single fails the test when no item, or more than one, has the caption.
            return Dialogs.Find<ToolStrip>(form).Items.Cast<ToolStripItem>().Single(i => i.Text == caption);
        }

        private static System.Collections.Generic.List<T> Rows<T>(Form form)
        {
            // Every row's DataBoundItem is cast to T, so a grid bound to another type throws
            // InvalidCastException.
            return Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();
        }

        private static Int32 Select<T>(Form form, Func<T, Boolean> row)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // First throws when no row matches. Setting CurrentCell makes that row the current
            // one, and the later clicks act on it.
            Int32 index = grid.Rows.Cast<DataGridViewRow>().First(r => row((T)r.DataBoundItem)).Index;
            grid.CurrentCell = grid.Rows[index].Cells[0];
            return index;
        }

        private static System.Collections.Generic.IEnumerable<Control> Bound(Control control, String property)
        {
            // Depth-first: matches among the descendants come before the control itself.
            // BindingField is the property part of the binding's member path.
            return control.Controls.Cast<Control>().SelectMany(c => Bound(c, property))
                .Concat(control.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == property) ? new[] { control } : new Control[0]);
        }

        private static System.Collections.Generic.IEnumerable<String> Texts(Control control)
        {
            // Pre-order: the control's own Text, then each descendant's, recursively, including
            // controls that are not visible.
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }
    }
}

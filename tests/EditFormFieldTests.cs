/*
 * Opens applications from their list forms in edit or view dialogs and checks fields as a user
 * sees and types them. The tests cover every bound editor inside its layout's visible area, two
 * document rows lined up, a derived value shown at once, an emptied required field refused without
 * saving, and the combined list filtered by days overdue. Typing goes through Type, which selects
 * the editor's tab and raises enter and leave on its inner TextBox, setting the text between them,
 * so the editor's own handlers run as on a focus change. Open reaches a dialog through the grid's
 * double-click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.ViewModels;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The fields of the edit forms as a user meets them: on screen within reach, typed text taken
    /// (an emptied field as none), and values the view model derives shown at once.
    /// </summary>
    [Collection("Database")]
    public class EditFormFieldTests
    {
        [Fact]
        public void EveryFieldOfAnApplicationIsWithinReachOfItsForm()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            List<String> outside = null;
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCarRegistrationStatementView)r.DataBoundItem).PguId == "1000000111").Cells[0];
            Dialogs.Run(() => Dialogs.Click(form, "Просмотр"), dialog =>
            {
                // Across every layout control of the dialog, this names each visible item that
                // holds an editor Dialogs.Within does not place inside its layout; an empty list
                // means every editor is within reach.
                outside = Dialogs.All(dialog).OfType<LayoutControl>().SelectMany(layout => layout.Items.OfType<LayoutControlItem>()
                    .Where(item => item.IsVisible && item.Control is BaseEdit && !Dialogs.Within(layout, item.Control))
                    .Select(item => item.Control.Name)).ToList();
                // The autocomplete editor must be visible as well.
                Assert.True(Dialogs.Find<BaseEdit>(dialog, "autoCompleteEdit1").Visible);
                dialog.Close();
            });
            Assert.Empty(outside);
            form.Close();
        }

        [Fact]
        public void DocumentRowsSharingColumnsStayLinedUpWhereOneRowHidesAnItem()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCarRegistrationStatementView)r.DataBoundItem).PguId == "1000000111").Cells[0];
            Rectangle[] psm = null, svr = null;
            Dialogs.Run(() => Dialogs.Click(form, "Просмотр"), dialog =>
            {
                // Кем выдан and Дата выдачи of the ПСМ row (beside a hidden item) and of the СВР row.
                psm = new[] { Dialogs.Find<BaseEdit>(dialog, "autoCompleteEdit14").Bounds, Dialogs.Find<BaseEdit>(dialog, "currentDateEdit4").Bounds };
                svr = new[] { Dialogs.Find<BaseEdit>(dialog, "autoCompleteEdit15").Bounds, Dialogs.Find<BaseEdit>(dialog, "currentDateEdit5").Bounds };
                dialog.Close();
            });
            // Both rows share columns: the issuer fields end at the same right edge and the date
            // fields start at the same left edge, even though the ПСМ row hides an item.
            Assert.Equal(svr[0].Right, psm[0].Right);
            Assert.Equal(svr[1].Left, psm[1].Left);
            form.Close();
        }

        [Fact]
        public void EnginePowerTypedShowsTheCategoryDerivedFromItAtOnce()
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Object shown = null, stored = null;
            Open(form, "2-01-012", dialog =>
            {
                // Entered as the value of the calculator editor, whose typed text goes through its drop-down.
                BaseEdit power = Dialogs.Find<BaseEdit>(dialog, "calcEdit1");
                Show(power);
                // The value is set directly, and WriteValue pushes it through the first binding
                // into the model, from which the view model derives the category.
                power.EditValue = 55m;
                power.DataBindings[0].WriteValue();
                shown = Dialogs.Find<BaseEdit>(dialog, "lookUpEdit5").EditValue;
                stored = ((EPGUCarRegistrationStatementEditViewModel)Dialogs.Find<EditFormButtonsControl>(dialog).ViewModel).Model.Category;
                dialog.Close();
            });
            Assert.NotNull(stored);
            // The look-up must show the very object the model stored, not an equal copy.
            Assert.Same(stored, shown);
            form.Close();
        }

        [Fact]
        public void EmptiedRequiredTextFieldIsRefusedWithTheCodesMessageAndNotSaved()
        {
            var all = MainWinForm.NewStatementDataWinForm();
            all.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(all);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUStatementView)r.DataBoundItem).PguId == "2-01-081").Cells[0];
            String refused = null, name = null;
            Dialogs.Run(() => Dialogs.Click(all, "Изменить"), dialog =>
            {
                // The current name is kept so that the message box handler can type it back.
                name = Dialogs.Find<BaseEdit>(dialog, "dataTextEdit4").Text;
                Type(Dialogs.Find<BaseEdit>(dialog, "dataTextEdit4"), "");
                // OK with the name emptied raises the message box, which the second callback
                // handles; that callback also closes the edit form.
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            }, box =>
            {
                refused = Dialogs.Message(box);
                box.Close();
                // The name typed back, as the forms of the program share their changes until a save.
                Form dialog = Application.OpenForms.Cast<Form>().Single(f => f.Modal && f.Visible && f.GetType().Name == "EPGUTechnicalEstimationEditWinForm");
                Type(Dialogs.Find<BaseEdit>(dialog, "dataTextEdit4"), name);
                dialog.Close();
            });
            // The refusal names the field by its caption.
            Assert.Contains("Наименование машины", refused);
            using (UnitOfWork context = new UnitOfWork())
                Assert.False(String.IsNullOrEmpty(context.DbSet<EPGUTechnicalEstimation>().Single(x => x.PguId == "2-01-081").CarName));
            all.Close();
        }

        [Fact]
        public void ChangeRefusedAndCancelledGoesWithItsForm()
        {
            var all = MainWinForm.NewStatementDataWinForm();
            all.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(all);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUStatementView)r.DataBoundItem).PguId == "2-01-081").Cells[0];
            UnitOfWork changes = null;
            Dialogs.Run(() => Dialogs.Click(all, "Изменить"), dialog =>
            {
                Object viewModel = Dialogs.Find<EditFormButtonsControl>(dialog).ViewModel;
                // The view model's private _context is the unit of work that holds the dialog's
                // changes; it is kept so it can be checked after the form closes.
                changes = (UnitOfWork)typeof(UI.Common.ViewModels.AbstractViewModel).GetField("_context", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(viewModel);
                Type(Dialogs.Find<BaseEdit>(dialog, "dataTextEdit4"), "");
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            }, box =>
            {
                box.Close();
                // Отмена closes the refused edit form along with its unsaved change.
                Dialogs.Find<EditFormButtonsControl>(Application.OpenForms.Cast<Form>().Single(f => f.Modal && f.Visible && f.GetType().Name == "EPGUTechnicalEstimationEditWinForm")).btnCancel.PerformClick();
            });
            // The unit of work of the closed form, with the emptied name it holds, is ended.
            Assert.Throws<InvalidOperationException>(() => changes.Context.ChangeTracker.HasChanges());
            all.Close();
        }

        [Fact]
        public void DaysOverdueTypedFilterTheCombinedList()
        {
            var form = MainWinForm.NewStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // Before filtering, at least one row is not overdue (false or null), so the filter has
            // something to remove.
            Assert.Contains(Shown(form), x => x.MissedImplementation != true);
            // Typing 1 into missedDays and pressing btnShow must leave only rows marked
            // MissedImplementation.
            Type(Dialogs.Find<SpinEdit>(form, "missedDays"), "1");
            Dialogs.Find<Button>(form, "btnShow").PerformClick();
            Assert.All(Shown(form), x => Assert.True(x.MissedImplementation));
            form.Close();
        }

        private static void Open(Form form, String pguId, Action<Form> onDialog)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // The row index is taken once, so the current cell and the double-click event refer to
            // the same row.
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCarRegistrationStatementView)r.DataBoundItem).PguId == pguId).Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            // OnCellDoubleClick is called by reflection with column 0 and that row, opening the
            // dialog as a double-click does; the rows must be EPGUCarRegistrationStatementView or
            // the cast throws.
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }), onDialog);
        }

        /// <summary>Types text into an editor as a user does: shows its tab, enters it, replaces its text and leaves it.</summary>
        private static void Type(BaseEdit editor, String text)
        {
            Show(editor);
            // The first TextBox inside the editor is the one that takes the typed text.
            TextBox box = Dialogs.Find<TextBox>(editor);
            MethodInfo enter = typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo leave = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
            // Enter and leave are raised directly because the editor's handlers act on them and
            // the test makes no real focus change.
            enter.Invoke(box, new object[] { EventArgs.Empty });
            // An empty string is set like any other text, and leaving then makes the editor take
            // it as an emptied field.
            box.Text = text;
            leave.Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>Shows the tab that holds an editor.</summary>
        private static void Show(Control editor)
        {
            // Every enclosing tab page is selected in its TabControl, the outer ones included, so
            // an editor on a nested tab is shown too; an editor on no TabPage is left as it is.
            for (Control parent = editor.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page && page.Parent is TabControl tabs)
                    tabs.SelectedTab = page;
            }
            // Messages are pumped so that a newly shown tab lays out its controls before the
            // editor is used.
            Application.DoEvents();
        }

        private static List<EPGUStatementView> Shown(Form form)
        {
            // Every bound row is cast to EPGUStatementView, so the combined list must be bound to
            // that type.
            return Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUStatementView)r.DataBoundItem).ToList();
        }
    }
}

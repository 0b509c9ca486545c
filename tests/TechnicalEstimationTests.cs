/*
 * Exercises the technical-estimation list and its application form through the UI. Lists are
 * created by MainWinForm's factory, executed as a page and read through their bound view objects.
 * Rows are opened for viewing by a raised double-click. Edits go through the combined applications
 * list, where the edit form's view model is reached by reflection, its ownership documents are
 * changed there and saved with OK. Results are checked both by reopening and in the database. The
 * region code is switched inside try/finally and put back, because the collection's tests share
 * it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Technical estimation applications: the list of the period with the applications' statuses.
    /// </summary>
    [Collection("Database")]
    public class TechnicalEstimationTests
    {
        [Fact]
        public void ListShowsTheApplicationsOfThePeriodWithTheirStatus()
        {
            var form = MainWinForm.NewTechnicalEstimationDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUTechnicalEstimationView)r.DataBoundItem).ToList();
            // PguIds are sorted before comparing, so the test checks only which applications are
            // listed, not the grid's order.
            Assert.Equal(new[] { "1000000801", "2-01-081" }, rows.Select(x => x.PguId).OrderBy(x => x));
            Assert.Equal("Орлов Павел Сергеевич", rows.Single(x => x.PguId == "1000000801").Applicant);
            // Only the presence of a status name is checked, since its value depends on the status
            // history already in the database.
            Assert.NotNull(rows.Single(x => x.PguId == "1000000801").StatusName);
            // The toolbar must offer the status-change command among its item captions.
            Assert.Contains("Изменить статус", Dialogs.Find<ToolStrip>(form).Items.Cast<ToolStripItem>().Select(i => i.Text));
            form.Close();
        }

        [Fact]
        public void ApplicationOpensFromTheListInItsEditForm()
        {
            var form = MainWinForm.NewTechnicalEstimationDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            String shown = null;
            OpenRow(form, "1000000801", dialog =>
            {
                // The texts of the dialog and all its nested controls are joined, so the surname
                // is found wherever the form shows it.
                shown = String.Join(" ", Texts(dialog));
                dialog.Close();
            });
            Assert.Contains("Орлов", shown);
            form.Close();
        }

        [Fact]
        public void OwnershipDocumentsAreSavedFromTheEditFormAndShownOnReopening()
        {
            var form = MainWinForm.NewTechnicalEstimationDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // The first edit adds two documents and saves them. The second edit removes one and
            // changes the other, so reopening shows whether both saves reached the database.
            EditRow(form, "2-01-081", dialog =>
            {
                Documents(dialog).Add(new EPGUOwnershipLegalityDocument { Number = "ПСМ 76 000811", Issued = "Гостехнадзор района" }, false);
                Documents(dialog).Add(new EPGUOwnershipLegalityDocument { Number = "Договор 12" }, false);
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            EditRow(form, "2-01-081", dialog =>
            {
                // Matching on Number removes the first-added document. Single then needs exactly
                // one document left.
                Documents(dialog).Remove(Documents(dialog).First(x => x.Document.Number == "ПСМ 76 000811"));
                Documents(dialog).Single().Document.Issued = "Продавец";
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            String[] shown = null;
            OpenRow(form, "2-01-081", dialog =>
            {
                shown = Documents(dialog).Select(x => x.Document.Number + " " + x.Document.Issued + " " + x.Document.DocIndex).ToArray();
                dialog.Close();
            });
            // The remaining document carries the changed issuer and index 1 once the other has
            // been removed.
            Assert.Equal(new[] { "Договор 12 Продавец 1" }, shown);
            // The database query confirms that the removed document was deleted, not only dropped
            // from the form's collection.
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(new[] { "Договор 12" }, context.DbSet<EPGUOwnershipLegalityDocument>().Where(x => x.EPGUTechnicalEstimation.PguId == "2-01-081").Select(x => x.Number).ToArray());
            form.Close();
        }

        [Fact]
        public void InRegion48TheStatementPrintsTheApplicantsAddress()
        {
            var form = MainWinForm.NewTechnicalEstimationDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // Saved Word documents aren't opened, and the saved file is then read through
            // WordHelper.LastSaved.
            UI.Common.Helpers.WordHelper.OpenDocuments = false;
            // Region 48 selects that region's statement blank. The finally block restores the
            // database's region even if printing throws, so later tests don't run under 48.
            IS.GTNExpert.Platform.DAL.Common.Current.RegionCode = 48;
            try
            {
                // The inner finally closes the dialog even when the print click throws, so the
                // dialog run can end.
                OpenRow(form, "1000000801", dialog => { try { ListCommandTests.Click(dialog, "biPrintStatement"); } finally { dialog.Close(); } });
            }
            finally
            {
                IS.GTNExpert.Platform.DAL.Common.Current.RegionCode = Database.RegionCode;
            }
            // The file name shows which blank was printed: region 48's blank for a physical
            // person.
            Assert.StartsWith("Print48TechnicalEstimationForPhysical", System.IO.Path.GetFileName(UI.Common.Helpers.WordHelper.LastSaved));
            using (var document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(UI.Common.Helpers.WordHelper.LastSaved, false))
                Assert.Contains("PERSONADDRESS: Ярославль,,ул. Лесная,7,12, тел. 8 (4852) 08-01-01",
                    document.MainDocumentPart.Document.Body.InnerText);
            form.Close();
        }

        /// <summary>
        /// The ownership documents of the form's application, as its (WPF) list of them holds them.
        /// </summary>
        private static DocumentObservableCollection<EPGUOwnershipLegalityDocument> Documents(Form dialog)
        {
            // The view model is read from the form's _viewModel field, public or not. GetField
            // returns null if there is no such field, and the next call then throws.
            Object viewModel = dialog.GetType().GetField("_viewModel", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dialog);
            return (DocumentObservableCollection<EPGUOwnershipLegalityDocument>)viewModel.GetType().GetProperty("EPGUOwnershipDocumentCollection").GetValue(viewModel);
        }

        /// <summary>
        /// Opens a row in the edit form through the list's Edit; in region 76 the list's toolbar
        /// offers no edit (the combined list opens these applications there).
        /// </summary>
        /// <summary>
        /// In region 76 the kind's list offers no Edit: its applications are edited from the combined list.
        /// </summary>
        private static void EditRow(Form form, String pguId, Action<Form> onDialog)
        {
            // A combined list is opened, the application is found among its rows by PguId, and
            // Edit is clicked. onDialog handles the edit form, and the combined list is closed
            // afterwards.
            var all = MainWinForm.NewStatementDataWinForm();
            all.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(all);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
            Dialogs.Run(() => Dialogs.Click(all, "Изменить"), onDialog);
            all.Close();
        }

        private static void OpenRow(Form form, String pguId, Action<Form> onDialog)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // First throws if no row has the PguId. The index is kept so that the current cell and
            // the event refer to the same row.
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUTechnicalEstimationView)r.DataBoundItem).PguId == pguId).Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            // The protected OnCellDoubleClick is invoked by reflection, which raises
            // CellDoubleClick as a user's double-click would. The form it opens goes to onDialog.
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }), onDialog);
        }

        private static System.Collections.Generic.IEnumerable<String> Texts(Control control)
        {
            // This is a pre-order walk: the control's own text comes first, then each child's
            // texts, recursively through all descendants.
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }
    }
}

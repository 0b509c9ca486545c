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
    /// Temporary certificate applications: the list from the start's menu, the edit form with its
    /// education documents, and the rules of the list's commands.
    /// </summary>
    [Collection("Database")]
    public class TempCertificateTests
    {
        private static DataGridView Rows(Form form)
        {
            return Dialogs.Find<DataGridView>(form);
        }

        private static EPGUTempCertificateIssueStatementView[] Shown(Form form)
        {
            return Rows(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUTempCertificateIssueStatementView)r.DataBoundItem).ToArray();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Rows(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUTempCertificateIssueStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        private static void ClickIn(Control parent, String caption)
        {
            ToolStripItem item = All(parent).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == caption);
            item.PerformClick();
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                    yield return inner;
            }
        }

        [Fact]
        public void ListShowsTheApplicationsAndTheFormShowsOne()
        {
            Form form = MainWinForm.OpenTempCertificateStatements();
            Assert.Contains(Shown(form), x => x.PguId == "1100000001" && x.StatusName == "Заявление принято к рассмотрению");
            Assert.Contains(Shown(form), x => x.PguId == "2-01-06/1" && x.NotFromPortal == true);

            Select(form, "1100000001");
            String shownSurname = null;
            Int32 shownDocuments = 0;
            Dialogs.Run(() => Dialogs.Click(form, "Просмотр"), dialog =>
            {
                shownSurname = Convert.ToString(Dialogs.Find<AutoCompleteEdit>(dialog, "autoCompleteEdit1").EditValue);
                shownDocuments = Dialogs.Find<DataGridControl>(dialog).DataCollection.Count;
                dialog.Close();
            });
            Assert.Equal("Смирнов", shownSurname);
            Assert.Equal(2, shownDocuments);
            form.Close();
        }

        [Fact]
        public void ManualApplicationIsEditedWithANewEducationDocumentAndSaved()
        {
            Form form = MainWinForm.OpenTempCertificateStatements();
            Select(form, "2-01-06/1");
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
            {
                Dialogs.Find<AutoCompleteEdit>(dialog, "autoCompleteEdit1").EditValue = "Орлова";
                // Leaving the field writes it to the application.
                dialog.ValidateChildren();
                ClickIn(dialog, "Добавить");
            }, document =>
            {
                Dialogs.Find<TextBox>(document, "Number").Text = "УД-42";
                Dialogs.Find<TextBox>(document, "Issued").Text = "Автошкола";
                Dialogs.Find<TextBox>(document, "IssueDate").Text = new DateTime(2024, 6, 15).ToString("d");
                Dialogs.Find<ComboBox>(document, "EducationDocumentType").SelectedIndex = 0;
                Dialogs.Find<EditFormButtonsControl>(document).btnOk.PerformClick();
                Form statement = Application.OpenForms.OfType<EPGUTempCertificateIssueStatementEditWinForm>().Single();
                Dialogs.Find<EditFormButtonsControl>(statement).btnOk.PerformClick();
            });

            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUTempCertificateIssueStatement saved = context.DbSet<EPGUTempCertificateIssueStatement>().Include("EPGUTempEducationDocument").Single(x => x.PguId == "2-01-06/1");
                Assert.Equal("Орлова", saved.PhysicalSurname);
                Assert.Contains(saved.EPGUTempEducationDocument, x => x.Number == "УД-42" && x.DocIndex == 2 && x.EducationDocumentType == "Свидетельство о профессии");
            }
            Assert.Contains(Shown(form), x => x.PguId == "2-01-06/1" && x.PhysicalSurname == "Орлова");
            form.Close();
        }
    }
}

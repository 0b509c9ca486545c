using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Education licence applications: the list from the start's menu and the rules of its
    /// commands.
    /// </summary>
    [Collection("Database")]
    public class EducationLicenseTests
    {
        private static DataGridView Rows(Form form)
        {
            return Dialogs.Find<DataGridView>(form);
        }

        private static EPGUEducationLicenseStatementView[] Shown(Form form)
        {
            return Rows(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUEducationLicenseStatementView)r.DataBoundItem).ToArray();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Rows(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUEducationLicenseStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        private static void Yes(Form question)
        {
            question.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes" || b.Text.Replace("&", "") == "Да").PerformClick();
        }

        private static Int64 AddStatement(String pguId, Boolean notFromPortal)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                var statement = new EPGUEducationLicenseStatement
                {
                    PguId = pguId, ServiceCode = "EducationLicense", Inspectorate = 2, StatementDate = DateTime.Now.AddHours(-1),
                    NotFromPortal = notFromPortal, JuridicalName = "ООО " + pguId, JuridicalInn = "7600000099",
                };
                statement.EPGUEducationInfo.Add(new EPGUEducationInfo { DocIndex = 1, Code = "01", Name = "Программа", Category = "B", EducationType = "Очная", StudentCount = 5 });
                context.DbSet<EPGUEducationLicenseStatement>().Add(statement);
                context.SaveChanges();
                return statement.Id;
            }
        }

        [Fact]
        public void ListShowsTheInspectoratesApplicationsAndDeletesAManualOne()
        {
            Int64 id = AddStatement("0200000501", true);
            Form form = MainWinForm.OpenEducationLicenseStatements();
            Assert.Contains(Shown(form), x => x.PguId == "1000000101" && x.NotFromPortal == false && x.ServiceName == "Лицензия на обучение");
            Assert.Contains(Shown(form), x => x.PguId == "0200000501");
            Assert.Contains(Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().SelectMany(b => b.DropDownItems.Cast<ToolStripItem>()),
                i => i.Text == "[ЮЛ] Лицензия на образовательную деятельность");

            Select(form, "0200000501");
            Dialogs.Click(form, "Удалить");

            Assert.DoesNotContain(Shown(form), x => x.PguId == "0200000501");
            using (UnitOfWork context = new UnitOfWork())
            {
                Assert.False(context.DbSet<EPGUEducationLicenseStatement>().Any(x => x.Id == id));
                Assert.False(context.DbSet<EPGUEducationInfo>().Any(x => x.EPGUEducationLicenseStatement_Id == id));
            }
            form.Close();
        }

        [Fact]
        public void PortalApplicationsAreNeitherDeletedNorEdited()
        {
            Form form = MainWinForm.OpenEducationLicenseStatements();
            Select(form, "1000000101");
            // Each refusal is a warning (and no edit form opens); the application stays.
            Dialogs.Run(() => Dialogs.Click(form, "Удалить"), warning => warning.Close());
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), warning => warning.Close());

            Assert.Contains(Shown(form), x => x.PguId == "1000000101");
            using (UnitOfWork context = new UnitOfWork())
                Assert.True(context.DbSet<EPGUEducationLicenseStatement>().Any(x => x.PguId == "1000000101"));
            form.Close();
        }

        [Fact]
        public void RedirectedApplicationLeavesTheListAndTheOtherInspectorateIsNotified()
        {
            AddStatement("1000000502", false);
            Form form = MainWinForm.OpenEducationLicenseStatements();
            Select(form, "1000000502");
            Dialogs.Run(() => Dialogs.Click(form, "Перенаправить в другую инспекцию"),
                confirm => Yes(confirm),
                choose =>
                {
                    ComboBox list = Dialogs.Find<ComboBox>(choose, "Inspectorate");
                    list.SelectedValue = 1;
                    Dialogs.Find<Button>(choose).PerformClick();
                });

            Assert.DoesNotContain(Shown(form), x => x.PguId == "1000000502");
            using (UnitOfWork context = new UnitOfWork())
            {
                Assert.Equal(1, context.DbSet<EPGUEducationLicenseStatement>().Single(x => x.PguId == "1000000502").Inspectorate);
                Assert.True(context.DbSet<Notification>().Any(x => x.Text == "Вам было переадресовано заявление №1000000502"));
            }
            form.Close();
        }
    }
}

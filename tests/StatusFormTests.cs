using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The change of an application's status from the lists, and the overdue applications.
    /// </summary>
    [Collection("Database")]
    public class StatusFormTests
    {
        private static T OpenFromMenu<T>(String menu, String item) where T : Form
        {
            using (var main = new IS.GTNExpert.Start.MainWinForm())
            {
                ToolStripMenuItem top = Dialogs.Find<MenuStrip>(main).Items.Cast<ToolStripMenuItem>().Single(x => x.Text == menu);
                top.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == item).PerformClick();
            }
            return Application.OpenForms.OfType<T>().Last();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((dynamic)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        [Fact]
        public void StatusChosenInTheFormIsSavedAndShownInTheList()
        {
            var form = OpenFromMenu<EPGUTechnicalEstimationDataWinForm>("Заявления", "Заявления на выдачу экспертного заключения");
            Select(form, "1000000801");
            String[] offered = null;
            Dialogs.Run(() => Dialogs.Click(form, "Изменить статус"), dialog =>
            {
                DataLookUpEdit status = Dialogs.Find<DataLookUpEdit>(dialog);
                offered = ((System.Collections.IEnumerable)((BindingSource)status.Properties.DataSource).DataSource).Cast<EPGUStatementStatusType>().Select(x => x.Name).ToArray();
                status.EditValue = ((System.Collections.IEnumerable)((BindingSource)status.Properties.DataSource).DataSource).Cast<EPGUStatementStatusType>().Single(x => x.Id == 34);
                var note = Dialogs.Find<DevExpress.XtraEditors.MemoEdit>(dialog, "memoEdit1");
                note.EditValue = "Можно забрать";
                note.DataBindings[0].WriteValue();
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });
            Assert.Contains("Заявление готово к выдаче", offered);
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUStatementStatus last = new EPGUStatementStatusDAO(context).GetByPguId("1000000801");
                Assert.Equal(34, last.StatusCode);
                Assert.Equal("Можно забрать", last.Note);
            }
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Assert.Equal("Заявление готово к выдаче", grid.Rows.Cast<DataGridViewRow>().Select(r => (EPGUTechnicalEstimationView)r.DataBoundItem).Single(x => x.PguId == "1000000801").StatusName);
            form.Close();
        }

        [Fact]
        public void RefusalWithoutANoteIsNotSavedWhereTheRegionRequiresIt()
        {
            SetOption(187, "1");
            try
            {
                var form = OpenFromMenu<EPGUTechnicalEstimationDataWinForm>("Заявления", "Заявления на выдачу экспертного заключения");
                Select(form, "2-01-081");
                String refused = null;
                Dialogs.Run(() => Dialogs.Click(form, "Изменить статус"), dialog =>
                {
                    DataLookUpEdit status = Dialogs.Find<DataLookUpEdit>(dialog);
                    status.EditValue = ((System.Collections.IEnumerable)((BindingSource)status.Properties.DataSource).DataSource).Cast<EPGUStatementStatusType>().Single(x => x.Id == 44);
                    Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
                    dialog.Close();
                }, box => { refused = Dialogs.Message(box); box.Close(); });
                Assert.Contains("Не заполнено примечание статуса 'Отказ'", refused);
                using (UnitOfWork context = new UnitOfWork())
                    Assert.NotEqual(44, new EPGUStatementStatusDAO(context).GetByPguId("2-01-081")?.StatusCode);
                form.Close();
            }
            finally
            {
                SetOption(187, "0");
            }
        }

        private static void SetOption(Int64 code, String value)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                new RegionOptionDAO(context).Get(code).ValueData = value;
                context.SaveChanges();
            }
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The applications of every kind in one list.
    /// </summary>
    [Collection("Database")]
    public class CombinedListTests
    {
        [Fact]
        public void MenuItemOpensTheListOfTheApplicationsOfSeveralKinds()
        {
            using (var main = new IS.GTNExpert.Start.MainWinForm())
            {
                ToolStripMenuItem top = Dialogs.Find<MenuStrip>(main).Items.Cast<ToolStripMenuItem>().Single(x => x.Text == "Заявления");
                top.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Заявления (все виды)").PerformClick();
            }
            var form = Application.OpenForms.OfType<EPGUStatementDataWinForm>().Last();
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (EPGUStatementView)r.DataBoundItem).ToList();
            Assert.True(rows.Select(x => x.ServiceGroup).Distinct().Count() >= 3, String.Join(", ", rows.Select(x => x.ServiceCode)));
            Assert.All(rows, x => Assert.NotNull(x.ServiceName));
            form.Close();
        }
    }
}

using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinForms;
namespace IS.DaldeNia.UI.EPGU.WinForms
{
    /// <summary>
    /// Closes the generic base form over EPGUMortgageStatementView and adds no behaviour of its
    /// own.
    /// </summary>
    public class FakeEPGUMortgageStatementDataWinForm : AbstractDataWinForm<EPGUMortgageStatementView>
    {
        public FakeEPGUMortgageStatementDataWinForm()
            : base()
        {
        }
    }
}

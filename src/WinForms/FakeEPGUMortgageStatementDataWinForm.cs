/*
 * Binds the generic data form base to EPGUMortgageStatementView as an abstract class that
 * subclasses can inherit without generic arguments.
 */
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.WinForms;
namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUMortgageStatementDataWinForm : AbstractDataWinForm<EPGUMortgageStatementView>
    {
        /// <summary>
        /// Subclasses reach the base form's parameterless constructor through this one.
        /// </summary>
        public FakeEPGUMortgageStatementDataWinForm()
            : base()
        {
        }
    }
}

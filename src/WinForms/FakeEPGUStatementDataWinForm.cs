/*
 * Declares an abstract form type that closes the generic data form base over EPGUStatementView and
 * adds no members of its own.
 */
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinControls.Grid.CustomColumns;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUStatementDataWinForm : AbstractDataWinForm<EPGUStatementView>
    {
        /// <summary>
        /// The body is empty, so the base class's parameterless constructor does all the setup.
        /// </summary>
        public FakeEPGUStatementDataWinForm()
        {
            
        }
    }
}

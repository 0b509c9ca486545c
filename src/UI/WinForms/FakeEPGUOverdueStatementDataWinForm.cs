/*
 * Declares an abstract form bound to EPGUStatementView data, adding nothing to its generic base
 * form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    public abstract class FakeEPGUOverdueStatementDataWinForm : AbstractDataWinForm<EPGUStatementView>
    {
        /// <summary>
        /// Only the base class's parameterless constructor runs here.
        /// </summary>
        public FakeEPGUOverdueStatementDataWinForm()
        {
        }
    }
}

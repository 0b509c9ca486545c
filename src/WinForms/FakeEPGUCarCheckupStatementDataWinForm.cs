/*
 * Declares an abstract form type with no members of its own that binds the generic
 * AbstractDataWinForm base to EPGUCarCheckupStatementView.
 */
using System.Windows.Forms;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Logger;
using IS.GTNExpert.Platform.Common.Util;
using IS.GTNExpert.UI.Common.UserControls;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.NSI.UserControls.Common;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUCarCheckupStatementDataWinForm : AbstractDataWinForm<EPGUCarCheckupStatementView>
    {
        /// <summary>
        /// The constructor has an empty body, so it only runs the base constructor.
        /// </summary>
        public FakeEPGUCarCheckupStatementDataWinForm()
        { }
    }
}

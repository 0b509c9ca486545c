/*
 * Declares an abstract form that binds AbstractDataWinForm to EPGUCarRegistrationStatementView and
 * adds no members.
 */
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUCarRegistrationStatementDataWinForm : AbstractDataWinForm<EPGUCarRegistrationStatementView>
    {
        /// <summary>
        /// Only calls the base constructor, so derived forms get the base setup unchanged.
        /// </summary>
        public FakeEPGUCarRegistrationStatementDataWinForm() : base() { }
    }
}

/*
 * Declares an abstract edit window typed to EPGUCarCheckupStatement that adds nothing to its
 * generic AbstractEditWinForm base.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.Common.WinForms.Controls.MainEditControl;
using IS.GTNExpert.UI.Common.WinForms.Controls.MainEditControl.HintProcessing;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    ///     Окно редактирования КПРТС по запросу ЕПГУ
    /// </summary>
    public abstract class FakeEPGUCarCheckupStatementEditWinForm : AbstractEditWinForm<EPGUCarCheckupStatement>
    {
        /// <summary>
        /// Does nothing itself; since the form is abstract, only derived classes can create it, and
        /// creating one still runs the base constructor.
        /// </summary>
        public FakeEPGUCarCheckupStatementEditWinForm()
        {
        }
    }
}

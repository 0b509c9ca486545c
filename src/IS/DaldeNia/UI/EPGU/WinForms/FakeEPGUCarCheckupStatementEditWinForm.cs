using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Common.WinForms.Controls.MainEditControl;
using IS.DaldeNia.UI.Common.WinForms.Controls.MainEditControl.HintProcessing;

namespace IS.DaldeNia.UI.EPGU.WinForms
{
    /// <summary>
    ///     Окно редактирования КПРТС по запросу ЕПГУ
    /// </summary>
    public class FakeEPGUCarCheckupStatementEditWinForm : AbstractEditWinForm<EPGUCarCheckupStatement>
    {
        /// <summary>
        /// Parameterless constructor adds no setup; all editing behaviour for
        /// EPGUCarCheckupStatement comes from AbstractEditWinForm, so changes belong in the base
        /// class.
        /// </summary>
        public FakeEPGUCarCheckupStatementEditWinForm()
        {
        }
    }
}

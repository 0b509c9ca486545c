/*
 * Declares an abstract form type that fixes the generic data form base to
 * EPGUAttractionStatementView and adds only an empty constructor.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.DAL.EPGU;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUAttractionStatementDataWinForm : AbstractDataWinForm<EPGUAttractionStatementView>
    {
        /// <summary>
        /// The body is empty, so construction runs only the base class's parameterless constructor.
        /// </summary>
        public FakeEPGUAttractionStatementDataWinForm()
        {}
    }
}

/*
 * An abstract edit form for EPGUAttractionStatement that adds nothing to AbstractEditWinForm, so
 * all behavior comes from that base or subclasses.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUAttractionStatementEditWinForm : AbstractEditWinForm<EPGUAttractionStatement>
    {
        /// <summary>
        /// Only chains to the base constructor, so any initialization happens there.
        /// </summary>
        public FakeEPGUAttractionStatementEditWinForm() : base()
        {
        }
    }
}

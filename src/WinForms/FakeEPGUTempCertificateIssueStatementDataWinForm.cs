/*
 * Abstract form type fixing AbstractDataWinForm to EPGUTempCertificateIssueStatementView, with
 * nothing added but a parameterless constructor.
 */
#region
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.Common.WinForms;
using DevExpress.XtraLayout;
using IS.GTNExpert.Core.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
#endregion

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUTempCertificateIssueStatementDataWinForm : AbstractDataWinForm<EPGUTempCertificateIssueStatementView>
    {
        #region .ctor

        /// <summary>
        /// Adds no setup beyond calling the base parameterless constructor.
        /// </summary>
        public FakeEPGUTempCertificateIssueStatementDataWinForm() : base()
        {
        }

        #endregion
    }
}

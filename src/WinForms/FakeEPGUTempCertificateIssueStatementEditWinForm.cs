/*
 * Declares an abstract form with no members of its own that fixes AbstractEditWinForm's type
 * argument to EPGUTempCertificateIssueStatement, so subclasses inherit a non-generic base class.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.DXErrorProvider;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUTempCertificateIssueStatementEditWinForm : AbstractEditWinForm<EPGUTempCertificateIssueStatement>
    {
        #region Constructors
        /// <summary>
        /// Parameterless constructor that only calls the base constructor; it adds no setup of its
        /// own.
        /// </summary>
        public FakeEPGUTempCertificateIssueStatementEditWinForm() : base()
        {
        }
        #endregion
    }
}

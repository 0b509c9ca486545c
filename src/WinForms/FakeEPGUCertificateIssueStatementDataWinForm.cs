/*
 * Fixes the generic form base to EPGUCertificateIssueStatementView as an abstract type with no
 * members of its own, so subclasses inherit the base behaviour already typed to that view.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.UI.Common.WinForms;
using DevExpress.XtraEditors;
using IS.GTNExpert.BLL.Attraction;
using IS.GTNExpert.Platform.Common;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUCertificateIssueStatementDataWinForm : AbstractDataWinForm<EPGUCertificateIssueStatementView>
    {
        /// <summary>
        /// Does no work itself; it implicitly runs the base's parameterless constructor, and
        /// because the class is abstract only subclasses can call it.
        /// </summary>
        public FakeEPGUCertificateIssueStatementDataWinForm()
        {
        }
    }
}

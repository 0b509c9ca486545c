/*
 * Binds the generic edit form base to EPGUEducationLicenseStatement as a non-generic abstract
 * base, adding no members.
 */
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUEducationLicenseStatementEditWinForm : AbstractEditWinForm<EPGUEducationLicenseStatement>
    {
    }
}

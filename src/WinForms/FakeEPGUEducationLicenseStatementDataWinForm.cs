/*
 * Closes the generic AbstractDataWinForm over EPGUEducationLicenseStatementView, adding no
 * members; being abstract, it must be subclassed.
 */
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUEducationLicenseStatementDataWinForm:AbstractDataWinForm<EPGUEducationLicenseStatementView>
    {

    }
}

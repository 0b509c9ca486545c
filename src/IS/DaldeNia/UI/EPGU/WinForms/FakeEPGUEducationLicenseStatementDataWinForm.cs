using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.EPGU.WinForms
{
    /// <summary>
    /// Closes the generic data form over the licence statement view; adds no members.
    /// </summary>
    public class FakeEPGUEducationLicenseStatementDataWinForm:AbstractDataWinForm<EPGUEducationLicenseStatementView>
    {

    }
}

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.EPGU.WinForms
{
  /// <summary>
  /// Adds no members; editing behaviour comes entirely from AbstractEditWinForm.
  /// </summary>
  public class FakeEPGUStatementStatusEditWinForm : AbstractEditWinForm<EPGUStatementStatus>
  {
    /// <summary>
    /// Parameterless constructor only; base class performs all initialisation.
    /// </summary>
    public FakeEPGUStatementStatusEditWinForm()
    {
    }
  }
}

/*
 * Fixes the generic edit form's type argument to EPGUStatementStatus in an abstract, non-generic
 * class.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
  public abstract class FakeEPGUStatementStatusEditWinForm : AbstractEditWinForm<EPGUStatementStatus>
  {
    public FakeEPGUStatementStatusEditWinForm()
    {
    }
  }
}

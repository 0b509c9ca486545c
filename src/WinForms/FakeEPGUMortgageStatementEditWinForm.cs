/*
 * Closes the generic AbstractEditWinForm over Core.Data.EPGUMortgageStatement as an abstract class
 * that adds no members.
 */
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUMortgageStatementEditWinForm : AbstractEditWinForm<Core.Data.EPGUMortgageStatement>
    {

    }
}

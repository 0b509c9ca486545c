using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Заявка на изготовление бланков: the base of its edit form; all editing behaviour comes from
    /// AbstractEditWinForm.
    /// </summary>
    public abstract class FakeEPGUIssueBlankToManufacturerEditWinForm : AbstractEditWinForm<EPGUIssueBlankToManufacturer>
    {
        protected FakeEPGUIssueBlankToManufacturerEditWinForm() : base()
        {
        }
    }
}

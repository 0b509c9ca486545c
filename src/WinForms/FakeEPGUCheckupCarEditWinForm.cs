using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Класс Windows-формы редактирования данных автотранспорта {фейк}
    /// </summary>
    public abstract class FakeEPGUCheckupCarEditWinForm : AbstractEditWinForm<EPGUCheckupCar>
    {
    }
}

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Класс Windows-формы редактирования данных об обучающемся {фейк}
    /// </summary>
    public abstract class FakeEPGUEducationInfoEditWinForm : AbstractEditWinForm<EPGUEducationInfo>
    {
    }
}

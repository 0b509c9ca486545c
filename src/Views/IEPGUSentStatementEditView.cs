using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Окно для просмотра отправленного Заявления (через ЕПГУ)
    /// </summary>
    public interface IEPGUSentStatementEditView : IEditView
    {
        /// <summary>
        /// Открыть форму для просмотра данных запроса СМЭВ(для Справка ТС со схемой)
        /// </summary>
        void ShowSmevQuestionForm(SMEVQuestion smev);
    }
}

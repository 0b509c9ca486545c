using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Окно для создания или редактирования заявления Шаблона сообщения по статусу(через ЕПГУ)
    /// </summary>
    public interface IEPGUStatementStatusNoteEditView : IEditView
    {
        /// <summary>
        /// These lock the service and status choices, for instance when a template is opened
        /// already tied to them.
        /// </summary>
        void DisableServiceType();
        void DisableStatusType();

        /// <summary>
        /// Reloads the service and status type lists after they change.
        /// </summary>
        void RefreshTypes();
    }
}

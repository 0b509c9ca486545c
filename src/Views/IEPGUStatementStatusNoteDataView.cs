using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Компоненты для просмотра списка Шаблонов для примечаний статуса Заявления (через ЕПГУ)
    /// </summary>
    public interface IEPGUStatementStatusNoteDataView : IDataView<EPGUStatementStatusNote>
    {
        #region Формы

        /// <summary>
        /// Opens a template for creating or editing from the list; this is the only form the list
        /// exposes.
        /// </summary>
        IExecutableForm<EPGUStatementStatusNote> EPGUStatementStatusNoteEditForm { get; }

        #endregion
    }
}

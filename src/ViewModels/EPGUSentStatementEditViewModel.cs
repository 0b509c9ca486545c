/*
 * Edit view model for one EPGUSentStatementView. Its extra action loads the SMEV question linked
 * through SMEVQuestion_Id and hands it to the view to show in a popup. Failures, including a
 * missing link, reach the caller as an ApplicationException.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Platform.Core.Data.Enum;
using System;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Класс, который инкапсулирует бизнес-логику формы EPGUSentStatementEditForm
    /// </summary>
    public class EPGUSentStatementEditViewModel :
        IS.GTNExpert.UI.Common.ViewModels.AbstractEditViewModel<EPGUSentStatementView, IS.GTNExpert.DAL.EPGU.EPGUSentStatementViewDAO, IEPGUSentStatementEditView>
    {
        public EPGUSentStatementEditViewModel(ExecuteType executeType, EPGUSentStatementView item, IEPGUSentStatementEditView view)
            : base(ExecuteType.Create, item, view)
        {
        }

        // Нажатие кнопки "Просмотр запроса"
        //Загрузить и отобразить запрос (всплывающее окно)
        public void ShowSmevQuestion()
        {
            try
            {
                // With no linked question id there is nothing to load, so this throws, and the
                // catch below wraps it as well.
                if (!Model.SMEVQuestion_Id.HasValue)
                {
                    throw new ApplicationException("Отсутствует запрос СМЭВ!");
                }

                // Loads the question through the SMEVQuestionDAO obtained from the base class's
                // GetDAO.
                SMEVQuestion smevQuestion = GetDAO<SMEVQuestionDAO>().GetById(Model.SMEVQuestion_Id.Value);

                _view.ShowSmevQuestionForm(smevQuestion);
            }
            catch (Exception err)
            {
                // Every failure, the missing-id case included, becomes one ApplicationException
                // that keeps the cause as its inner exception.
                throw new ApplicationException("Ошибка при просмотре запроса СМЭВ!", err);
            }
        }

    }

}

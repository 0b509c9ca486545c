/*
 * Declares what an edit window for an EPGU statement status exposes: a picker for status note
 * templates, and switches that show, enable, disable, relabel or recolour parts of the window.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Окно для создания или редактирования статуса заявления (через ЕПГУ)
    /// </summary>
    public interface IEPGUStatementStatusEditView : IEditView
    {
        #region Свойства, связанные с внешними формами

        #region Выбор примечания статуса заявления

        IExecutableDataForm<EPGUStatementStatusNoteView> SelectEPGUStatementStatusNoteDataForm { get; }

        #endregion

        #endregion

        #region Методы

        void SetButtonFinishVisible();
        void EnableNote();
        /// <summary>
        /// Takes the status code as a nullable long alongside the flag, so a caller can pass no
        /// code at all.
        /// </summary>
        void SetButtonPrintVisible(Boolean isTrue, long? statusCode);
        void SetButtonPrintText(string text);

        void DisableAfterSave();

        void SetVisibleSlotDateTime(Boolean isVisible);
        void SetVisibleCheckupDateTime(Boolean isVisible);

        void SetButtonAttachVisible(bool isVisible);
        void ColorLink(Boolean isTrue);
        void StatusSelected(bool selected);
        void RefreshLookUp(object value);

        #endregion
    }
}

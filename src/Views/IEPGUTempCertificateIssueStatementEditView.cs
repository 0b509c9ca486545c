using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Окно для создания или редактирования Заявления на выдачу временного регистрационного знака (через ЕПГУ).
    /// </summary>
    public interface IEPGUTempCertificateIssueStatementEditView : IEditView, IDataView<EPGUTempEducationDocument>
    {
        #region Методы

        #region Загрузка документа ТС с бланка

        /// <summary>
        /// Удалить маску из номера СВР
        /// </summary>
        void DeleteMaskFromCertificate();

        /// <summary>
        /// Удалить маску из номера СВР
        /// </summary>
        void DeleteMaskFromCertificateNumber();

        #endregion
        /// <summary>
        /// Strips the mask from the SNILS field before it is read.
        /// </summary>
        void DeleteMaskFromSnils();
        void SetPguId(string pguId);
        /// <summary>
        /// type is 1 for applicants and 2 for the portal user, as on the other edit views.
        /// </summary>
        void UpdateMaskIdentityDocument(int type);
        /// <summary>
        /// Returned as an array of strings; the shown code does not fix its length, so callers
        /// should check it.
        /// </summary>
        string[] GetFederalLicenseParammetrs { get; }
        void SetVisibleToolTip(Control control, string text);

        Control GetControlByName(String name);
        void DeleteMaskFromPaymentSum();
        void RefreshOfficeWork(System.Windows.Data.ListCollectionView list);
        /// <summary>
        /// Shows or hides the INN and OGRNIP fields.
        /// </summary>
        void SetVisibleInnOgrnip(bool isVisible);
        #endregion
    }
}

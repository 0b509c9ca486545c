using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Представление (View) для "Заявления на разрешение на выдачу знака"
    /// </summary>
    public interface IEPGUTimeResolutionIssueStatementEditView : IEditView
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
        /// Shows the portal identifier of the application, kept as a string.
        /// </summary>
        void SetPguId(string pguId);
        /// <summary>
        /// type is 1 for applicants and 2 for the portal user.
        /// </summary>
        void UpdateMaskIdentityDocument(int type);
        /// <summary>
        /// Returned as an array of strings; callers should check its length before indexing.
        /// </summary>
        string[] GetFederalLicenseParammetrs { get; }
        void SetVisibleToolTip(Control control, string text);
        /// <summary>
        /// Finds a field by its control name, typically so that SetVisibleToolTip can mark it.
        /// </summary>
        Control GetControlByName(String name);
        void DeleteMaskFromPaymentSum();
        void RefreshOfficeWork(System.Windows.Data.ListCollectionView list);
        #endregion
    }
}

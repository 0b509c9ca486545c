using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Окно для создания или редактирования Заявления на комиссионную претензию (через ЕПГУ).
    /// </summary>
    public interface IEPGUPretentionComissionEditView : IEditView, IDataView<EPGUOwnershipComissionDocument>
    {
        #region Свойства, связанные с внешними формами

        #region Выбор производителя ТС

        /// <summary>
        /// The selection forms below fill the vehicle manufacturer, make and insurer from reference
        /// lists instead of free text.
        /// </summary>
        IExecutableDataForm<OriginFactory> SelectOriginFactoryDataForm { get; }

        #endregion

        #region Выбор Марки ТС

        IExecutableDataForm<Mark> SelectMarkDataForm { get; }

        #endregion

        #region выбор компании страхователя

        IExecutableDataForm<InsuranceCompany> SelectInsuranceCompanyDataForm { get; }

        #endregion

        #endregion

        #region Методы

        /// <summary>
        /// Удалить маску из ПСМ
        /// </summary>
        void DeleteMaskFromPsm();

        /// <summary>
        /// Удалить маску из СВР
        /// </summary>
        void DeleteMaskFromSvr();

        /// <summary>
        /// Удалить маску из номера ПСМ
        /// </summary>
        void DeleteMaskFromPsmNumber();

        /// <summary>
        /// Удалить маску из номера СВР
        /// </summary>
        void DeleteMaskFromSvrNumber();

        /// <summary>
        /// Удалить маску из СНИЛС
        /// </summary>
        void DeleteMaskFromSnils();

        /// <summary>
        /// Удалить маску из ОСАГО
        /// </summary>
        void DeleteMaskFromOsago();

        /// <summary>
        /// Shows the portal identifier of the application; it is kept as a string so its exact form
        /// is preserved.
        /// </summary>
        void SetPguId(string pguId);
        /// <summary>
        /// Shows or hides the registration-required flag; the presenter decides when it applies to
        /// the current application.
        /// </summary>
        void SetRequiresRegistrationVisible(Boolean visible);

        /// <summary>
        /// Обновить маску удостоверяющего документа
        /// <paramref name="type"/> - 1 заявители или 2 для пользователя ЕПГУ
        /// </summary>
        void UpdateMaskIdentityDocument(int type);

        /// <summary>
        /// Обновить маску  документа про полномочия пользователя ЕПГУ
        /// </summary>
        void UpdateMaskEmpoweredIdentityDocument();

        /// <summary>
        /// Strips the mask from the payment sum before it is read or saved, so the value contains
        /// no mask characters.
        /// </summary>
        void DeleteMaskFromPaymentSum();
        /// <summary>
        /// Shows a tooltip on a given control, typically one found through GetControlByName.
        /// </summary>
        void SetVisibleToolTip(Control control, string text);

        /// <summary>
        /// Finds a field by its control name so that checks can be reported on the right input; the
        /// name must match the designer name exactly.
        /// </summary>
        Control GetControlByName(String name);
        /// <summary>
        /// Reloads the office-work choices from a WPF collection view supplied by the presenter.
        /// </summary>
        void RefreshOfficeWork(System.Windows.Data.ListCollectionView list);
        #endregion
    }
}

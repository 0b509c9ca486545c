using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Окно для создания или редактирования Заявления на выдачу Экспертного заключения Транспортного средства (через ЕПГУ).
    /// </summary>
    public interface IEPGUTechnicalEstimationEditView : IEditView, IDataView<EPGUOwnershipLegalityDocument>
    {
        #region Свойства, связанные с внешними формами

        #region Выбор Марки ТС

        /// <summary>
        /// Make and manufacturer are chosen from reference lists so that the application keeps
        /// references rather than free text.
        /// </summary>
        IExecutableDataForm<Mark> SelectMarkDataForm { get; }

        #endregion

        #region Выбор производителя ТС

        IExecutableDataForm<OriginFactory> SelectOriginFactoryDataForm { get; }

        #endregion

        #region Форма просмотра информации об угоне

        /// <summary>
        /// Read-only view of theft information found for the vehicle.
        /// </summary>
        IExecutableForm<Stealing> StealingForm { get; }

        #endregion

        #region Формы для автоматического ввода информации о ТС

        /// <summary>
        /// Fills the vehicle fields automatically from a found vehicle record.
        /// </summary>
        IExecutableForm<CarView> CarInfoForm { get; }

        #endregion

        #region выбор компании страхователя

        /// <summary>
        /// Lets the user choose the insurer for the policy fields from a list.
        /// </summary>
        IExecutableDataForm<InsuranceCompany> SelectInsuranceCompanyDataForm { get; }

        #endregion

        #endregion

        #region Методы

        /// <summary>
        /// Установить маску для гос. номера.
        /// </summary>
        void SetMaskToGrz();
        
        /// <summary>
        /// Удалить маску гос. знака
        /// </summary>
        void DeleteMaskFromGrz();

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
        /// Shows the portal identifier of the application, kept as a string so its exact form is
        /// preserved.
        /// </summary>
        void SetPguId(string pguId);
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
        /// Strips the mask from the payment sum before the value is read.
        /// </summary>
        void DeleteMaskFromPaymentSum();
        void SetVisibleToolTip(Control control, string text);

        /// <summary>
        /// Finds a field by its control name, so that a tooltip can be shown on a control picked at
        /// run time.
        /// </summary>
        Control GetControlByName(String name);
        /// <summary>
        /// Reloads the office-work choices from a WPF collection view.
        /// </summary>
        void RefreshOfficeWork(System.Windows.Data.ListCollectionView list);
        #endregion
    }
}

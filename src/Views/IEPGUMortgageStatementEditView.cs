using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;
using System.Windows;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Окно для редактирования заявления на заключение договора о залоге транспортного средства (через ЕПГУ)
    /// </summary>
    public interface IEPGUMortgageStatementEditView : IEditView, IDataView<EPGUMortgagedCar>
    {
        #region Свойства, связанные с внешними формами

        #region Выбор компании-залогодателя

        /// <summary>
        /// Form the presenter runs so the user can pick the mortgage company from a list instead of
        /// typing it in.
        /// </summary>
        IExecutableDataForm<MortgageCompany> SelectMortgageCompanyDataForm { get; }

        #endregion

        #endregion

        #region Методы

        /// <summary>
        /// Удалить маску из СНИЛС
        /// </summary>
        void DeleteMaskFromSnils();

        /// <summary>
        /// Shows the portal identifier of the application; it is passed as text, so leading zeros
        /// and any non-digit characters survive.
        /// </summary>
        void SetPguId(string pguId);

        /// <summary>
        /// Обновить маску удостоверяющего документа
        /// <paramref name="type"/> - 1 заявители или 2 для пользователя ЕПГУ
        /// </summary>
        void UpdateMaskIdentityDocument(int type);

        /// <summary>
        /// Обновить маску  документа про полномочия
        /// </summary>
        void UpdateMaskEmpoweredIdentityDocument();

        /// <summary>
        /// Обновить маску  документа про полномочия
        /// </summary>
        void UpdateMaskMortgageeEmpoweredIdentityDocument();

        /// <summary>
        /// The control comes from GetControlByName, so a tooltip can target a field that is only
        /// known by name at run time.
        /// </summary>
        void SetVisibleToolTip(Control control, string text);

        /// <summary>
        /// Lets the presenter reach a field by its control name without depending on the concrete
        /// form; callers must be ready for a name that matches nothing.
        /// </summary>
        Control GetControlByName(String name);
        
        /// <summary>
        /// Strips the input mask from the payment sum so that the stored value holds only the
        /// amount, not the mask's placeholder characters.
        /// </summary>
        void DeleteMaskFromPaymentSum();
        /// <summary>
        /// The list is a WPF collection view, although the rest of this view is Windows Forms; the
        /// presenter passes the office-work entries to show.
        /// </summary>
        void RefreshOfficeWork(System.Windows.Data.ListCollectionView list);
        #endregion
    }
}

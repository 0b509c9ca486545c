using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Реестр заявлений на лицензию на оказание образовательных услуг. Execute takes the forms of
    /// other modules (operation, GIS GMP charge, register of operations) and whether the list is
    /// opened outside the register.
    /// </summary>
    public class EPGUEducationLicenseStatementDataWinForm : FakeEPGUEducationLicenseStatementDataWinForm, IEPGUEducationLicenseStatementDataView
    {
        public EPGUEducationLicenseStatementDataWinForm()
        {
            Text = "Заявления на лицензию на образовательную деятельность";
        }

        public IExecutableForm<EPGUEducationLicenseStatement> EditForm
        {
            get { return new EPGUEducationLicenseStatementEditWinForm(); }
        }

        public IExecutableForm<EPGUEducationLicenseStatement> EPGUEducationLicenseStatementEditForm
        {
            get { return EditForm; }
        }

        public IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm
        {
            get { throw new InvalidOperationException("Форму смены статуса приносит часть статусов."); }
        }

        public IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm
        {
            get { return new EPGUStatementStatusHistoryDataWinForm(); }
        }

        public IExecutableForm<PhysicalPerson> PhysicalPersonEditForm
        {
            get { throw new InvalidOperationException("Форма физического лица принадлежит модулю владельцев."); }
        }

        public IExecutableForm<JuridicalPerson> JuridicalPersonEditForm
        {
            get { throw new InvalidOperationException("Форма юридического лица принадлежит модулю владельцев."); }
        }

        /// <summary>
        /// The list shows the applications of the last month (the view model's first load); a
        /// refresh keeps that window open on both sides.
        /// </summary>
        public DateTime? beginDate
        {
            get { return null; }
        }

        public DateTime? endDate
        {
            get { return null; }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            return new EPGUEducationLicenseStatementDataViewModel(executeType, this,
                (OpenOperationFormDelegate)properties[0], (OpenGISGMPChargeFormDelegate)properties[1],
                (OpenRegisterOperationDataWinFormDelegate)properties[2], (Boolean)properties[3]);
        }

        protected override void RunCommand(MyCommand command)
        {
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
            {
                if (add.IsEnabled)
                    ((EPGUEducationLicenseStatementDataViewModel)ViewModel).AddStatement(add.ServiceTypeId, add.IsPhysical);
                return;
            }
            base.RunCommand(command);
        }
    }
}

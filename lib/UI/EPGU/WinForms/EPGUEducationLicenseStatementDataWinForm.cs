using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Helpers;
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
        private readonly DateTimePicker[] _period;

        public EPGUEducationLicenseStatementDataWinForm()
        {
            Text = "Заявления на лицензию на образовательную деятельность";
            _period = AddPeriod();
            // A changed period reads the list again for it.
            foreach (DateTimePicker side in _period)
                side.ValueChanged += (s, e) => ((EPGUEducationLicenseStatementDataViewModel)ViewModel)?.Refresh(beginDate, endDate);
            AddColumn("CustomPguId", "Номер заявления", 130);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 180);
            AddColumn("JuridicalName", "Организация", 200);
            AddColumn("JuridicalInn", "ИНН", 100);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("SlotDateTime", "Запись на приём", 110);
            AddColumn("NotFromPortal", "Введено вручную", 70);
            AddColumn("HasOperation", "Операция", 70);
            AddColumn("Charges", "Начисления", 120);
            // Each row takes the colour of its status and deadlines as the rows are bound, and again
            // when the list is read anew (after the grid has made its rows).
            Grid.DataBindingComplete += (s, e) => ColorRows();
            ((BindingSource)Grid.DataSource).ListChanged += (s, e) => ColorRows();
        }

        private void ColorRows()
        {
            EPGUEducationLicenseStatementDataViewModel viewModel = ViewModel as EPGUEducationLicenseStatementDataViewModel;
            if (viewModel == null)
                return;
            foreach (DataGridViewRow row in Grid.Rows)
            {
                IEpguStatus item = row.DataBoundItem as IEpguStatus;
                if (item != null)
                    row.DefaultCellStyle.BackColor = EpguTableHelper.GetRowColor(item, viewModel.UseOldBacklight);
            }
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
            get { return new EPGUStatementStatusEditWinForm(); }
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
        /// The period of the list: from the start of the first day to the end of the last; an
        /// unchecked side is open.
        /// </summary>
        public DateTime? beginDate
        {
            get { return _period[0].Checked ? _period[0].Value.Date : (DateTime?)null; }
        }

        public DateTime? endDate
        {
            get { return _period[1].Checked ? _period[1].Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null; }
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

/*
 * Lists temporary-resolution applications over a period and reloads the list whenever either date
 * changes. Rows are coloured through the IEpguStatus interface. CreateDataViewModel takes four
 * values from properties in a fixed order: the resolution form delegate, the GIS GMP charge
 * delegate, the register delegate and a flag. Add commands and the date handlers both reach that
 * view model through ViewModel.
 */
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
    /// Реестр заявлений на выдачу временного разрешения. Execute takes the forms of other modules
    /// (time resolution operation, GIS GMP charge, register of operations) and whether the list is
    /// opened outside the register.
    /// </summary>
    public class EPGUTimeResolutionIssueStatementDataWinForm : FakeEPGUTimeResolutionIssueStatementDataWinForm, IEPGUTimeResolutionIssueStatementDataView
    {
        private readonly DateTimePicker[] _period;

        public EPGUTimeResolutionIssueStatementDataWinForm()
        {
            Text = "Заявления на выдачу временного разрешения";
            // A date change made before the view model exists finds ViewModel null, and the
            // null-conditional call then skips the refresh.
            _period = AddPeriod();
            // A changed period reads the list again for it.
            foreach (DateTimePicker side in _period)
                side.ValueChanged += (s, e) => ((EPGUTimeResolutionIssueStatementDataViewModel)ViewModel)?.Refresh(beginDate, endDate);
            AddColumn("CustomPguId", "Номер заявления", 130);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 180);
            AddColumn("PhysicalSurname", "Фамилия", 120);
            AddColumn("PhysicalFirstname", "Имя", 100);
            AddColumn("PhysicalMiddlename", "Отчество", 110);
            AddColumn("PhysicalBirthDate", "Дата рождения", 100);
            AddColumn("CertificateSerie", "Серия удостоверения", 80);
            AddColumn("CertificateNumber", "Номер удостоверения", 90);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("NotFromPortal", "Личный приём", 100);
            AddColumn("SlotDateTime", "Запись на приём", 110);
            AddColumn("InspectorateName", "Инспекция", 150);
            AddColumn("HasOperation", "Операция", 70);
            AddColumn("Charges", "Начисления", 120);
            // Any bound item that implements IEpguStatus is coloured; the as casts leave every row
            // uncoloured until this list's view model is set.
            Grid.RowPrePaint += (s, e) =>
            {
                EPGUTimeResolutionIssueStatementDataViewModel viewModel = ViewModel as EPGUTimeResolutionIssueStatementDataViewModel;
                IEpguStatus row = Grid.Rows[e.RowIndex].DataBoundItem as IEpguStatus;
                if (viewModel != null && row != null)
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = EpguTableHelper.GetRowColor(row, viewModel.UseOldBacklight);
            };
        }

        public IExecutableForm<EPGUTimeResolutionIssueStatement> EditForm
        {
            get { return new EPGUTimeResolutionIssueStatementEditWinForm(); }
        }

        public IExecutableForm<EPGUTimeResolutionIssueStatement> EPGUTimeResolutionIssueStatementEditForm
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
            // Reading this property always throws InvalidOperationException, naming the owners
            // module as the place of the physical-person form.
            get { throw new InvalidOperationException("Форма физического лица принадлежит модулю владельцев."); }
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
            // A checked end on day D gives D 23:59:59.9999999, so the last day counts whole.
            get { return _period[1].Checked ? _period[1].Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null; }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // The casts need at least four items in properties, of these types and in this order,
            // or they throw before the view model exists.
            return new EPGUTimeResolutionIssueStatementDataViewModel(executeType, this,
                (OpenTimeResolutionFormDelegate)properties[0], (OpenGISGMPChargeFormDelegate)properties[1],
                (OpenRegisterTimeResolutionDataWinFormDelegate)properties[2], (Boolean)properties[3]);
        }

        protected override void RunCommand(MyCommand command)
        {
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
            {
                // A disabled add entry ends here without reaching the view model or the base form.
                if (add.IsEnabled)
                    ((EPGUTimeResolutionIssueStatementDataViewModel)ViewModel).AddStatement(add.ServiceTypeId, add.IsPhysical);
                return;
            }
            base.RunCommand(command);
        }
    }
}

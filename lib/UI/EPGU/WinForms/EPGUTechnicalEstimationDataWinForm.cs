/*
 * Lists technical-estimation applications over a chosen period and colours each row by its status
 * and terms. The delegates to other modules' forms and the two person-form factories arrive
 * through the constructor and are kept in fields. CreateDataViewModel passes five of the delegates
 * to the view model, and EditForm passes three to each edit form. The view model, once created,
 * supplies the colouring scheme read on every row paint and receives add commands from the menu.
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
    /// Реестр заявлений на выдачу экспертного заключения о техническом состоянии машины (через
    /// ЕПГУ): период, список с подсветкой просрочек и команды модели представления.
    /// </summary>
    public class EPGUTechnicalEstimationDataWinForm : FakeEPGUTechnicalEstimationDataWinForm, IEPGUTechnicalEstimationDataView
    {
        private readonly OpenOperationFormDelegate _openOperationFormDelegate;
        private readonly OpenCarInfoFormDelegate _openCarInfoFormDelegate;
        private readonly OpenStealingFormDelegate _openStealingFormDelegate;
        private readonly OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private readonly OpenRegisterOperationDataWinFormDelegate _openRegisterOperationDataWinFormDelegate;
        private readonly Func<IExecutableForm<PhysicalPerson>> _physicalPersonEditForm;
        private readonly Func<IExecutableForm<JuridicalPerson>> _juridicalPersonEditForm;
        private readonly OpenInsuranceCompanyFormDelegate _openInsuranceCompanyFormDelegate;
        private readonly DateTimePicker[] _period;
        private EPGUTechnicalEstimationDataViewModel _viewModel;

        public EPGUTechnicalEstimationDataWinForm(OpenOperationFormDelegate odel, OpenCarInfoFormDelegate infodel, OpenStealingFormDelegate stdel,
            OpenGISGMPChargeFormDelegate gisdel, OpenRegisterOperationDataWinFormDelegate regoperdel,
            Func<IExecutableForm<PhysicalPerson>> physicalPersonEditForm, Func<IExecutableForm<JuridicalPerson>> juridicalPersonEditForm,
            OpenInsuranceCompanyFormDelegate insdel)
        {
            Text = "Заявления на выдачу экспертного заключения";
            _openOperationFormDelegate = odel;
            _openCarInfoFormDelegate = infodel;
            _openStealingFormDelegate = stdel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openRegisterOperationDataWinFormDelegate = regoperdel;
            _physicalPersonEditForm = physicalPersonEditForm;
            _juridicalPersonEditForm = juridicalPersonEditForm;
            _openInsuranceCompanyFormDelegate = insdel;
            // AddPeriod returns the two date pickers in order, start then end, and beginDate and
            // endDate index them as 0 and 1.
            _period = AddPeriod();

            AddColumn("PguId", "Номер заявления", 110);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 200);
            AddColumn("Applicant", "Заявитель", 200);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("InspectorateName", "Инспекция", 150);
            AddColumn("NotFromPortal", "Введено вручную", 70);
            AddColumn("HasOperation", "Операция", 70);
            // Each row is coloured just before it paints. _viewModel stays null until
            // CreateDataViewModel runs, and rows bound to other item types keep their default
            // colour.
            Grid.RowPrePaint += (s, e) =>
            {
                EPGUTechnicalEstimationView item = Grid.Rows[e.RowIndex].DataBoundItem as EPGUTechnicalEstimationView;
                if (item != null && _viewModel != null)
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = EpguTableHelper.GetRowColor(item, _viewModel.UseOldBacklight);
            };
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // The view model gets this form, five of the stored delegates and true; executeType
            // and properties are not used here.
            _viewModel = new EPGUTechnicalEstimationDataViewModel(this, _openOperationFormDelegate, _openCarInfoFormDelegate, _openStealingFormDelegate,
                _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, true);
            return _viewModel;
        }

        /// <summary>
        /// An entry of the add menu opens a new application of its service type, for a physical
        /// or a juridical person.
        /// </summary>
        protected override void RunCommand(MyCommand command)
        {
            // Only an add-menu entry is handled here, by service type and person kind; any other
            // command goes to the base form.
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
                _viewModel.AddStatement(add.ServiceTypeId, add.IsPhysical);
            else
                base.RunCommand(command);
        }

        #region IEPGUTechnicalEstimationDataView

        public IExecutableForm<EPGUTechnicalEstimation> EditForm
        {
            // The car info, stealing and insurance company delegates go to each new edit form.
            get { return new EPGUTechnicalEstimationEditWinForm(_openCarInfoFormDelegate, _openStealingFormDelegate, _openInsuranceCompanyFormDelegate); }
        }

        public IExecutableForm<EPGUTechnicalEstimation> EPGUTechnicalEstimationEditForm
        {
            // Both names give the same kind of form, a fresh one on each read.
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
            // The factory is called on each read, so every use gets the form it builds at that
            // moment.
            get { return _physicalPersonEditForm(); }
        }

        public IExecutableForm<JuridicalPerson> JuridicalPersonEditForm
        {
            get { return _juridicalPersonEditForm(); }
        }

        public DateTime? beginDate
        {
            // An unchecked picker leaves that side of the period open; a checked one gives
            // midnight at the start of its day.
            get { return _period[0].Checked ? _period[0].Value.Date : (DateTime?)null; }
        }

        public DateTime? endDate
        {
            // Adding a day and taking away one tick gives the last instant of the picked day, so a
            // checked day D yields D 23:59:59.9999999 and records from that whole day fall in the
            // period.
            get { return _period[1].Checked ? _period[1].Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null; }
        }

        #endregion
    }
}

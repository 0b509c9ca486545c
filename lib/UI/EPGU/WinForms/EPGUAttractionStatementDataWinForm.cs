/*
 * Lists attraction registration statements in a grid with tinted rows, plus a date period and a
 * days-of-absence control that the view model reads back through beginDate, endDate and
 * missedDays. The constructor only stores the injected form openers, builds the filter controls
 * and columns, and hooks row painting. The view model is created later, when the base form calls
 * CreateDataViewModel, which keeps it in _viewModel. Row painting and add commands both use that
 * stored view model, so CreateDataViewModel has to have run before RunCommand is reached.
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
    /// Реестр заявлений на регистрацию аттракционов (через ЕПГУ): период, дни отсутствия, список с
    /// подсветкой просрочек и команды модели представления.
    /// </summary>
    public class EPGUAttractionStatementDataWinForm : FakeEPGUAttractionStatementDataWinForm, IEPGUAttractionStatementDataView
    {
        /// <summary>
        /// The registration, deregistration and GIS GMP charge openers go only to the view model.
        /// The mark, supplier, tenant and installation-position openers go only to the edit form.
        /// The register and deregistration-operation openers go to both.
        /// </summary>
        private readonly OpenAttractionRegistrationFormDelegate _openAttractionRegistrationFormDelegate;
        private readonly OpenAttractionDeregistrationFormDelegate _openAttractionDeregistrationFormDelegate;
        private readonly OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private readonly OpenAttractionRegisterDataWinFormDelegate _openAttractionRegisterDataWinFormDelegate;
        private readonly OpenAttractionDeregistrationOperationDataWinFormDelegate _openAttractionDeregistrationOperationDataWinFormDelegate;
        private readonly Func<IExecutableForm<PhysicalPerson>> _physicalPersonEditForm;
        private readonly Func<IExecutableForm<JuridicalPerson>> _juridicalPersonEditForm;
        private readonly OpenAttractionMarkDataWinFormDelegate _openAttractionMarkDataWinFormDelegate;
        private readonly OpenAttractionSupplierDataWinFormDelegate _openAttractionSupplierDataWinFormDelegate;
        private readonly OpenTenantDataWinFormDelegate _openTenantDataWinFormDelegate;
        private readonly OpenAttractionInstallationPositionDataWinFormDelegate _openAttractionInstallationPositionDataWinFormDelegate;
        /// <summary>
        /// Element 0 is the start picker and element 1 the end picker, as beginDate and endDate
        /// read them.
        /// </summary>
        private readonly DateTimePicker[] _period;
        private readonly NumericUpDown _missedDays;
        /// <summary>
        /// Null until CreateDataViewModel runs; row painting tests for that, while RunCommand
        /// expects it already set.
        /// </summary>
        private EPGUAttractionStatementDataViewModel _viewModel;

        public EPGUAttractionStatementDataWinForm(OpenAttractionRegistrationFormDelegate del, OpenAttractionDeregistrationFormDelegate derdel,
            OpenGISGMPChargeFormDelegate gisdel, OpenAttractionRegisterDataWinFormDelegate attrr, OpenAttractionDeregistrationOperationDataWinFormDelegate attrd,
            Func<IExecutableForm<PhysicalPerson>> physicalPersonEditForm, Func<IExecutableForm<JuridicalPerson>> juridicalPersonEditForm,
            OpenAttractionMarkDataWinFormDelegate attrm, OpenAttractionSupplierDataWinFormDelegate attrs, OpenTenantDataWinFormDelegate attrt,
            OpenAttractionInstallationPositionDataWinFormDelegate attri)
        {
            Text = "Заявления на регистрацию аттракционов";
            _openAttractionRegistrationFormDelegate = del;
            _openAttractionDeregistrationFormDelegate = derdel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openAttractionRegisterDataWinFormDelegate = attrr;
            _openAttractionDeregistrationOperationDataWinFormDelegate = attrd;
            _physicalPersonEditForm = physicalPersonEditForm;
            _juridicalPersonEditForm = juridicalPersonEditForm;
            _openAttractionMarkDataWinFormDelegate = attrm;
            _openAttractionSupplierDataWinFormDelegate = attrs;
            _openTenantDataWinFormDelegate = attrt;
            _openAttractionInstallationPositionDataWinFormDelegate = attri;
            _period = AddPeriod();
            // AddDaysOfAbsence receives the pickers, so the period has to be built first.
            _missedDays = AddDaysOfAbsence(_period);

            AddColumn("CustomPguId", "Номер заявления", 130);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 200);
            AddColumn("Applicant", "Заявитель", 200);
            AddColumn("AttractionMark", "Аттракцион", 150);
            AddColumn("WorkNumber", "Заводской номер", 110);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("InspectorateName", "Инспекция", 150);
            AddColumn("NotFromPortal", "Личный приём", 100);
            AddColumn("HasOperation", "Операция", 70);
            AddColumn("Charges", "Начисления", 150);
            // Runs just before each row is drawn and writes into the row's own default style, so
            // the tint is recomputed from the current item on every repaint.
            Grid.RowPrePaint += (s, e) =>
            {
                // A row whose bound item is not a statement view yields null and keeps its current
                // colour.
                EPGUAttractionStatementView item = Grid.Rows[e.RowIndex].DataBoundItem as EPGUAttractionStatementView;
                // Rows painted before the view model exists keep their default colour. After that
                // the colour always comes from EpguTableHelper with false as the second argument,
                // not from a view-model setting.
                if (item != null && _viewModel != null)
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = EpguTableHelper.GetRowColor(item, false);
            };
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // Each call builds a new view model and overwrites _viewModel, so painting and
            // commands use the latest one; executeType and properties are not used.
            _viewModel = new EPGUAttractionStatementDataViewModel(this, _openAttractionRegistrationFormDelegate, _openAttractionDeregistrationFormDelegate,
                _openGISGMPChargeFormDelegate, _openAttractionRegisterDataWinFormDelegate, _openAttractionDeregistrationOperationDataWinFormDelegate, true);
            return _viewModel;
        }

        /// <summary>
        /// An entry of the add menu opens a new application of its service type, for a physical
        /// or a juridical person.
        /// </summary>
        protected override void RunCommand(MyCommand command)
        {
            // Only add-menu entries arrive as MyEPGUCommand; every other command goes to the base
            // form.
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
            {
                // A disabled entry is consumed here: it neither adds a statement nor reaches the
                // base handler.
                if (add.IsEnabled)
                    _viewModel.AddStatement(add.ServiceTypeId, add.IsPhysical);
            }
            else
                base.RunCommand(command);
        }

        #region IEPGUAttractionStatementDataView

        /// <summary>
        /// Every read builds a new edit form wired with the mark, supplier, tenant,
        /// installation-position, register and deregistration-operation openers.
        /// </summary>
        public IExecutableForm<EPGUAttractionStatement> EditForm
        {
            get
            {
                return new EPGUAttractionStatementEditWinForm(_openAttractionMarkDataWinFormDelegate, _openAttractionSupplierDataWinFormDelegate,
                    _openTenantDataWinFormDelegate, _openAttractionInstallationPositionDataWinFormDelegate,
                    _openAttractionRegisterDataWinFormDelegate, _openAttractionDeregistrationOperationDataWinFormDelegate);
            }
        }

        public IExecutableForm<EPGUAttractionStatement> EPGUAttractionStatementEditForm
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

        /// <summary>
        /// Calls the injected factory on every read, so the result is whatever that factory returns
        /// each time.
        /// </summary>
        public IExecutableForm<PhysicalPerson> PhysicalPersonEditForm
        {
            get { return _physicalPersonEditForm(); }
        }

        public IExecutableForm<JuridicalPerson> JuridicalPersonEditForm
        {
            get { return _juridicalPersonEditForm(); }
        }

        public DateTime? beginDate
        {
            // Midnight at the start of the chosen day, or null when the picker is unchecked; a
            // picker at 14:30 on day D gives D 00:00:00.
            get { return _period[0].Checked ? _period[0].Value.Date : (DateTime?)null; }
        }

        public DateTime? endDate
        {
            // Gives the last tick of the chosen day so the bound is inclusive: day D at 14:30
            // becomes D plus one day minus one tick, that is D 23:59:59.9999999.
            get { return _period[1].Checked ? _period[1].Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null; }
        }

        public decimal missedDays
        {
            // The control's decimal value as is, limited by its own Minimum and Maximum.
            get { return _missedDays.Value; }
        }

        #endregion
    }
}

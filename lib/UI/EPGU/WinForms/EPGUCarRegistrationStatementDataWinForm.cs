/*
 * Lists car registration statements with period and days-of-absence filters, tinted rows and
 * add-menu commands. The constructor takes nineteen arguments. Fifteen form openers go to the view
 * model, which CreateDataViewModel creates and stores in _viewModel. Five openers go to each edit
 * form, and three of those are shared with the view model. Two factories back the physical and
 * juridical person forms. Row painting reads UseOldBacklight from the stored view model, and
 * RunCommand sends add entries straight to it, so both depend on CreateDataViewModel having run.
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
    /// Реестр заявлений на регистрационные действия с машинами (через ЕПГУ): период, список с
    /// подсветкой просрочек и команды модели представления.
    /// </summary>
    public class EPGUCarRegistrationStatementDataWinForm : FakeEPGUCarRegistrationStatementDataWinForm, IEPGUCarRegistrationStatementDataView
    {
        /// <summary>
        /// The car info, stealing and special-document openers are shared by the view model and the
        /// edit form. The insurance and leasing company openers reach only the edit form. All the
        /// others go only to the view model.
        /// </summary>
        private readonly OpenRegisterOperationDataWinFormDelegate _openRegisterOperationDataWinFormDelegate;
        private readonly OpenCarRegistrationFormDelegate _openCarRegistrationFormDelegate;
        private readonly OpenCarTempRegistrationFormDelegate _openCarTempRegistrationFormDelegate;
        private readonly OpenCarChangeFormDelegate _openCarChangeFormDelegate;
        private readonly OpenCarDeregistrationFormDelegate _openCarDeregistrationFormDelegate;
        private readonly OpenCarInfoFormDelegate _openCarInfoFormDelegate;
        private readonly OpenStealingFormDelegate _openStealingFormDelegate;
        private readonly OpenStealingSpecialDocumentFormDelegate _openStealingSpecialDocumentFormDelegate;
        private readonly OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private readonly OpenPersonOperationFormDelegate _openPersonOperationFormDelegate;
        private readonly OpenRegisterCarDataWinFormDelegate _openRegisterCarDataWinFormDelegate;
        private readonly OpenRegisterCarTempRegistrationDataWinFormDelegate _openRegisterCarTempRegistrationDataWinFormDelegate;
        private readonly OpenRegisterCarDeregistrationOperationDataWinFormDelegate _openRegisterCarDeregistrationOperationDataWinFormDelegate;
        private readonly OpenOperationFormDelegate _openOperationFormDelegate;
        private readonly OpenTransitIssuanceEditWinFormDelegate _openTransitIssuanceEditWinFormDelegate;
        /// <summary>
        /// Stored as factories, so each read of PhysicalPersonEditForm or JuridicalPersonEditForm
        /// calls them afresh.
        /// </summary>
        private readonly Func<IExecutableForm<PhysicalPerson>> _physicalPersonEditForm;
        private readonly Func<IExecutableForm<JuridicalPerson>> _juridicalPersonEditForm;
        private readonly OpenInsuranceCompanyFormDelegate _openInsuranceCompanyFormDelegate;
        private readonly OpenLeasingCompanyFormDelegate _openLeasingCompanyFormDelegate;
        /// <summary>
        /// Index 0 is the start picker, index 1 the end picker.
        /// </summary>
        private readonly DateTimePicker[] _period;
        private readonly NumericUpDown _missedDays;
        /// <summary>
        /// Null until CreateDataViewModel runs; painting checks for that, RunCommand does not.
        /// </summary>
        private EPGUCarRegistrationStatementDataViewModel _viewModel;

        public EPGUCarRegistrationStatementDataWinForm(OpenRegisterOperationDataWinFormDelegate rodel, OpenCarRegistrationFormDelegate del,
            OpenCarTempRegistrationFormDelegate tdel, OpenCarChangeFormDelegate chdel, OpenCarDeregistrationFormDelegate derdel,
            OpenCarInfoFormDelegate infdel, OpenStealingFormDelegate stealdel, OpenStealingSpecialDocumentFormDelegate ssddel,
            OpenGISGMPChargeFormDelegate gisdel, OpenPersonOperationFormDelegate pofdel, OpenRegisterCarDataWinFormDelegate regcardel,
            OpenRegisterCarTempRegistrationDataWinFormDelegate regtempregdel, OpenRegisterCarDeregistrationOperationDataWinFormDelegate regcarderegdel,
            OpenOperationFormDelegate odel, OpenTransitIssuanceEditWinFormDelegate transitdel,
            Func<IExecutableForm<PhysicalPerson>> physicalPersonEditForm, Func<IExecutableForm<JuridicalPerson>> juridicalPersonEditForm,
            OpenInsuranceCompanyFormDelegate icdel, OpenLeasingCompanyFormDelegate lcdel)
        {
            Text = "Заявления на регистрационные действия с машинами";
            _openRegisterOperationDataWinFormDelegate = rodel;
            _openCarRegistrationFormDelegate = del;
            _openCarTempRegistrationFormDelegate = tdel;
            _openCarChangeFormDelegate = chdel;
            _openCarDeregistrationFormDelegate = derdel;
            _openCarInfoFormDelegate = infdel;
            _openStealingFormDelegate = stealdel;
            _openStealingSpecialDocumentFormDelegate = ssddel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openPersonOperationFormDelegate = pofdel;
            _openRegisterCarDataWinFormDelegate = regcardel;
            _openRegisterCarTempRegistrationDataWinFormDelegate = regtempregdel;
            _openRegisterCarDeregistrationOperationDataWinFormDelegate = regcarderegdel;
            _openOperationFormDelegate = odel;
            _openTransitIssuanceEditWinFormDelegate = transitdel;
            _physicalPersonEditForm = physicalPersonEditForm;
            _juridicalPersonEditForm = juridicalPersonEditForm;
            _openInsuranceCompanyFormDelegate = icdel;
            _openLeasingCompanyFormDelegate = lcdel;
            _period = AddPeriod();
            // The pickers are passed in, so AddPeriod must come first.
            _missedDays = AddDaysOfAbsence(_period);

            // The statement number column binds PguId here, where the attraction, checkup and
            // certificate lists bind CustomPguId.
            AddColumn("PguId", "Номер заявления", 110);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 200);
            AddColumn("Applicant", "Заявитель", 200);
            AddColumn("CarName", "Машина", 150);
            AddColumn("Grz", "Госномер", 90);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("InspectorateName", "Инспекция", 150);
            // NotFromPortal is headed here as entered by hand, at width 70; the attraction and
            // checkup lists head it as personal reception.
            AddColumn("NotFromPortal", "Введено вручную", 70);
            AddColumn("HasOperation", "Операция", 70);
            AddColumn("Charges", "Начисления", 120);
            // Recolours each row right before it is drawn by writing into the row's default style,
            // so the tint follows the current data on every repaint.
            Grid.RowPrePaint += (s, e) =>
            {
                // Only rows bound to a registration statement view are coloured; any other row is
                // skipped.
                EPGUCarRegistrationStatementView item = Grid.Rows[e.RowIndex].DataBoundItem as EPGUCarRegistrationStatementView;
                // UseOldBacklight is taken from the live view model at paint time, so a change to
                // it takes effect on the next repaint.
                if (item != null && _viewModel != null)
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = EpguTableHelper.GetRowColor(item, _viewModel.UseOldBacklight);
            };
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // Every call replaces _viewModel with a new instance built from fifteen openers;
            // executeType and properties go unused.
            _viewModel = new EPGUCarRegistrationStatementDataViewModel(this, _openRegisterOperationDataWinFormDelegate, _openCarRegistrationFormDelegate,
                _openCarTempRegistrationFormDelegate, _openCarChangeFormDelegate, _openCarDeregistrationFormDelegate, _openCarInfoFormDelegate,
                _openStealingFormDelegate, _openStealingSpecialDocumentFormDelegate, _openGISGMPChargeFormDelegate, _openPersonOperationFormDelegate,
                _openRegisterCarDataWinFormDelegate, _openRegisterCarTempRegistrationDataWinFormDelegate, _openRegisterCarDeregistrationOperationDataWinFormDelegate,
                _openOperationFormDelegate, _openTransitIssuanceEditWinFormDelegate, true);
            return _viewModel;
        }

        /// <summary>
        /// An entry of the add menu opens a new application of its service type, for a physical
        /// or a juridical person.
        /// </summary>
        protected override void RunCommand(MyCommand command)
        {
            // This list does not test IsEnabled, so every add-menu entry reaches AddStatement; any
            // other command goes to the base form.
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
                _viewModel.AddStatement(add.ServiceTypeId, add.IsPhysical);
            else
                base.RunCommand(command);
        }

        #region IEPGUCarRegistrationStatementDataView

        /// <summary>
        /// A new edit form per read, taking the insurance, leasing, car info, stealing and
        /// special-document openers.
        /// </summary>
        public IExecutableForm<EPGUCarRegistrationStatement> EditForm
        {
            get
            {
                return new EPGUCarRegistrationStatementEditWinForm(_openInsuranceCompanyFormDelegate, _openLeasingCompanyFormDelegate,
                    _openCarInfoFormDelegate, _openStealingFormDelegate, _openStealingSpecialDocumentFormDelegate);
            }
        }

        /// <summary>
        /// Returns the same new form as EditForm, under the type-specific name.
        /// </summary>
        public IExecutableForm<EPGUCarRegistrationStatement> EPGUCarRegistrationStatementEditForm
        {
            get { return EditForm; }
        }

        /// <summary>
        /// Status edit and status history forms are created fresh on each read.
        /// </summary>
        public IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm
        {
            get { return new EPGUStatementStatusEditWinForm(); }
        }

        public IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm
        {
            get { return new EPGUStatementStatusHistoryDataWinForm(); }
        }

        /// <summary>
        /// Invokes the stored factory on every read.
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
            // Start of the chosen day, or null with the picker unchecked.
            get { return _period[0].Checked ? _period[0].Value.Date : (DateTime?)null; }
        }

        public DateTime? endDate
        {
            // End of the chosen day, inclusive: day D at 18:45 gives D plus one day minus one
            // tick, that is D 23:59:59.9999999. An unchecked picker gives null.
            get { return _period[1].Checked ? _period[1].Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null; }
        }

        public decimal missedDays
        {
            // Value of the absence control as a decimal.
            get { return _missedDays.Value; }
        }

        #endregion
    }
}

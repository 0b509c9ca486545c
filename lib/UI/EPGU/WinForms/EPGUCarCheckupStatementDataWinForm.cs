/*
 * Lists car technical-inspection statements with period and days-of-absence filters, tinted rows
 * and add-menu commands. The constructor stores thirteen form openers and sets up the filters,
 * columns and row painting. CreateDataViewModel later builds the view model from eight of those
 * openers and keeps it in _viewModel, which both painting and RunCommand read. Each edit form that
 * EditForm creates gets the openers the view model lacks, together with several shared ones.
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
    /// Реестр заявлений на технический осмотр машин (через ЕПГУ): период, дни отсутствия, список с
    /// подсветкой просрочек и команды модели представления.
    /// </summary>
    public class EPGUCarCheckupStatementDataWinForm : FakeEPGUCarCheckupStatementDataWinForm, IEPGUCarCheckupStatementDataView
    {
        /// <summary>
        /// The GIS GMP charge and person-operation openers go only to the view model. The insurance
        /// company, declaration printing, car info, stealing and special-document openers go only
        /// to the edit form. The registered-car checkup, group checkup, other-inspectorate, act and
        /// both register openers go to both.
        /// </summary>
        private readonly OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private readonly OpenCheckupRegisteredCarOperationEditWinFormDelegate _openCheckupRegisteredCarOperationEditWinFormDelegate;
        private readonly OpenCheckupOtherInspectorateEditWinFormDelegate _openCheckupOtherInspectorateEditWinFormDelegate;
        private readonly OpenCheckupOnGroupCarDataWinFormDelegate _openCheckupOnGroupCarDataWinFormDelegate;
        private readonly OpenPersonOperationFormDelegate _openPersonOperationFormDelegate;
        private readonly OpenRegisterCheckupOperationDataWinFormDelegate _openRegisterCheckupOperationDataWinFormDelegate;
        private readonly OpenRegisterCheckupOtherInspectorateDataWinFormDelegate _openRegisterCheckupOtherInspectorateDataWinFormDelegate;
        private readonly OpenActCheckupOnMoreCarEditWinFormDelegate _openActCheckupOnMoreCarEditWinFormDelegate;
        private readonly OpenInsuranceCompanyFormDelegate _openInsuranceCompanyFormDelegate;
        private readonly OpenPrintDeclarationOnMoreCarWinFormDelegate _openPrintDeclarationOnMoreCarWinFormDelegate;
        private readonly OpenCarInfoFormDelegate _openCarInfoFormDelegate;
        private readonly OpenStealingFormDelegate _openStealingFormDelegate;
        private readonly OpenStealingSpecialDocumentFormDelegate _openStealingSpecialDocumentFormDelegate;
        /// <summary>
        /// _period[0] bounds the start and _period[1] the end, as beginDate and endDate read them.
        /// </summary>
        private readonly DateTimePicker[] _period;
        private readonly NumericUpDown _missedDays;
        /// <summary>
        /// Set only by CreateDataViewModel and null before that; RunCommand needs it set.
        /// </summary>
        private EPGUCarCheckupStatementDataViewModel _viewModel;

        public EPGUCarCheckupStatementDataWinForm(OpenGISGMPChargeFormDelegate gisdel, OpenCheckupRegisteredCarOperationEditWinFormDelegate chrdel,
            OpenCheckupOtherInspectorateEditWinFormDelegate chordel, OpenCheckupOnGroupCarDataWinFormDelegate chrgdel,
            OpenPersonOperationFormDelegate podel, OpenRegisterCheckupOperationDataWinFormDelegate regcheckdel,
            OpenRegisterCheckupOtherInspectorateDataWinFormDelegate regcheckotdel, OpenActCheckupOnMoreCarEditWinFormDelegate actdel,
            OpenInsuranceCompanyFormDelegate icdel, OpenPrintDeclarationOnMoreCarWinFormDelegate oppdel, OpenCarInfoFormDelegate infdel,
            OpenStealingFormDelegate stealdel, OpenStealingSpecialDocumentFormDelegate ssddel)
        {
            Text = "Заявления на технический осмотр машин";
            _openGISGMPChargeFormDelegate = gisdel;
            _openCheckupRegisteredCarOperationEditWinFormDelegate = chrdel;
            _openCheckupOtherInspectorateEditWinFormDelegate = chordel;
            _openCheckupOnGroupCarDataWinFormDelegate = chrgdel;
            _openPersonOperationFormDelegate = podel;
            _openRegisterCheckupOperationDataWinFormDelegate = regcheckdel;
            _openRegisterCheckupOtherInspectorateDataWinFormDelegate = regcheckotdel;
            _openActCheckupOnMoreCarEditWinFormDelegate = actdel;
            _openInsuranceCompanyFormDelegate = icdel;
            _openPrintDeclarationOnMoreCarWinFormDelegate = oppdel;
            _openCarInfoFormDelegate = infdel;
            _openStealingFormDelegate = stealdel;
            _openStealingSpecialDocumentFormDelegate = ssddel;
            _period = AddPeriod();
            // Built after the pickers because AddDaysOfAbsence is handed them.
            _missedDays = AddDaysOfAbsence(_period);

            AddColumn("CustomPguId", "Номер заявления", 130);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 200);
            AddColumn("Applicant", "Заявитель", 200);
            AddColumn("NumberCars", "Машин", 60);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("InspectorateName", "Инспекция", 150);
            AddColumn("NotFromPortal", "Личный приём", 100);
            AddColumn("HasOperation", "Операция", 70);
            AddColumn("Charges", "Начисления", 150);
            // Fires per row just before drawing; the colour goes into the row's default style, so
            // each repaint refreshes it from the current item.
            Grid.RowPrePaint += (s, e) =>
            {
                // A null result, from a row not bound to a checkup view, leaves the row unchanged.
                EPGUCarCheckupStatementView item = Grid.Rows[e.RowIndex].DataBoundItem as EPGUCarCheckupStatementView;
                // UseOldBacklight is read on every paint, so a change to it shows at the next
                // repaint. Until the view model exists, rows keep their default colour.
                if (item != null && _viewModel != null)
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = EpguTableHelper.GetRowColor(item, _viewModel.UseOldBacklight);
            };
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // Builds a fresh view model on every call and overwrites _viewModel. The insurance,
            // printing, car info and stealing openers are not passed here.
            _viewModel = new EPGUCarCheckupStatementDataViewModel(this, _openGISGMPChargeFormDelegate, _openCheckupRegisteredCarOperationEditWinFormDelegate,
                _openCheckupOtherInspectorateEditWinFormDelegate, _openCheckupOnGroupCarDataWinFormDelegate, _openPersonOperationFormDelegate,
                _openRegisterCheckupOperationDataWinFormDelegate, _openRegisterCheckupOtherInspectorateDataWinFormDelegate,
                _openActCheckupOnMoreCarEditWinFormDelegate, true);
            return _viewModel;
        }

        /// <summary>
        /// An entry of the add menu opens a new application of its service type, for a physical
        /// or a juridical person.
        /// </summary>
        protected override void RunCommand(MyCommand command)
        {
            // Add-menu entries are MyEPGUCommand; anything else falls through to the base handler.
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
            {
                // Disabled entries do nothing and are not forwarded. Enabled ones call
                // AddStatement on _viewModel, which must already exist.
                if (add.IsEnabled)
                    _viewModel.AddStatement(add.ServiceTypeId, add.IsPhysical);
            }
            else
                base.RunCommand(command);
        }

        #region IEPGUCarCheckupStatementDataView

        /// <summary>
        /// Each read creates a new edit form with eleven openers, in the order its constructor
        /// takes them.
        /// </summary>
        public IExecutableForm<EPGUCarCheckupStatement> EditForm
        {
            get
            {
                return new EPGUCarCheckupStatementEditWinForm(_openInsuranceCompanyFormDelegate, _openPrintDeclarationOnMoreCarWinFormDelegate,
                    _openCheckupRegisteredCarOperationEditWinFormDelegate, _openCheckupOnGroupCarDataWinFormDelegate, _openCheckupOtherInspectorateEditWinFormDelegate,
                    _openActCheckupOnMoreCarEditWinFormDelegate, _openCarInfoFormDelegate, _openStealingFormDelegate, _openStealingSpecialDocumentFormDelegate,
                    _openRegisterCheckupOperationDataWinFormDelegate, _openRegisterCheckupOtherInspectorateDataWinFormDelegate);
            }
        }

        /// <summary>
        /// The same new form as EditForm, under the interface's type-specific name.
        /// </summary>
        public IExecutableForm<EPGUCarCheckupStatement> EPGUCarCheckupStatementEditForm
        {
            get { return EditForm; }
        }

        /// <summary>
        /// Status edit and status history forms are also made anew per read and take no openers.
        /// </summary>
        public IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm
        {
            get { return new EPGUStatementStatusEditWinForm(); }
        }

        public IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm
        {
            get { return new EPGUStatementStatusHistoryDataWinForm(); }
        }

        public DateTime? beginDate
        {
            // Midnight of the chosen day, or null when the picker is unchecked.
            get { return _period[0].Checked ? _period[0].Value.Date : (DateTime?)null; }
        }

        public DateTime? endDate
        {
            // Widened to the day's last tick for an inclusive bound: a picker at 09:00 on day D
            // yields D 23:59:59.9999999, not D 09:00.
            get { return _period[1].Checked ? _period[1].Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null; }
        }

        public decimal missedDays
        {
            // Raw decimal value of the absence control.
            get { return _missedDays.Value; }
        }

        #endregion
    }
}

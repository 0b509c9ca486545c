/*
 * Lists ЕПГУ applications of every kind, filtered by a period and a number of overdue days, and
 * colours each row. The constructor stores 33 form-opening delegates and seven list-form factories
 * from its creator. CreateDataViewModel passes the delegates to EPGUStatementDataViewModel, and
 * NewOverdueStatementDataViewModel passes most of them to the overdue list's model. Through
 * IEPGUStatementDataView the view model reads the filter values and asks for each kind's list and
 * edit forms, and every read makes new forms. _viewModel stays null until the base asks for the
 * model, and the Show button and row painting both wait for it.
 */
using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.UI.ViewModels;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Заявления (через ЕПГУ): the applications of every kind in one list, with the period and
    /// the days overdue (shown again by Показать), the row colours and the commands of the view
    /// model. Each kind's list and edit forms, which its commands hand the selected application
    /// to, come from the kinds' list forms the start makes.
    /// </summary>
    public class EPGUStatementDataWinForm : FakeEPGUStatementDataWinForm, IEPGUStatementDataView
    {
        /// <summary>
        /// These delegates let the view models open forms of other modules. This form only stores
        /// them and passes them on in CreateDataViewModel and NewOverdueStatementDataViewModel.
        /// </summary>
        private readonly OpenCarRegistrationFormDelegate _del;
        private readonly OpenCarTempRegistrationFormDelegate _tdel;
        private readonly OpenTimeResolutionFormDelegate _trdel;
        private readonly OpenCarChangeFormDelegate _chdel;
        private readonly OpenCarDeregistrationFormDelegate _derdel;
        private readonly OpenCarInfoFormDelegate _infdel;
        private readonly OpenStealingFormDelegate _stealdel;
        private readonly OpenStealingSpecialDocumentFormDelegate _ssddel;
        private readonly OpenCertificateFormDelegate _certdel;
        private readonly OpenMortgageFormDelegate _mdel;
        private readonly OpenOperationFormDelegate _odel;
        private readonly OpenGISGMPChargeFormDelegate _gisdel;
        private readonly OpenCheckupRegisteredCarOperationEditWinFormDelegate _chrdel;
        private readonly OpenCheckupOtherInspectorateEditWinFormDelegate _chordel;
        private readonly OpenCheckupOnGroupCarDataWinFormDelegate _chrgdel;
        private readonly OpenPersonOperationFormDelegate _opdel;
        private readonly OpenRegisterCarDataWinFormDelegate _regcardel;
        private readonly OpenRegisterCheckupOperationDataWinFormDelegate _regcheckdel;
        private readonly OpenRegisterCheckupOtherInspectorateDataWinFormDelegate _regcheckotdel;
        private readonly OpenRegisterCertificateDataWinFormDelegate _regcerdel;
        private readonly OpenRegisterTempCertificateDataWinFormDelegate _regtcerdel;
        private readonly OpenRegisterTimeResolutionDataWinFormDelegate _regtsdel;
        private readonly OpenRegisterCarTempRegistrationDataWinFormDelegate _regtempregdel;
        private readonly OpenRegisterMortgageOperationDataWinFormDelegate _regmortdel;
        private readonly OpenRegisterOperationDataWinFormDelegate _regoperdel;
        private readonly OpenRegisterCarDeregistrationOperationDataWinFormDelegate _regcarderegdel;
        private readonly OpenActCheckupOnMoreCarEditWinFormDelegate _actdel;
        private readonly OpenTradingOrganizationIssueWaybillEditWinFormDelegate _traddel;
        private readonly OpenTransitIssuanceEditWinFormDelegate _transittdel;
        private readonly OpenAttractionRegistrationFormDelegate _attrr;
        private readonly OpenAttractionDeregistrationFormDelegate _attrd;
        private readonly OpenAttractionRegisterDataWinFormDelegate _attrrr;
        private readonly OpenAttractionDeregistrationOperationDataWinFormDelegate _attrdd;
        /// <summary>
        /// These factories make seven kinds' list forms. The matching property below calls one on
        /// every read, so each read gets a new form.
        /// </summary>
        private readonly Func<EPGUCarRegistrationStatementDataWinForm> _newCarRegistrationStatementDataWinForm;
        private readonly Func<EPGUCertificateIssueStatementDataWinForm> _newCertificateIssueStatementDataWinForm;
        private readonly Func<EPGUMortgageStatementDataWinForm> _newMortgageStatementDataWinForm;
        private readonly Func<EPGUPretentionComissionDataWinForm> _newPretentionComissionDataWinForm;
        private readonly Func<EPGUTechnicalEstimationDataWinForm> _newTechnicalEstimationDataWinForm;
        private readonly Func<EPGUCarCheckupStatementDataWinForm> _newCarCheckupStatementDataWinForm;
        private readonly Func<EPGUAttractionStatementDataWinForm> _newAttractionStatementDataWinForm;
        /// <summary>
        /// Holds the overdue-days filter, which is read through missedDays.
        /// </summary>
        private readonly DevExpress.XtraEditors.SpinEdit _missedDays;
        /// <summary>
        /// Only CreateDataViewModel sets this. Until then it is null, and the Show button and row
        /// painting check for that.
        /// </summary>
        private EPGUStatementDataViewModel _viewModel;

        public EPGUStatementDataWinForm(OpenCarRegistrationFormDelegate del, OpenCarTempRegistrationFormDelegate tdel, OpenTimeResolutionFormDelegate trdel,
            OpenCarChangeFormDelegate chdel, OpenCarDeregistrationFormDelegate derdel, OpenCarInfoFormDelegate infdel,
            OpenStealingFormDelegate stealdel, OpenStealingSpecialDocumentFormDelegate ssddel, OpenCertificateFormDelegate certdel,
            OpenMortgageFormDelegate mdel, OpenOperationFormDelegate odel, OpenGISGMPChargeFormDelegate gisdel,
            OpenCheckupRegisteredCarOperationEditWinFormDelegate chrdel, OpenCheckupOtherInspectorateEditWinFormDelegate chordel,
            OpenCheckupOnGroupCarDataWinFormDelegate chrgdel, OpenPersonOperationFormDelegate opdel, OpenRegisterCarDataWinFormDelegate regcardel,
            OpenRegisterCheckupOperationDataWinFormDelegate regcheckdel, OpenRegisterCheckupOtherInspectorateDataWinFormDelegate regcheckotdel,
            OpenRegisterCertificateDataWinFormDelegate regcerdel, OpenRegisterTempCertificateDataWinFormDelegate regtcerdel,
            OpenRegisterTimeResolutionDataWinFormDelegate regtsdel, OpenRegisterCarTempRegistrationDataWinFormDelegate regtempregdel,
            OpenRegisterMortgageOperationDataWinFormDelegate regmortdel, OpenRegisterOperationDataWinFormDelegate regoperdel,
            OpenRegisterCarDeregistrationOperationDataWinFormDelegate regcarderegdel, OpenActCheckupOnMoreCarEditWinFormDelegate actdel,
            OpenTradingOrganizationIssueWaybillEditWinFormDelegate traddel, OpenTransitIssuanceEditWinFormDelegate transittdel,
            OpenAttractionRegistrationFormDelegate attrr, OpenAttractionDeregistrationFormDelegate attrd,
            OpenAttractionRegisterDataWinFormDelegate attrrr, OpenAttractionDeregistrationOperationDataWinFormDelegate attrdd,
            Func<EPGUCarRegistrationStatementDataWinForm> newCarRegistrationStatementDataWinForm,
            Func<EPGUCertificateIssueStatementDataWinForm> newCertificateIssueStatementDataWinForm,
            Func<EPGUMortgageStatementDataWinForm> newMortgageStatementDataWinForm,
            Func<EPGUPretentionComissionDataWinForm> newPretentionComissionDataWinForm,
            Func<EPGUTechnicalEstimationDataWinForm> newTechnicalEstimationDataWinForm,
            Func<EPGUCarCheckupStatementDataWinForm> newCarCheckupStatementDataWinForm,
            Func<EPGUAttractionStatementDataWinForm> newAttractionStatementDataWinForm)
        {
            // The delegates and factories are only stored here; none of them is called or checked
            // for null in the constructor.
            Text = "Заявления";
            _del = del;
            _tdel = tdel;
            _trdel = trdel;
            _chdel = chdel;
            _derdel = derdel;
            _infdel = infdel;
            _stealdel = stealdel;
            _ssddel = ssddel;
            _certdel = certdel;
            _mdel = mdel;
            _odel = odel;
            _gisdel = gisdel;
            _chrdel = chrdel;
            _chordel = chordel;
            _chrgdel = chrgdel;
            _opdel = opdel;
            _regcardel = regcardel;
            _regcheckdel = regcheckdel;
            _regcheckotdel = regcheckotdel;
            _regcerdel = regcerdel;
            _regtcerdel = regtcerdel;
            _regtsdel = regtsdel;
            _regtempregdel = regtempregdel;
            _regmortdel = regmortdel;
            _regoperdel = regoperdel;
            _regcarderegdel = regcarderegdel;
            _actdel = actdel;
            _traddel = traddel;
            _transittdel = transittdel;
            _attrr = attrr;
            _attrd = attrd;
            _attrrr = attrrr;
            _attrdd = attrdd;
            _newCarRegistrationStatementDataWinForm = newCarRegistrationStatementDataWinForm;
            _newCertificateIssueStatementDataWinForm = newCertificateIssueStatementDataWinForm;
            _newMortgageStatementDataWinForm = newMortgageStatementDataWinForm;
            _newPretentionComissionDataWinForm = newPretentionComissionDataWinForm;
            _newTechnicalEstimationDataWinForm = newTechnicalEstimationDataWinForm;
            _newCarCheckupStatementDataWinForm = newCarCheckupStatementDataWinForm;
            _newAttractionStatementDataWinForm = newAttractionStatementDataWinForm;

            DateTime today = DateTime.Today;
            // The period starts one calendar month before today. AddMonths keeps the day, or uses
            // the month's last day when that day does not exist: going back from the 31st into a
            // 30-day month gives the 30th.
            currentDateEditFromI = new CurrentDateEdit { Width = 120, EditValue = today.AddMonths(-1) };
            // Adding one day and subtracting one tick ends the period at 23:59:59.9999999 today,
            // so the bound covers all of today and not just its midnight.
            currentDateEditToI = new CurrentDateEdit { Width = 120, EditValue = today.AddDays(1).AddTicks(-1) };
            _missedDays = new DevExpress.XtraEditors.SpinEdit { Name = "missedDays", Width = 80 };
            // MaxValue caps the filter at 365, and turning IsFloatValue off keeps it to whole
            // days.
            _missedDays.Properties.MaxValue = 365;
            _missedDays.Properties.IsFloatValue = false;
            FlowLayoutPanel filter = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            filter.Controls.Add(new Label { Text = "Период с", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            filter.Controls.Add(currentDateEditFromI);
            filter.Controls.Add(new Label { Text = "по", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            filter.Controls.Add(currentDateEditToI);
            filter.Controls.Add(new Label { Text = "Просрочено на дней", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            filter.Controls.Add(_missedDays);
            Button show = new Button { Name = "btnShow", Text = "Показать", AutoSize = true };
            // The edit values, which may be null or something other than a DateTime, and the day
            // count go straight to Refresh. Before the view model exists, the click does nothing.
            show.Click += (s, e) => { if (_viewModel != null) _viewModel.Refresh(currentDateEditFromI.EditValue, currentDateEditToI.EditValue, missedDays); };
            filter.Controls.Add(show);
            Controls.Add(filter);
            // Bringing the filter and then the grid to the front leaves the grid first in z-order
            // and the filter second. Docking therefore places the filter panel before it lays out
            // the grid.
            filter.BringToFront();
            Grid.BringToFront();

            AddColumn("PguId", "Номер заявления", 110);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 220);
            AddColumn("FullName", "Заявитель", 200);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("InspectorateName", "Инспекция", 150);
            AddColumn("MFC", "МФЦ", 100);
            AddColumn("NotFromPortal", "Введено вручную", 70);
            AddColumn("HasOperation", "Операция", 70);
            // Each row asks EpguTableHelper for its back colour, passing the view model's
            // UseOldBacklight. Rows not bound to an EPGUStatementView, or painted before the view
            // model exists, keep their current style.
            Grid.RowPrePaint += (s, e) =>
            {
                EPGUStatementView item = Grid.Rows[e.RowIndex].DataBoundItem as EPGUStatementView;
                if (item != null && _viewModel != null)
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = EpguTableHelper.GetRowColor(item, _viewModel.UseOldBacklight);
            };
        }

        /// <summary>
        /// Each call replaces _viewModel, so Refresh and the row colours always use the latest
        /// model. The opening properties are not passed on.
        /// </summary>
        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            _viewModel = new EPGUStatementDataViewModel(executeType, this, _del, _tdel, _trdel, _chdel, _derdel, _infdel, _stealdel, _ssddel,
                _certdel, _mdel, _odel, _gisdel, _chrdel, _chordel, _chrgdel, _opdel, _regcardel, _regcheckdel, _regcheckotdel, _regcerdel,
                _regtcerdel, _regtsdel, _regtempregdel, _regmortdel, _regoperdel, _regcarderegdel, _actdel, _traddel, _transittdel, _attrr, _attrd,
                _attrrr, _attrdd);
            return _viewModel;
        }

        /// <summary>
        /// The model of the overdue applications' list, handed the same forms of the other
        /// modules as this list.
        /// </summary>
        internal IAbstractDataViewModel NewOverdueStatementDataViewModel(DataFormExecuteType executeType, IEPGUStatementDataView view)
        {
            // Only the delegates up to _transittdel are passed; the four attraction delegates go
            // only to the main list's model.
            return new EPGUOverdueStatementDataViewModel(executeType, view, _del, _tdel, _trdel, _chdel, _derdel, _infdel, _stealdel, _ssddel,
                _certdel, _mdel, _odel, _gisdel, _chrdel, _chordel, _chrgdel, _opdel, _regcardel, _regcheckdel, _regcheckotdel, _regcerdel,
                _regtcerdel, _regtsdel, _regtempregdel, _regmortdel, _regoperdel, _regcarderegdel, _actdel, _traddel, _transittdel);
        }

        #region IEPGUStatementDataView

        /// <summary>
        /// The list has no form of its own rows: an application opens in the form of its kind.
        /// </summary>
        public IExecutableForm<EPGUStatementView> EditForm
        {
            // Reading this always throws InvalidOperationException and never returns a form, so
            // any code that asks a generic data view for its EditForm fails on this one.
            get { throw new InvalidOperationException("Заявление открывается формой своего вида."); }
        }

        public IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm
        {
            // Each read returns a new status edit form; the history list below is made the same
            // way.
            get { return new EPGUStatementStatusEditWinForm(); }
        }

        public IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm
        {
            get { return new EPGUStatementStatusHistoryDataWinForm(); }
        }

        /// <summary>
        /// The lists made by a factory come from this form's creator, and the others are created
        /// here with new. Either way, each read returns a new form.
        /// </summary>
        public IEPGUCarRegistrationStatementDataView EPGUCarRegistrationStatementDataWinForm
        {
            get { return _newCarRegistrationStatementDataWinForm(); }
        }

        public IEPGUCertificateIssueStatementDataView EPGUCertificateIssueStatementDataWinForm
        {
            get { return _newCertificateIssueStatementDataWinForm(); }
        }

        public IEPGUTempCertificateIssueStatementDataView EPGUTempCertificateIssueStatementDataWinForm
        {
            get { return new EPGUTempCertificateIssueStatementDataWinForm(); }
        }

        public IEPGUMortgageStatementDataView EPGUMortgageStatementDataWinForm
        {
            get { return _newMortgageStatementDataWinForm(); }
        }

        public IEPGUEducationLicenseStatementDataView EPGUEducationLicenseStatementDataWinForm
        {
            get { return new EPGUEducationLicenseStatementDataWinForm(); }
        }

        public IEPGUPretentionComissionDataView EPGUPretentionComissionDataWinForm
        {
            get { return _newPretentionComissionDataWinForm(); }
        }

        public IEPGUIssueBlankToManufacturerDataView EPGUIssueBlankToManufacturerDataWinForm
        {
            get { return new EPGUIssueBlankToManufacturerDataWinForm(); }
        }

        public IEPGUTechnicalEstimationDataView EPGUTechnicalEstimationDataWinForm
        {
            get { return _newTechnicalEstimationDataWinForm(); }
        }

        public IEPGUCarCheckupStatementDataView EPGUCarCheckupStatementDataWinForm
        {
            get { return _newCarCheckupStatementDataWinForm(); }
        }

        public IEPGUAttractionStatementDataView EPGUAttractionStatementDataWinForm
        {
            get { return _newAttractionStatementDataWinForm(); }
        }

        public IEPGUTimeResolutionIssueStatementDataView EPGUTimeResolutionIssueStatementDataWinForm
        {
            get { return new EPGUTimeResolutionIssueStatementDataWinForm(); }
        }

        public IExecutableForm<EPGUCarRegistrationStatement> EPGUCarRegistrationStatementEditWinForm
        {
            // Each edit getter reads the matching list property, casts it to its concrete class
            // and returns that form's EditForm, so every read builds a whole new list form just to
            // get its edit form. The casts hold because each list property returns exactly that
            // class.
            get { return ((EPGUCarRegistrationStatementDataWinForm)EPGUCarRegistrationStatementDataWinForm).EditForm; }
        }

        public IExecutableForm<EPGUCertificateIssueStatement> EPGUCertificateIssueStatementEditWinForm
        {
            get { return ((EPGUCertificateIssueStatementDataWinForm)EPGUCertificateIssueStatementDataWinForm).EditForm; }
        }

        public IExecutableForm<EPGUTempCertificateIssueStatement> EPGUTempCertificateIssueStatementEditWinForm
        {
            get { return ((EPGUTempCertificateIssueStatementDataWinForm)EPGUTempCertificateIssueStatementDataWinForm).EditForm; }
        }

        public IExecutableForm<EPGUMortgageStatement> EPGUMortgageStatementEditWinForm
        {
            get { return ((EPGUMortgageStatementDataWinForm)EPGUMortgageStatementDataWinForm).EditForm; }
        }

        public IExecutableForm<EPGUEducationLicenseStatement> EPGUEducationLicenseStatementEditWinForm
        {
            get { return ((EPGUEducationLicenseStatementDataWinForm)EPGUEducationLicenseStatementDataWinForm).EditForm; }
        }

        public IExecutableForm<EPGUPretentionComission> EPGUPretentionComissionEditWinForm
        {
            get { return ((EPGUPretentionComissionDataWinForm)EPGUPretentionComissionDataWinForm).EditForm; }
        }

        public IExecutableForm<EPGUIssueBlankToManufacturer> EPGUIssueBlankToManufacturerEditWinForm
        {
            get { return ((EPGUIssueBlankToManufacturerDataWinForm)EPGUIssueBlankToManufacturerDataWinForm).EditForm; }
        }

        public IExecutableForm<EPGUTechnicalEstimation> EPGUTechnicalEstimationEditWinForm
        {
            get { return ((EPGUTechnicalEstimationDataWinForm)EPGUTechnicalEstimationDataWinForm).EditForm; }
        }

        public IExecutableForm<EPGUCarCheckupStatement> EPGUCarCheckupStatementEditWinForm
        {
            get { return ((EPGUCarCheckupStatementDataWinForm)EPGUCarCheckupStatementDataWinForm).EditForm; }
        }

        public IExecutableForm<EPGUAttractionStatement> EPGUAttractionStatementEditWinForm
        {
            get { return ((EPGUAttractionStatementDataWinForm)EPGUAttractionStatementDataWinForm).EditForm; }
        }

        public IExecutableForm<EPGUTimeResolutionIssueStatement> EPGUTimeResolutionIssueStatementEditWinForm
        {
            get { return ((EPGUTimeResolutionIssueStatementDataWinForm)EPGUTimeResolutionIssueStatementDataWinForm).EditForm; }
        }

        public IExecutableDataForm<EPGUStatementView> EPGURegisterMFCDocumentsDataWinForm
        {
            get { return new EPGURegisterMFCDocumentsDataWinForm(); }
        }

        public DateTime? beginDate
        {
            // This is null whenever the edit value is not a DateTime; endDate works the same way.
            get { return currentDateEditFromI.EditValue as DateTime?; }
        }

        public DateTime? endDate
        {
            get { return currentDateEditToI.EditValue as DateTime?; }
        }

        public decimal missedDays
        {
            // The spin edit's decimal goes to Refresh as it is, kept whole and at most 365 by the
            // settings in the constructor.
            get { return _missedDays.Value; }
        }

        /// <summary>
        /// The constructor sets both date edits before the filter panel and the Show button use
        /// them, and the private setters stop other code from replacing them.
        /// </summary>
        public CurrentDateEdit currentDateEditFromI { get; private set; }

        public CurrentDateEdit currentDateEditToI { get; private set; }

        #endregion
    }
}
